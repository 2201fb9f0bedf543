/*
 * Runs the software update controller, client and settings form against an update server. The
 * server is loaded from the UpdateServer assembly, runs on a background thread and serves a
 * package folder on the loopback address. Each test builds a temporary install and writes one
 * shell-script package whose run leaves a marker file. It clears update registry keys from earlier
 * tests, writes the update settings, then starts the controller and polls the package state in
 * asuPackage.xml until the expected status appears. Dialogs opened by the worker are found among
 * the open forms and answered on their own thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CALBETEC.Mercury.Common.Validation;
using CALBETEC.Mercury.Components.SoftwareUpdateClient;
using Microsoft.Win32;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// The software update component as its host runs it, against the update-server stand-in serving a
    /// package folder on 127.0.0.1.
    /// </summary>
    public class SoftwareUpdateTests
    {
        private const string Port = "18193";
        /// <summary>
        /// A fresh folder name per process, so packages left from earlier runs are not served.
        /// </summary>
        private static readonly string Packages = Path.Combine(Path.GetTempPath(), "frontend-packages-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The server starts once per process, on the first Install call, however many tests use
        /// it.
        /// </summary>
        private static readonly Lazy<bool> Server = new Lazy<bool>(() =>
        {
            Directory.CreateDirectory(Packages);
            // The entry point receives the package folder and the port as its arguments. A
            // background thread does not keep the process alive after the tests.
            new Thread(() => Assembly.Load("UpdateServer").EntryPoint.Invoke(null, new object[] { new[] { Packages, Port } })) { IsBackground = true }.Start();
            // The half-second pause gives the server time to listen before the first request.
            Thread.Sleep(500);
            return true;
        });
        /// <summary>
        /// The marker file the package writes into its working directory. The tests look for it in
        /// the download folder.
        /// </summary>
        private const string Installed = "update1.done";

        /// <summary>An install with one package, whose command records its run; settings as the user saved them.</summary>
        private static TempInstall Install(bool manualInstall = false)
        {
            TempInstall install = new TempInstall(true);
            Assert.True(Server.Value);
            // The package is rewritten on every call, so each test serves the same content.
            File.WriteAllText(Path.Combine(Packages, "update1.sh"), "echo ran > " + Installed + "\n");
            // Passing false means a missing key is no error. Both the per-user state and the
            // recorded install results from earlier tests are cleared.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\FTDI\ASU", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\CALVOLOR\Mercury\ASU", false);
            TempInstall.Set(@"\ACCOUNT", "ACCOUNTID", "1234");
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(SoftwareUpdateConfig.REG_KEY_ASU_SETTINGS))
            {
                settings.SetValue("ASUSERVICE", "http://127.0.0.1:" + Port + "/ApplicationSoftwareUpdates.asmx");
                // Start and end span a whole day by time of day, so the install window is open
                // whenever the test runs.
                settings.SetValue("ASUSTARTTIME", "1/1/2014 12:00:00 AM");
                settings.SetValue("ASUENDTIME", "1/1/2014 11:59:59 PM");
                settings.SetValue("ASUDOWNLOADPATH", Download(install));
                // The flag is stored as the text "True" or "False".
                settings.SetValue("ASUMANUALINSTALL", manualInstall.ToString());
            }
            return install;
        }

        private static string Download(TempInstall install)
        {
            return Path.Combine(install.Folder, "ASU", "Temp");
        }

        private static int Status(TempInstall install)
        {
            ASUGetAvailableUpdatesDataset packages = new ASUGetAvailableUpdatesDataset();
            packages.ReadXml(Path.Combine(install.Folder, "ASU", "asuPackage.xml"), System.Data.XmlReadMode.ReadSchema);
            // The package file holds one package, so the first row carries its status.
            return ((ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow)packages.ASUGetAvailableUpdates.Rows[0]).STATUS_ID;
        }

        private static bool Until(Func<bool> done)
        {
            // Up to 300 tries 100 ms apart, about 30 seconds. The final call counts a condition
            // that became true during the last sleep.
            for (int i = 0; i < 300 && !done(); i++)
            {
                Thread.Sleep(100);
            }
            return done();
        }

        /// <summary>Answers the worker's "Install Updates" dialog as a user would.</summary>
        private static void AnswerInstallDialog(DialogResult answer)
        {
            Form dialog = null;
            // The lambda stores the dialog it finds as a side effect, so it can be used after the
            // wait.
            Assert.True(Until(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is InstallNowDialog)) != null), "no install dialog");
            // The dialog belongs to the worker's UI thread, so its result is set through Invoke.
            // Setting DialogResult closes a modal dialog with that answer.
            dialog.Invoke((MethodInvoker)(() => dialog.DialogResult = answer));
        }

        [Fact]
        public void PollsDownloadsInstallsAndShutsDownThenRecordsTheInstall()
        {
            using (TempInstall install = Install())
            {
                ManualResetEvent shutDown = new ManualResetEvent(false);
                SoftwareUpdateController controller = new SoftwareUpdateController();
                // The shutdown hook sets an event instead of ending the process, so the test can
                // wait on it.
                controller.ShutDownMethodDelegate = () => shutDown.Set();
                controller.BeginWork();
                AnswerInstallDialog(DialogResult.OK);
                Assert.True(shutDown.WaitOne(30000), "no shut down");
                byte[] downloaded = File.ReadAllBytes(Path.Combine(Download(install), "update1.sh"));
                // The CRC32 of the served file and of the downloaded copy must match.
                Assert.Equal(new CRC32().Compute(File.ReadAllBytes(Path.Combine(Packages, "update1.sh"))), new CRC32().Compute(downloaded));
                Assert.True(Until(() => File.Exists(Path.Combine(Download(install), Installed))), "the install command did not run");

                // The installer's result, then the next start of the host.
                using (RegistryKey result = Registry.LocalMachine.CreateSubKey(@"Software\CALVOLOR\Mercury\ASU"))
                {
                    result.SetValue("update1", 0);
                }
                // A second controller stands for the host's next start. It reads the recorded
                // result and marks the package completed in the state file.
                SoftwareUpdateController next = new SoftwareUpdateController();
                next.BeginWork();
                Assert.True(Until(() => Status(install) == UpdateSlice.DownloadState.UpdateCompleted));
                // After the client reloads, the package reports Installed.
                next.SUClient.RefreshClient(false);
                Assert.Equal((int)UpdatePackage.PackageStatus.Installed, next.SUClient.UpdatePackages["update1"].Status);
            }
        }

        [Fact]
        public void CorruptDownloadIsDeletedAndFetchedAgain()
        {
            using (TempInstall install = Install(manualInstall: true))
            {
                SoftwareUpdateController controller = new SoftwareUpdateController();
                // With manual install on, the worker downloads the package but does not offer to
                // install it.
                controller.BeginWork();
                string file = Path.Combine(Download(install), "update1.sh");
                Assert.True(Until(() => File.Exists(file) && Status(install) == UpdateSlice.DownloadState.Downloaded));
                // The downloaded file is overwritten, and the pause lets the worker finish its own
                // writes.
                File.WriteAllText(file, "corrupted");
                Thread.Sleep(500);

                // Manual install is switched off so that the second run reaches the install step.
                // That run finds the corrupt file and fetches it again before the dialog, which is
                // then cancelled; the file must match the served package.
                controller.SUClient.Config.ASUManualInstallIND = false;
                controller.BeginWork();
                AnswerInstallDialog(DialogResult.Cancel);
                Assert.Equal(File.ReadAllText(Path.Combine(Packages, "update1.sh")), File.ReadAllText(file));
            }
        }

        [Fact]
        public void SettingsBlockedDatesResetAndPauseThroughTheForm()
        {
            using (TempInstall install = Install(manualInstall: true))
            {
                SoftwareUpdateController controller = new SoftwareUpdateController();
                controller.BeginWork();
                Assert.True(Until(() => File.Exists(Path.Combine(install.Folder, "ASU", "asuPackage.xml")) && Status(install) == UpdateSlice.DownloadState.Downloaded));
                // The pause lets the worker settle before the form opens on the same controller.
                Thread.Sleep(1500);
                string folder = Path.Combine(install.Folder, "Updates");
                using (SoftwareUpdateForm form = new SoftwareUpdateForm(controller))
                {
                    form.Show();
                    Ui.Click(form, "btnSettings");
                    Ui.Get<NumericUpDown>(form, "numericUpDownPollingInterval").Value = 45;
                    Ui.Get<DateTimePicker>(form, "dtmStartTime").Value = new DateTime(2014, 1, 1, 1, 30, 0);
                    Ui.Get<TextBox>(form, "txtDownloadToLocation").Text = folder;
                    // Saving with a new download location moves the downloaded package into it,
                    // which is why update1.sh is expected there.
                    Ui.Click(form, "btnSave");
                    Assert.True(File.Exists(Path.Combine(folder, "update1.sh")));

                    // Tab 1 holds the blocked dates: one range is added and then deleted.
                    Ui.Get<TabControl>(form, "settingsTabCtrl").SelectedIndex = 1;
                    Ui.Get<DateTimePicker>(form, "dtmSuspendStartDate").Value = new DateTime(2026, 12, 24);
                    Ui.Get<DateTimePicker>(form, "dtmSuspendEndDate").Value = new DateTime(2026, 12, 26);
                    Ui.Click(form, "btnAdd");
                    DataGridView dates = Ui.Get<DataGridView>(form, "grdSuspendDates");
                    Assert.Equal(1, dates.Rows.Count);
                    dates.Rows[0].Selected = true;
                    Ui.Click(form, "btnDelete");
                    Assert.Equal(0, dates.Rows.Count);

                    Ui.Get<TabControl>(form, "settingsTabCtrl").SelectedIndex = 2;
                    // Reset asks for confirmation. Answering Yes puts the package's status back to
                    // 0.
                    Assert.Contains(Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnReset")), t => t.Contains("reset installed packages"));
                    Assert.Equal(0, Status(install));

                    Ui.Click(form, "btnStatus");
                    // Pausing sets the enabled flag to -1, and resuming sets it back to 1.
                    Ui.Click(form, "btnPauseDownloads");
                    Assert.Equal(-1, controller.SUClient.Config.ASUEnabledIND);
                    Ui.Click(form, "btnResumeDownloads");
                    Assert.Equal(1, controller.SUClient.Config.ASUEnabledIND);
                }
                // A new config reads the saved settings back, so these checks prove the form wrote
                // them.
                SoftwareUpdateConfig saved = new SoftwareUpdateConfig();
                Assert.Equal(45, saved.PollingInterval);
                Assert.Equal(new TimeSpan(1, 30, 0), saved.InstallationStartTime.TimeOfDay);
                Assert.Equal(folder, saved.DownloadPath);
            }
        }

        [Fact]
        public void Crc32IsTheIeeeChecksum()
        {
            // The checksum of the nine ASCII digits must equal this fixed check value.
            Assert.Equal(0xCBF43926u, new CRC32().Compute(Encoding.ASCII.GetBytes("123456789")));
        }

        /// <summary>The install window, across midnight too; and no package to work on outside it.</summary>
        [Fact]
        public void InstallWindowRules()
        {
            using (TempInstall install = Install())
            {
                SoftwareUpdateController controller = new SoftwareUpdateController();
                SoftwareUpdateConfig config = controller.SUClient.Config;
                DateTime now = DateTime.Now;
                // Worked example: the window runs from an hour ago to an hour ahead, which
                // contains now.
                config.InstallationStartTime = now.AddHours(-1);
                config.InstallationEndTime = now.AddHours(1);
                Assert.True(controller.SUClient.InInstallPeriod());
                // Start after end makes the window wrap past midnight. It runs from now+1h round
                // to now-1h, which leaves out the two hours around now.
                config.InstallationStartTime = now.AddHours(1);
                config.InstallationEndTime = now.AddHours(-1);
                Assert.False(controller.SUClient.InInstallPeriod());
                // This window also wraps, from now+2h round to now+1h, and so it contains now.
                config.InstallationStartTime = now.AddHours(2);
                config.InstallationEndTime = now.AddHours(1);
                Assert.True(controller.SUClient.InInstallPeriod());
            }
        }

        /// <summary>
        /// Nothing to do gives no package, so the worker stops: a downloaded package outside the window or
        /// waiting for a manual install. A reset package is to be fetched again.
        /// </summary>
        [Fact]
        public void NoPackageWhenNothingIsLeftToDo()
        {
            using (TempInstall install = Install(manualInstall: true))
            {
                SoftwareUpdateController controller = new SoftwareUpdateController();
                controller.BeginWork();
                Assert.True(Until(() => File.Exists(Path.Combine(install.Folder, "ASU", "asuPackage.xml")) && Status(install) == UpdateSlice.DownloadState.Downloaded));
                Thread.Sleep(1500);
                // The client reloads its packages before the checks below.
                controller.SUClient.RefreshClient(true);
                // No package is offered while it waits for a manual install.
                Assert.Null(controller.SUClient.GetLowestPriorityPackage(true));
                controller.SUClient.Config.ASUManualInstallIND = false;
                // With manual install off, the false-argument call still gives no package, while
                // the true-argument call returns update1.
                Assert.Null(controller.SUClient.GetLowestPriorityPackage(false));
                Assert.Equal("update1", controller.SUClient.GetLowestPriorityPackage(true).Name);
                // After a reset the package is to be fetched again, so even the false-argument
                // call returns it.
                Assert.True(controller.SUClient.ResetPackages());
                Assert.Equal("update1", controller.SUClient.GetLowestPriorityPackage(false).Name);
            }
        }
    }
}
