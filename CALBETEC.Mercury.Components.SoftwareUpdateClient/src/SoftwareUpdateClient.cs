/*
 * Keeps the list of update packages in memory and drives their download and install cycle.
 * RefreshAvailableUpdates can call the ApplicationSoftwareUpdates web service with the account
 * details from the config and store a non-empty answer through SoftwareUpdateDataAccess.
 * LoadPackages then rebuilds the packages from the stored rows, and RefreshClient and
 * ResetPackages reload the same way. A caller picks work with GetLowestPriorityPackage, passing
 * whether the install window is open, fetches files with DownloadSlice and runs a package with
 * InstallPackage. The methods share the package dictionary, the suspend-date dataset and the
 * config's daily bandwidth count. UpdatePackages is null until one of the reloads runs, and again
 * after FreeUpResources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CALBETEC.Mercury.Common;
using CALBETEC.Mercury.Components.SoftwareUpdateClient.ApplicationSoftwareUpdatesWebSvc;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    /// <summary>
    /// The update client: asks the update service for the available packages, keeps them in DIR_ASU
    /// (through SoftwareUpdateDataAccess), downloads their files and installs a downloaded package.
    /// </summary>
    public class SoftwareUpdateClient
    {
        /// <summary>
        /// Read only in GetLowestPriorityPackage, for its OverrideInstallPeriod flag.
        /// </summary>
        private readonly SoftwareUpdateController _controller;
        private readonly SoftwareUpdateConfig _config;
        /// <summary>
        /// Every read and write of packages, slice statuses, suspend dates and installation
        /// statuses in this class goes through this one object.
        /// </summary>
        private readonly SoftwareUpdateDataAccess _dataAccess = new SoftwareUpdateDataAccess();
        /// <summary>
        /// Replaced as a whole by LoadPackages and never edited in place here, so a caller holding
        /// the old dictionary keeps the old set.
        /// </summary>
        private Dictionary<string, UpdatePackage> _updatePackages;
        /// <summary>
        /// Starts as an empty dataset, so InSuspendPeriod returns false before the first
        /// RefreshSuspendDates.
        /// </summary>
        private GetSuspendDatesForClientDataset _suspendDates = new GetSuspendDatesForClientDataset();
        /// <summary>
        /// The day that BandwidthUsageToday belongs to. DownloadSlice compares it with today so the
        /// first download of a new day starts the count from zero.
        /// </summary>
        private DateTime _bandwidthDay = DateTime.Today;

        public SoftwareUpdateClient(SoftwareUpdateController controller)
        {
            _controller = controller;
            _config = new SoftwareUpdateConfig();
        }

        #region Properties

        public SoftwareUpdateConfig Config
        {
            get { return _config; }
        }

        /// <summary>
        /// The packages by name, as the last refresh read them; null once the resources are freed.
        /// </summary>
        public Dictionary<string, UpdatePackage> UpdatePackages
        {
            get { return _updatePackages; }
        }

        public GetSuspendDatesForClientDataset SuspendDates
        {
            get { return _suspendDates; }
        }

        #endregion

        #region Configuration and local data

        /// <summary>
        /// Reloads the suspend dates and the packages stored in DIR_ASU.
        /// </summary>
        public void RefreshClient(bool fromWorker)
        {
            // fromWorker only reaches the log; both callers get the same reload.
            Log.Write(LogLevel.VERBOSE, "SoftwareUpdateClient.RefreshClient, from worker: " + fromWorker);
            RefreshSuspendDates();
            LoadPackages();
        }

        public bool SaveClientConfiguration()
        {
            // Returns true whenever Save comes back without throwing.
            _config.Save();
            return true;
        }

        public void FreeUpResources()
        {
            // From here on UpdatePackages is null and GetLowestPriorityPackage returns null, until
            // a refresh or reset loads the packages again.
            _updatePackages = null;
        }

        public void RefreshSuspendDates()
        {
            _suspendDates = _dataAccess.GetSuspendDatesForClient();
        }

        public bool SaveSuspendDate(DateTime suspendStartDate, DateTime suspendEndDate)
        {
            return _dataAccess.SaveSuspendDate(suspendStartDate, suspendEndDate);
        }

        public bool RemoveSuspendDate(DateTime suspendStartDate, DateTime suspendEndDate)
        {
            return _dataAccess.RemoveSuspendDate(suspendStartDate, suspendEndDate);
        }

        public bool ResetPackages()
        {
            // The result reported is the reset's own; the reload that follows does not change it.
            bool result = _dataAccess.ResetPackages();
            // Reloading keeps the in-memory list in step with what the reset left stored.
            LoadPackages();
            return result;
        }

        public bool UpdateSliceStatus(UpdateSlice slice, int statusID, string statusText)
        {
            // The in-memory slice takes the new status first, so it holds it even when the store
            // returns false.
            slice.StatusID = statusID;
            slice.StatusText = statusText;
            return _dataAccess.UpdateSliceStatus(statusID, statusText);
        }

        public bool SaveInstallationStatus(string installationName, int installationCode, string installationStatusText)
        {
            return _dataAccess.SaveInstallationStatus(installationName, installationCode, installationStatusText);
        }

        #endregion

        #region Periods

        /// <summary>
        /// True when the time of day lies in the install window (only the times of the settings count).
        /// </summary>
        public bool InInstallPeriod()
        {
            TimeSpan now = DateTime.Now.TimeOfDay;
            TimeSpan start = _config.InstallationStartTime.TimeOfDay;
            TimeSpan end = _config.InstallationEndTime.TimeOfDay;
            // When start is after end, the window wraps past midnight. For example, with start
            // 22:00 and end 02:00, a time of 23:30 matches the second test and 12:00 matches
            // neither. Both ends are inclusive.
            return start <= end ? now >= start && now <= end : now >= start || now <= end;
        }

        /// <summary>
        /// True when now lies in one of the blocked dates.
        /// </summary>
        public bool InSuspendPeriod()
        {
            DateTime now = DateTime.Now;
            foreach (GetSuspendDatesForClientDataset.GetSuspendDatesForClientRow row in _suspendDates.GetSuspendDatesForClient)
            {
                // Full date and time values are compared, inclusive at both ends, so an end value
                // at midnight stops the period at the very start of that day.
                if (now >= row.SUSPEND_START_DATE && now <= row.SUSPEND_END_DATE)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Updates

        /// <summary>
        /// Asks the update service for the available packages (when askServer), stores its answer in
        /// DIR_ASU, then rebuilds the package list from there.
        /// </summary>
        public void RefreshAvailableUpdates(bool askServer)
        {
            // When askServer is false, only the stored packages are reloaded.
            if (askServer)
            {
                try
                {
                    ApplicationSoftwareUpdates service = new ApplicationSoftwareUpdates();
                    service.Url = _config.ASUWebSvcURL;
                    // The URL and header credentials are read from the config on every call, so
                    // config changes apply at the next refresh.
                    service.MNWSAPIHeaderValue = new MNWSAPIHeader { AccountID = _config.AccountID, UserID = _config.UserID, Password = _config.Password };
                    ApplicationSoftwareUpdatesRequest request = new ApplicationSoftwareUpdatesRequest
                    {
                        ClientTransID = Guid.NewGuid().ToString(),
                        MercuryVersion = _config.CALBETECMercuryVersion,
                        CentrusVersion = _config.CentrusVersion,
                        DirectoryVersion = _config.DirectoryVersion,
                        Environment = _config.ASUEnvironment.ToString()
                    };
                    // A synchronous call: the calling thread waits here until the service answers
                    // or the call fails.
                    ApplicationSoftwareUpdatesResponse response = service.GetAvaliableUpdates(request);
                    Log.Write(LogLevel.DEBUG, "GetAvaliableUpdates answered {0}: {1}", response.ResponseCode, response.ResponseText);
                    // A missing or empty ResponseXML leaves the stored packages as they were.
                    if (!string.IsNullOrEmpty(response.ResponseXML))
                    {
                        ASUGetAvailableUpdatesDataset updates = new ASUGetAvailableUpdatesDataset();
                        updates.ReadXml(new StringReader(response.ResponseXML), XmlReadMode.ReadSchema);
                        // An answer with zero rows is not saved, so an empty list from the service
                        // does not clear the stored packages.
                        if (updates.ASUGetAvailableUpdates.Rows.Count > 0)
                        {
                            _dataAccess.SaveAvailablePackage(updates);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the call, the XML read or the save is logged and swallowed,
                    // and LoadPackages below still runs on whatever was stored before.
                    Log.Write(LogLevel.ERROR, "Unable to get the available updates from the update service.", ex);
                }
            }
            LoadPackages();
        }

        private void LoadPackages()
        {
            // Filled in a local first and assigned at the end. Readers see the previous list until
            // then, and a failing row leaves it in place.
            Dictionary<string, UpdatePackage> packages = new Dictionary<string, UpdatePackage>();
            foreach (ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow row in _dataAccess.GetAvailableUpdates(_config.CALBETECMercuryVersion).ASUGetAvailableUpdates)
            {
                // The stored long is cast to uint, the type UpdateSlice takes for the CRC value.
                UpdateSlice slice = new UpdateSlice(row.EXTERNAL_URL, (uint)row.CRC_VALUE, row.STATUS_ID, row.STATUS_REASON_TEXT, row.STATUS_REASON_TEXT,
                                                    row.FILE_NAME, row.FILE_SIZE, row.USER_NAME, row.PASSWORD_ENC);
                // Each package gets a dictionary holding exactly one slice, keyed by its ID.
                Dictionary<int, UpdateSlice> slices = new Dictionary<int, UpdateSlice>();
                slices.Add(slice.ID, slice);
                // The indexer overwrites, so when two rows share a PACKAGE_NAME the later row
                // replaces the earlier one.
                packages[row.PACKAGE_NAME] = new UpdatePackage(row.PACKAGE_NAME, row.SERVER_COMMAND, row.FILE_NAME, row.PRIORITY, slices);
            }
            _updatePackages = packages;
        }

        /// <summary>
        /// The package to work on next, lowest priority number first: one with a file to download, or a
        /// downloaded one to install when installs may run now. Null when there is nothing to do.
        /// </summary>
        public UpdatePackage GetLowestPriorityPackage(bool inInstallPeriod)
        {
            // Example: inside the window with ASUManualInstallIND set and no override gives false,
            // so only packages that still have a slice to download can be chosen.
            bool mayInstall = inInstallPeriod && (!_config.ASUManualInstallIND || _controller.OverrideInstallPeriod);
            UpdatePackage lowest = null;
            if (_updatePackages != null)
            {
                foreach (UpdatePackage package in _updatePackages.Values)
                {
                    // A non-null next download slice counts as work at any time. A Downloaded
                    // package counts only when installs may run.
                    bool work = package.GetNextDownloadSlice() != null
                                || (package.Status == (int)UpdatePackage.PackageStatus.Downloaded && mayInstall);
                    // Strict less-than: among equal priorities the first one met in dictionary
                    // order is kept. For priorities 3, 1 and 2 the package with 1 is returned.
                    if (work && (lowest == null || package.Priority < lowest.Priority))
                    {
                        lowest = package;
                    }
                }
            }
            return lowest;
        }

        /// <summary>
        /// Fetches a slice's file into the download folder (with the slice's credentials when it has
        /// them) and counts its size toward today's bandwidth.
        /// </summary>
        public void DownloadSlice(UpdateSlice slice, string packageName)
        {
            // The file lands under the slice's FileName in DownloadPath; WebClient.DownloadFile
            // replaces a file of the same name.
            string slicePath = Path.Combine(_config.DownloadPath, slice.FileName);
            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(_config.DownloadPath);
                using (WebClient client = new WebClient())
                {
                    // An empty USER_NAME (a null cell reads as empty) means no credentials are
                    // set.
                    if (!string.IsNullOrEmpty(slice.UserName))
                    {
                        // PASSWORD_ENC reads as null for a null cell; the password is then empty
                        // instead of decrypted.
                        string password = slice.PasswordEnc == null ? string.Empty : Cryptography.Decrypt(slice.PasswordEnc, Cryptography.EncryptionPasswordType.Default);
                        client.Credentials = new NetworkCredential(slice.UserName, password);
                    }
                    client.DownloadFile(slice.ExternalURL, slicePath);
                }
                UpdateSliceStatus(slice, UpdateSlice.DownloadState.Downloaded, string.Format("Downloaded {0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
            }
            catch (Exception ex)
            {
                Log.Write(LogLevel.ERROR, string.Format("Unable to download {0} for package {1}.", slice.ExternalURL, packageName), ex);
                // The exception message becomes the slice's status text, and nothing is rethrown
                // to the caller.
                UpdateSliceStatus(slice, UpdateSlice.DownloadState.Error, ex.Message);
            }
            // The day is checked after each download, so the count resets at the first download of
            // a new day.
            if (_bandwidthDay != DateTime.Today)
            {
                _bandwidthDay = DateTime.Today;
                _config.BandwidthUsageToday = 0;
            }
            // Adds the size recorded for the slice, not the bytes received, and it is added after
            // success and failure alike.
            _config.BandwidthUsageToday += slice.FileSize;
        }

        /// <summary>
        /// Asks to install the package now; on OK runs its server command in the download folder.
        /// Returns true when the host must shut down for the installer.
        /// </summary>
        public bool InstallPackage(UpdatePackage package)
        {
            using (InstallNowDialog dialog = new InstallNowDialog(package.Name))
            {
                // The modal dialog blocks until it closes. Any result other than OK, including
                // closing the window, postpones the install and starts nothing.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    Log.Write(LogLevel.INFO, string.Format("Installation of {0} postponed by the user.", package.Name));
                    return false;
                }
            }
            string command = package.ServerCommand.Trim();
            int space = command.IndexOf(' ');
            // The command is split at its first space: "setup.exe /quiet /norestart" becomes
            // program "setup.exe" with arguments "/quiet /norestart". The program part therefore
            // cannot contain a space or rely on quotes.
            ProcessStartInfo start = new ProcessStartInfo(space < 0 ? command : command.Substring(0, space), space < 0 ? string.Empty : command.Substring(space + 1));
            // The program is started directly, not through file associations. WorkingDirectory
            // then becomes the new process's current folder but is not used to find the program.
            start.UseShellExecute = false;
            start.WorkingDirectory = _config.DownloadPath;
            Log.Write(LogLevel.INFO, string.Format("Installing {0}: {1}", package.Name, command));
            // The process is not waited on; true comes back at once, so the host's shutdown runs
            // alongside the installer.
            Process.Start(start);
            return true;
        }

        #endregion
    }
}
