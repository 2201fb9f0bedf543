// The host's part for the software update component: create the controller, let it shut the host down,
// start the polling and show the update window.
using System;
using System.Windows.Forms;
using CALBETEC.Mercury.Components.SoftwareUpdateClient;

static class SoftwareUpdateHost
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        SoftwareUpdateController controller = new SoftwareUpdateController();
        // Called from the worker thread once an installer has been started: the host exits.
        controller.ShutDownMethodDelegate = () => Environment.Exit(0);
        controller.BeginWork();
        controller.ShowForm();
    }
}
