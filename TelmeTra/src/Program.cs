using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace TelmeTra
{
    /// <summary>
    /// Keeps a single running copy per executable path. PriorProcess counts a same-named process
    /// only if its main module file matches this one.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows API call to restore the window.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Int32 ShowWindowAsync(IntPtr hWnd, Int32 swCommand);

        /// <summary>
        /// Gets the already running process, if one exists.
        /// </summary>
        /// <returns>The prior process.</returns>
        public static Process PriorProcess()
        {
            // Get the current process.
            Process currentProcess = Process.GetCurrentProcess();

            // Get all the processes running on the local computer.
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);

            // Loop through the running processes in with the same name.
            foreach (Process process in processes)
            {
                // Ignore the current process.
                if (process.Id != currentProcess.Id)
                {
                    // Make sure that the process is running from the exe file.
                    if (process.MainModule.FileName == currentProcess.MainModule.FileName)
                    {
                        // Return the other process instance.
                        return process;
                    }
                }
            }

            // No other instance was found, return null.
            return null;
        }
        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the print
        /// dialog.
        /// </summary>
        [STAThread]
        static void Main()
        {
            {
                // If another process is found, restore it and return.
                Process priorProcess = PriorProcess();
                if (priorProcess != null)
                {
                    Process currentProcess = Process.GetCurrentProcess();
                    Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
                    // ShowWindowAsync posts each show command without waiting for the other
                    // process to handle it. The two commands are applied in this order.
                    ShowWindowAsync(priorProcess.MainWindowHandle, 2);
                    ShowWindowAsync(priorProcess.MainWindowHandle, 3);
                    // The second copy exits before any form is created.
                    return;
                }

                Application.EnableVisualStyles();
                // This must run before the first window is created, or Windows Forms throws.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new TelmeTra());
            }
        }
        
    }
}
