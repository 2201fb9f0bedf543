/*
 * Runs automatic software-update polling on a background thread that a periodic timer starts. Each
 * run refreshes the client, then repeats one step at a time until a step clears the loop flag. A
 * step records install results left in the registry, refreshes the update list, and then either
 * downloads one slice or checks and installs a fully downloaded package. The timer is switched off
 * while a run is under way. When the run ends, it either asks the controller to shut down or
 * re-arms the timer. Callers change the run through the pause, resume, stop and abort flags, which
 * the worker thread reads on every pass.
 */
namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    using System;
    using System.Threading;
    using System.IO;
    using System.Timers;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Security.Principal;

    using CALBETEC.Mercury.Common;
    using CALBETEC.Mercury.Common.Validation;

    using Microsoft.Win32;

    public class SoftwareUpdateWorker: MercuryComponentBase
    {
        private const string SOFTWARE_UPDATE_WORKER_THREAD_NAME = "SoftwareUpdateWorker";
        /// <summary>
        /// Null when no run is pending. StartWorker sets it, and CleanUp clears it at the end of
        /// each Run, so the next timer tick builds a new thread.
        /// </summary>
        private Thread _softwareUpdateWorkerThread;
        /// <summary>
        /// Polling timer. OnProcessTimer turns it off as each tick starts a run, and Run's finally
        /// block turns it back on through StartPollingTimer.
        /// </summary>
        private System.Timers.Timer _timer;
        private SoftwareUpdateController _controller; 

        /// <summary>
        /// Set by StopProcessing and Abort, and cleared by StartWorker. ProcessUpdates reads it on
        /// each pass, and OverrideInstallPeriod takes precedence over it.
        /// </summary>
        private bool _stopProcessing;
        /// <summary>
        /// While set, ProcessUpdates ends the loop without downloading or installing, unless
        /// OverrideInstallPeriod is set. Run can clear it at the start of a run.
        /// </summary>
        private bool _pauseDownloads;
        /// <summary>
        /// Loop condition for Run. ProcessUpdates clears it once there is no more work, a limit is
        /// reached, an install starts, or an error occurs.
        /// </summary>
        private bool _keepProcessing;
        /// <summary>
        /// Holds the result of InstallPackage. When it is true, Run's finally block calls the
        /// controller's ShutDown instead of restarting the timer.
        /// </summary>
        private bool _shutDown;
        
        public SoftwareUpdateWorker(SoftwareUpdateController softwareUpdateController)
        {
            _controller = softwareUpdateController;
            _stopProcessing = false;
            // An ASUEnabledIND of -1 starts the worker paused, and any other value starts it
            // unpaused.
            if ( _controller.SUClient.Config.ASUEnabledIND == -1 )
            {
                _pauseDownloads = true;
            }
            else
            {
                _pauseDownloads = false;
            }

            // Set up timer.
            _timer = new System.Timers.Timer((_controller.SUClient.Config.PollingInterval * 60 * 1000));
            // The interval is set in minutes and converted to milliseconds, so a PollingInterval
            // of 15 gives 900,000 ms. The timer is created disabled and is first enabled by
            // StartPollingTimer or RestartTimer.
            _timer.Elapsed += new ElapsedEventHandler(OnProcessTimer);
        }

        public void StartWorker()
        {
            const string METHOD_NAME = "SoftwareUpdateWorker.StartWorker";
            Log.Write(LogLevel.VERBOSE, METHOD_NAME + " Start");
            
            try
            {
                // The reference is only still set while a run is pending or in progress, because
                // Run clears it when it finishes.
                if(SoftwareUpdateWorkerExists)
                {
                    _stopProcessing = false;

                    if (!IsActive())
                    {
                        Log.Write(LogLevel.VERBOSE, "Software Update Worker exists, starting existing thread.");
                        // Any exception from starting the stored thread is caught and logged
                        // below.
                        _softwareUpdateWorkerThread.Start();
                    }
                    else
                    {
                        Log.Write(LogLevel.VERBOSE, "Software Update Worker was told to begin, but it already exists and is active.");
                    }
                }
                else
                {
                    // Each run gets a new thread that executes Run.
                    _softwareUpdateWorkerThread = new Thread(new ThreadStart(this.Run));

                    // As a background thread, it does not keep the process alive when the
                    // application's foreground threads exit.
                    _softwareUpdateWorkerThread.IsBackground = true;
                    _softwareUpdateWorkerThread.Name = SOFTWARE_UPDATE_WORKER_THREAD_NAME;
                    _softwareUpdateWorkerThread.Start();
                }
            }
            catch(Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error starting the SoftwareUpdateWorker.", e);
            }

            Log.Write(LogLevel.VERBOSE, METHOD_NAME + " End");
        }

        public void OnProcessTimer(object source, ElapsedEventArgs e)
        {
            const string METHOD_NAME = "SoftwareUpdateWorker.OnProcessTimer";
            Log.Write(LogLevel.VERBOSE, METHOD_NAME + " Start");
            try
            {
                Log.Write(LogLevel.DEBUG, "Polling timer expired in software update worker.");
                // The timer is disabled before the run starts so that no further Elapsed events
                // fire during the run. Run's finally block re-enables it.
                _timer.Enabled = false;
                StartWorker();
            } 
            catch (Exception err)
            {
                Log.Write(LogLevel.ERROR, "There was an error in SoftwareUpdateWorker.OnProcessTimer.", err);
            }
            Log.Write(LogLevel.VERBOSE, METHOD_NAME + " End");
        }
        
        public void RestartTimer()
        {
            const string METHOD_NAME = "SoftwareUpdateWorker.RestartTimer";
            Log.Write(LogLevel.VERBOSE, METHOD_NAME + " Start");
            try
            {
                // Only an idle worker is touched, because a running worker re-arms the timer
                // itself when it finishes.
                if (!IsActive())
                {
                    // Disabling and then re-enabling restarts the countdown from the full
                    // interval, which is re-read from the config.
                    _timer.Enabled = false;
                    StartPollingTimer();
                }
            }
            catch(Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error restarting the timer in SoftwareUpdateWorker.", e);
            }
            Log.Write(LogLevel.VERBOSE, METHOD_NAME + " End");
        }

        public bool StopProcessing()
        {
            Log.Write(LogLevel.DEBUG, "We were told to Stop processing Software Update Worker Thread...");

            try
            {
                // The flag does not interrupt a download already in progress. The loop ends at the
                // next ProcessUpdates pass.
                _stopProcessing = true;
                _timer.Enabled = false;
            }
            catch(Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error in StopProcessing in SoftwareUpdateWorker.", e);
            }

            // Always returns true, whether or not an exception was logged.
            return true;
        }

        public bool PauseDownloads()
        {
            Log.Write(LogLevel.DEBUG, "We were told to pause downloads in Software Update Worker Thread...");
            
            // Takes effect at the next pass of the processing loop.
            _pauseDownloads = true;

            return true;
        }

        public bool ResumeDownloads()
        {
            Log.Write(LogLevel.DEBUG, "We were told to resume downloads in Software Update Worker Thread...");
            
            _pauseDownloads = false;

            return true;   
        }

        public void Abort()
        {
            Log.Write(LogLevel.DEBUG, "Aborting Software Update Worker thread...");
            _timer.Enabled = false;
            _stopProcessing = true;
            // Thread.Abort raises a ThreadAbortException inside Run. Run's catch logs it, and its
            // finally block still runs.
            if(IsActive())
            {
                Log.Write(LogLevel.DEBUG, "SoftwareUpdateWorkerThread is active, calling abort.");
                _softwareUpdateWorkerThread.Abort();
            }
        }

        public bool IsActive()
        {
            bool result = false;
            try
            {
                if(SoftwareUpdateWorkerExists)
                {
                    // The result is true only when a thread reference exists and that thread is
                    // still alive. Otherwise it stays false.
                    if(_softwareUpdateWorkerThread.IsAlive)
                    { 
                        result = true;
                        Log.Write(LogLevel.DEBUG, "Software Update Worker is active...");
                    }
                }
                else 
                {
                    result = false;
                    Log.Write(LogLevel.DEBUG, "Software Update Worker is NOT active.");            
                }
            }
            catch(Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error checking if the worker is active in SoftwareUpdateWorker.", e);
            }

            return result;
        }

        public void CleanUpResources()
        {
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateWorker Cleaning Up Resources...");
            try
            {
                // The timer is disposed first, so no later tick can start a new run.
                _timer.Dispose();
                CleanUp();
            }
            catch(Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error CleaningUpResources in SoftwareUpdateWorker.", e);
            }
        }

        private bool SoftwareUpdateWorkerExists
        {
            get
            {
                if(_softwareUpdateWorkerThread != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Worker thread body. It prepares the client, runs the one-step loop, and then always
        /// either shuts down or re-arms the timer.
        /// </summary>
        private void Run()
        {
            try
            {
                Log.Write(LogLevel.DEBUG, "Run method started -- Software Updates.");

                // Both flags are reset at every run, so a shutdown result from an earlier run
                // cannot carry over.
                _shutDown = false;
                _keepProcessing = true;

               
                Log.Write(LogLevel.VERBOSE, "Software Update Worker was told to refresh config.");
                // The client is refreshed before any step, so the config read below and by
                // StartPollingTimer is current.
                _controller.SUClient.RefreshClient(true);

                // if there's an install going on, download delay setting tries got lost somewhere, so once we get woken up, just reset to the correct state.
                // also revert back to enabled ( as this setting is just a fail safe for users jamming the button repeatedly, so in any given situation, if we have polled
                // successfully from a fresh start of the app, then we know everything is all good to go, and we can just reenable...
                if (_pauseDownloads && (_controller.SUClient.InInstallPeriod() && _controller.SUClient.Config.ASUEnabledIND != 0))
                {
                    // This happens only when downloads are paused, the client is in its install
                    // period, and ASUEnabledIND is not 0. The config is then set back to 1.
                    Log.Write(LogLevel.INFO, "Resetting the state to enabled for Automatic Software Updates");
                    _controller.SUClient.Config.ASUEnabledIND = 1;
                    _pauseDownloads = false;
                }


                // Each pass does at most one slice download or one install attempt.
                while(_keepProcessing)
                {
                    Log.Write(LogLevel.VERBOSE, "Software Update Worker will keep processing.");

                    // Install results are recorded before the update list is refreshed, so package
                    // statuses already include them.
                    CheckInstallationStatus();

                    // The list is refreshed on every pass, so ProcessUpdates always sees the
                    // latest package and slice states.
                    _controller.SUClient.RefreshAvailableUpdates(true);
                    ProcessUpdates();

                }

                Log.Write(LogLevel.VERBOSE, "Software Update Worker has finished the keep processing loop.");

                /// We should be finished - update display to re-enable admin functions
                _controller.UpdateDisplay(true);
                // The override is cleared after every run, so it only applies to the run in which
                // it was set.
                _controller.OverrideInstallPeriod = false;

                /// Clear up resources being used
                _controller.FreeUpResources();
            }
            catch(Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error in the SoftwareUpdateWorker Run method.", e);
            }
            finally
            {
                // The thread reference is cleared before the timer restarts, so the next tick
                // creates a new thread.
                CleanUp();

                // True only when this run called InstallPackage and it returned true.
                if(_shutDown)
                {
                    Log.Write(LogLevel.VERBOSE, "Software Update Worker has been told to initiate a shut down.");
                    _controller.ShutDown();
                }
                else
                {
                    Log.Write(LogLevel.VERBOSE, "Software Update Worker is restarting the polling timer.");
                    StartPollingTimer();
                }
            }
        }

        /// <summary>
        /// Performs one step of the processing loop. Every path that finds nothing more to do, or
        /// that hits an error, clears _keepProcessing.
        /// </summary>
        private void ProcessUpdates()
        {
            try
            {
                bool inInstallPeriod;

                // Work goes ahead only when the worker is not stopped, not paused and not in a
                // suspend period. OverrideInstallPeriod bypasses all three checks.
                if ((!_stopProcessing && !_pauseDownloads && !_controller.SUClient.InSuspendPeriod()) || _controller.OverrideInstallPeriod)
                {
                    string message = "Processing Updates for ASU.";
                    Log.Write(LogLevel.INFO, message);

                    // With the override, the install period is treated as open, whatever the
                    // client reports.
                    if (_controller.OverrideInstallPeriod)
                    {
                        inInstallPeriod = true;
                    }
                    else
                    {
                        inInstallPeriod = _controller.SUClient.InInstallPeriod();
                    }

                    UpdatePackage updatePackage = _controller.SUClient.GetLowestPriorityPackage(inInstallPeriod);

                    if (updatePackage != null)
                    {
                        // A downloaded package is installed automatically only when manual install
                        // is off or the override is set. Otherwise it falls through to the slice
                        // branch.
                        if (updatePackage.Status == (int)UpdatePackage.PackageStatus.Downloaded &&
                            ((!_controller.SUClient.Config.ASUManualInstallIND)
                             || (_controller.OverrideInstallPeriod)))
                        {
                            // Lets check the CRC values for all files in the package.

                            // We still need to check if no manual install is enabled 
                            // since if manual install is enabled we cant install automatically.

                            if ( CheckPackageCRC(updatePackage) )
                            {
                                Log.Write(LogLevel.INFO, string.Format("Update Package {0} is fully downloaded, going to install...", updatePackage.Name));

                                // If we are going to install, we want to break out of the Keep processing loop.
                                // we dont want to process any more sections in the queue.
                                _keepProcessing = false;

                                /// Determine if user is Admin to try install
                                if (IsAdminUser())
                                {
                                    Log.Write(LogLevel.INFO, "User is an Administrator.");

                                    // A true result sets _shutDown, so Run's finally block calls
                                    // the controller's ShutDown.
                                    _shutDown = _controller.SUClient.InstallPackage(updatePackage);
                                }
                                else
                                {
                                    Log.Write(LogLevel.INFO, "User is NOT an Administrator.");
                                    // No install takes place in this run. The loop has already
                                    // been stopped, so the timer is re-armed afterwards.
                                    MercuryMessageBox.Show("Only admin users can perform installations.\r\nPlease login to the system as an admin user before proceeding.");
                                }
                            }
                            else
                            {
                                // CheckPackageCRC has deleted the files that failed and reset
                                // their slice status. _keepProcessing stays true, so later passes
                                // return to this package.
                                _controller.SUClient.RefreshAvailableUpdates(true);   
                            }
                        }
                        else
                        {
                            // A null slice means no slice is Incomplete or Queued. This also
                            // covers a downloaded package that is waiting for a manual install.
                            UpdateSlice updateSlice = updatePackage.GetNextDownloadSlice();

                            if(updateSlice != null)
                            {
                                // A MaximumDailyBandwidth of 0 means there is no limit. The limit
                                // is multiplied by 1000 before the comparison. For example, with a
                                // limit of 50, 49,000 already used and a 2,000 slice, the total of
                                // 51,000 is greater than 50,000, so downloading stops for this
                                // run.
                                if (_controller.SUClient.Config.MaximumDailyBandwidth != 0 && _controller.SUClient.Config.BandwidthUsageToday + updateSlice.FileSize > _controller.SUClient.Config.MaximumDailyBandwidth * 1000)
                                {
                                    Log.Write(LogLevel.INFO, String.Format("We are stopping due to maximum daily bandwidth. Used So Far: {0} KB This File: {1} KB Max: {2} MB", _controller.SUClient.Config.BandwidthUsageToday.ToString(), updateSlice.FileSize.ToString(), _controller.SUClient.Config.MaximumDailyBandwidth.ToString()));
                                    _keepProcessing = false;
                                }
                                else
                                {
                                    Log.Write(LogLevel.INFO, String.Format("Downloading slice {0} for package {1}, current status = {2}", updateSlice.FileName, updatePackage.Name, updateSlice.StatusDescription));
                                    _controller.SUClient.DownloadSlice(updateSlice, updatePackage.Name);
                                    // The package is recalculated after the download so that its
                                    // percentage and status match the new slice state shown on the
                                    // display.
                                    updatePackage.RecalculatePackage();
                                    _controller.UpdatePackageDisplay(updatePackage);
                                }
                            }
                            else
                            {
                                // Nothing is left to download for this package, so the loop ends.
                                _keepProcessing = false;
                            }
                        }
                    }
                    else
                    {
                        Log.Write(LogLevel.VERBOSE, "GetLowestPriorityPackage returned null.");
                        _keepProcessing = false;
                    }
                }
                else
                {
                    // Stopped, paused or suspended without the override, so there is nothing to do
                    // in this run.
                    _keepProcessing = false;
                }
            }
            catch (Exception e)
            {
                Log.Write(LogLevel.ERROR, "An Error occured in SoftwareUpdateWorker.ProcessUpdates", e);
                // Any error ends the loop, so Run finishes and re-arms the timer instead of
                // repeating the failure at once.
                _keepProcessing = false;
            }
        }

        /// <summary>
        /// PrintPage handler that draws a single alert page: a centred heading, a rule under it, a
        /// body paragraph and a right-aligned timestamp.
        /// </summary>
        private void printDoc_SysCustAlert(object sender, PrintPageEventArgs e)
        {
            try
            {
                Font titleFont = new Font("Arial", 11, FontStyle.Bold);
                StringFormat titleFormat = new StringFormat();
                titleFormat.Alignment = StringAlignment.Far;

                Font printHeadFont = new Font("Arial", 15, FontStyle.Bold);
                StringFormat headFormat = new StringFormat();
                headFormat.Alignment = StringAlignment.Center;

                Font printFont = new Font("Arial", 10);
                StringFormat orderFormat = new StringFormat();
                orderFormat.Alignment = StringAlignment.Near;

                string printHead = "Communications Alert";

                // The heading is centred across the width of the margin rectangle.
                e.Graphics.DrawString(printHead, printHeadFont, Brushes.Black, e.MarginBounds, headFormat);

                Pen blackPen = new Pen(Brushes.Black, 2);
                // The rule sits 30 units below the top margin and spans the page width less 30
                // units on each side.
                Point point1 = new Point(e.PageBounds.Left + 30, e.MarginBounds.Top + 30);
                Point point2 = new Point(e.PageBounds.Right - 30, e.MarginBounds.Top + 30);
                e.Graphics.DrawLine(blackPen, point1, point2);

                string printBody = "The CALBETEC Mercury upgrade was interrupted because the " +
                                   "installation detected that this system has been " +
                                   "customized by the Mercury Technology Assistance Center. " +
                                   "Please check your CALBETEC server for additional details.";

                // The body starts 40 units below the top margin, which puts it under the rule.
                e.Graphics.DrawString(printBody, printFont, Brushes.Black,
                            new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top + 40,
                                          e.MarginBounds.Width,
                                          e.MarginBounds.Height), orderFormat);

                // "G" is the general date and long time format of the current culture.
                string printDateTime = DateTime.Now.ToString("G");

                e.Graphics.DrawString(printDateTime, titleFont,
                            Brushes.Black, new Rectangle(e.PageBounds.Left + 30, e.PageBounds.Top + 30, e.PageBounds.Width - 60, e.PageBounds.Height - 60), titleFormat);
            }
            catch (Exception err)
            {
                Log.Write(LogLevel.ERROR, err);
            }
        }

        /// <summary>
        /// Retrieve admin info from the Registry and check for admin user level.
        /// </summary>
        /// <returns> bool</returns>
        private bool IsAdminUser()
        {
            bool isAdmin = false;
            // Read from the HKEY_LOCAL_MACHINE hive.
            string registryKey = @"Software\CALVOLOR\Mercury";
            
            string subKey = "ASUCheckAdmin";

            //if this registry value is set to 0, CALBETEC Mercury will not check for Admin account before allowing update.
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(registryKey);

                //if registry key exists retrieve the value and don't check for admin user.
                if (rk != null)
                {


                    // A missing value defaults to 1, which means the role check is required. A
                    // value that is not an integer makes the cast throw, and the catch then falls
                    // back to the role check.
                    int ASUCheckAdmin = (int)rk.GetValue(subKey, 1);


                    Log.Write(LogLevel.INFO, "ASUCheckAdmin registry key is set to " + ASUCheckAdmin);

                    if (ASUCheckAdmin == 0)
                    {
                        Log.Write(LogLevel.INFO, "Since ASUCheckAdmin registry is set to 0, isAdmin flag is being set to true.");
                        isAdmin = true;
                    }
                }
                else
                {
                    //If CALBETEC Mercury is not installed this registry key won't exist and CALBETEC Mercury will check for admin user level.
                    Log.Write(LogLevel.INFO, "ASUCheckAdmin registry key not found. We will be checking for admin user before install.");
                }
            }
            catch (Exception e)
            {
                Log.Write(LogLevel.ERROR, "There was an error accessing the registry key to determine if we need to check for admin.", e);
            }

            //if registry doesn't exist check for admin user
            if (!isAdmin)
            {
                try
                {
                    // The role check runs when the registry did not waive it or could not be read.
                    // If the check fails, the method returns false.
                    WindowsIdentity id = WindowsIdentity.GetCurrent();
                    WindowsPrincipal principal = new WindowsPrincipal(id);
                    isAdmin = principal.IsInRole("BUILTIN\\Administrators");

                }
                catch(Exception err)
                {
                    Log.Write(LogLevel.ERROR, "Failed while checking for admin user: " + err.Message);
                }
            }

            return isAdmin;
        }

        /// <summary>
        /// Check the CRC values of all downloaded slices in the package.
        /// </summary>
        /// <returns> bool</returns>
        private bool CheckPackageCRC(UpdatePackage package)
        {
            Log.Write(LogLevel.VERBOSE, string.Format("Checking CRC values for all slices in package: {0}.", package.Name));
            // The wait cursor is shown for the whole check and restored before returning.
            _controller.UpdateCursor(Cursors.WaitCursor);
            
            bool result = true;

            foreach(UpdateSlice us in package.UpdateSlices.Values)
            { 
                string slicePath = Path.Combine(_controller.SUClient.Config.DownloadPath, us.FileName);

                try
                {
                    // Slices with no file on disk are skipped and do not change the result. Only
                    // files that exist are verified.
                    if (File.Exists(slicePath))
                    {
                        Log.Write(LogLevel.INFO, string.Format("Found existing file {0}", slicePath));
                       
                        CRC32 crc = new CRC32();
                        // The whole slice file is read into memory to compute its CRC.
                        byte[] buffer = File.ReadAllBytes(slicePath);

                        if (us.CRCValue != crc.Compute(buffer))
                        { 
                            // Remove the file because its invalid.
                            Log.Write(LogLevel.ERROR, string.Format("Existing File {0} does not pass CRC check, deleting it.", slicePath));
                            File.Delete(slicePath);

                            // Any single mismatch makes the whole package fail, but the loop goes
                            // on so that every bad file is deleted and reset in this one call.
                            result = false;

                            // update statis for slice so it gets downloaded again
                            _controller.SUClient.UpdateSliceStatus(us, 0, string.Format("Failed CRC check {0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
                        }

                        // make sure we release these files so dispose thread can delete if it decides to.
                        crc = null;
                        buffer = null;
                    }
                }
                catch (Exception e)
                {
                    // A read or delete error also fails the package.
                    result = false;
                    Log.Write(LogLevel.ERROR, string.Format("There was a problem checking CRC for file: {0}.", slicePath), e);
                }
            }

            _controller.UpdateCursor(Cursors.Default);
            return result;
        }

        private void CheckInstallationStatus()
        {
            bool success;
            // Each value name under this key is a package name, and each value is that package's
            // install result code.
            string registryKey = @"Software\CALVOLOR\Mercury\ASU";
            string packageName = ""; 
            int errorCode;

            // If the controller lost communications with the DDeProcessor,
            // it will have stored the results in the registry because the controller 
            // should not shutdown. 
            // This polling worker will check for these results in the registry.
            try
            {
                success = true;
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(registryKey);
                
                if(rk != null)
                {
                    string[] values = rk.GetValueNames();
                    
                    foreach(string val in values)
                    { 
                        packageName = val;

                        try
                        {
                            // A missing value gives 99. A value that is not an integer also
                            // becomes 99 through the catch below. Both count as failed installs.
                            errorCode = (int)rk.GetValue(packageName, 99);
                        }
                        catch
                        {
                            errorCode = 99;
                        }

                        
                        // this is the success code
                        if(errorCode == 0)
                        {
                            Log.Write(LogLevel.VERBOSE, string.Format("Found registry key for package:{0} indicating successful install.", packageName));
                            // Once success is false, the && skips any further save. The break
                            // below ends the loop at that point anyway.
                            success = success && _controller.SUClient.SaveInstallationStatus(packageName, UpdateSlice.DownloadState.UpdateCompleted, "Installed Successfully.");
                            
                        }  
                        // this is the failure code
                        else
                        {
                            Log.Write(LogLevel.ERROR, string.Format("Found registry key for package:{0} indicating FAILED install - Error code:{1}", packageName,errorCode));
                            success = success && _controller.SUClient.SaveInstallationStatus(packageName, UpdateSlice.DownloadState.UpdateFailed, "Install failed.");
                        }

                        
                        if(!success)
                        {
                            Log.Write(LogLevel.WARN, string.Format("Failed to save installation status for package {0}.  We will try again next polling interval", packageName));
                            // The registry values are left in place, so the next run tries to save
                            // them again.
                            break;
                        }
                    }

                    // make sure we close the registry
                    rk.Close();
                   

                    // if everything was successfull clear out these registry values 
                    if(success)
                    {
                        // The key is deleted only when every value was saved, including the case
                        // where it held no values. Passing false means a missing key does not
                        // throw.
                        Registry.LocalMachine.DeleteSubKey(registryKey, false);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write(LogLevel.ERROR, "An error occured checking for previous installations.", e);
            }
           
        }

        /// <summary>
        /// Re-reads PollingInterval on every call, so a changed setting takes effect from the next
        /// countdown.
        /// </summary>
        private void StartPollingTimer()
        {
            // Timer is defined in minutes, convert to ms
            _timer.Interval = (_controller.SUClient.Config.PollingInterval * 60 * 1000);
            
            // Start Polling Timer.
            _timer.Enabled = true;
        }
        
        /// <summary>
        /// Drops the thread reference, which makes SoftwareUpdateWorkerExists false, so StartWorker
        /// creates a new thread next time.
        /// </summary>
        private void CleanUp()
        {
            if(_softwareUpdateWorkerThread != null)
            {
                _softwareUpdateWorkerThread = null;
            }
        }

        
    }
}
