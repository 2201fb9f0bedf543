/*
 * Models an update package as a set of slices keyed by slice ID and derives summary values from
 * them. The package type comes from the priority range. The downloaded percentage is computed from
 * slice sizes. The package status comes from the first decisive slice state. The two derived
 * values are recomputed after construction with slices, after AddUpdateSlice, and through
 * RecalculatePackage. Disposing the package disposes every slice and drops the dictionary.
 */
namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    using System;
    
    using System.Collections.Generic;

    
    public class UpdatePackage : IDisposable
    {
        private int _id;
        private string _name;
        private string _serverCommand;
        private string _fileName;
        private int _priority;
        private int _type;
        private string _typeName;
        private int _status;
        private string _statusText;
        private int _percentageDownloaded;
        /// <summary>
        /// Keyed by slice ID. AddUpdateSlice uses the key to skip duplicates.
        /// </summary>
        private Dictionary<int, UpdateSlice> _updateSlices;

        /// <summary>
        /// The numeric values are what _status stores and what callers compare it against.
        /// </summary>
        public enum PackageStatus
        {
            Available = 0,
            Downloaded = 1,
            Retry = 2,
            Installed = 3,
            Error = 4,
            Unavailable = 5,
            InstallationFailed = 6,
            /// <summary>
            /// A second name for the same value, 6.
            /// </summary>
            InstallationFailure = InstallationFailed
        }

        public enum PackageType
        {
            SoftwareUpdate = 0,
            Directory = 1,
            Centrus = 2
        }

        /// <summary>
        /// PackageType under the names the package tiles use.
        /// </summary>
        public enum UpdatePackageType
        {
            Critical = PackageType.SoftwareUpdate,
            Directory = PackageType.Directory,
            Centrus = PackageType.Centrus
        }

        public UpdatePackage(string name, string serverCommand, string fileName, int priority)
        {
            // Every package built by these constructors has an ID of 1.
            _id = 1;
            _name = name;
            _serverCommand = serverCommand;
            _fileName = fileName;
            _priority = priority;
            SetUpdateTypeFromPriority();
            _updateSlices = new Dictionary<int, UpdateSlice>();
            _percentageDownloaded = 0;
            // A package with no slices starts as Available at 0 percent.
            _status = (int)PackageStatus.Available;
        }

        public UpdatePackage(string name, string serverCommand, string fileName, int priority, Dictionary<int, UpdateSlice> updateSlices)
        {
            _id = 1;
            _name = name;
            _serverCommand = serverCommand;
            _fileName = fileName;
            _priority = priority;
            SetUpdateTypeFromPriority();
            // The caller's dictionary itself is stored, so changes made through either reference
            // affect the same slices.
            _updateSlices = updateSlices;
            SetPercentageDownloaded();
            SetStatus();
        }

        /// <summary>
        /// Sets nothing. The slice dictionary stays null, and the status keeps its default of 0,
        /// which is Available.
        /// </summary>
        public UpdatePackage() { }

        // IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // The bulk of the clean-up code is implemented in Dispose(bool)
        // isDisposing == false means that the dispose is implicit.
        private void Dispose(bool disposing)
        {
            // Disposing sets the dictionary to null, so a second Dispose call does nothing.
            if (disposing && _updateSlices != null)
            {
                // free other managed objects that implement
                // IDisposable only
                foreach( UpdateSlice updateSlice in _updateSlices.Values)
                {
                    updateSlice.Dispose();
                }
                _updateSlices.Clear();
                _updateSlices = null;
            }
        }


        public int ID
        {
            get { return _id; }
        }
        public string Name
        {
            get { return _name; }
        }
        public string ServerCommand
        {
            get { return _serverCommand; }
        }

        /// <summary>
        /// Only used in Directory package logic
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        public int Status
        {
            get { return _status; }
        }

        public string StatusText
        {
            get { return _statusText; }
        }

        public int Priority
        {
            get { return _priority; }
        }

        public int Type
        {
            get { return _type; }
        }

        public Dictionary<int, UpdateSlice> UpdateSlices
        {
            get { return _updateSlices; }
        }

        /// <summary>
        /// Sum of the FileSize of every slice, whatever its state.
        /// </summary>
        public int PackageSize
        {
            get
            {
                int packageSize = 0;

                foreach (UpdateSlice updateSlice in _updateSlices.Values)
                {
                    packageSize += updateSlice.FileSize;
                }

                return packageSize;
            }
        }

        public int PercentageDownloaded
        {
            get { return _percentageDownloaded; }
        }

        public string PackageTypeName
        {
            get { return _typeName; }
        }

        public bool AddUpdateSlice(UpdateSlice slice)
        {
            bool result = true;

            try
            {
                // A slice whose ID is already present is ignored, and the method still returns
                // true.
                if (!_updateSlices.ContainsKey(slice.ID))
                {
                    _updateSlices.Add(slice.ID, slice);

                    SetPercentageDownloaded();
                    SetStatus();
                }
            }
            catch(Exception)
            {
                // Any exception, such as one caused by a null slice or a null dictionary, is
                // reported as false.
                result = false;
            }

            return result;
        }

        public void RecalculatePackage()
        {
            SetPercentageDownloaded();
            SetStatus();
        }

        public UpdateSlice GetNextDownloadSlice()
        {
            UpdateSlice nextSlice = null;

            // Returns the first Incomplete or Queued slice in the dictionary's enumeration order,
            // or null when there is none.
            foreach (UpdateSlice slice in _updateSlices.Values)
            {
                if ((slice.StatusID == UpdateSlice.DownloadState.Incomplete) || (slice.StatusID == UpdateSlice.DownloadState.Queued))
                {
                    nextSlice = slice;
                    break;
                }
            }

            return nextSlice;
        }

        private void SetUpdateTypeFromPriority()
        {
            // Priority 200 or less, including negative values, gives a software update. 201 to 300
            // gives a directory update, for example 250. 301 to 400 gives a Centrus update.
            if (_priority <= 200)
            {
                _typeName = "Software Update";
                _type = (int)PackageType.SoftwareUpdate;
                return;
            }
            if (_priority > 200 && _priority <= 300)
            {
                _typeName = "Directory Update";
                _type = (int)PackageType.Directory;
                return;
            }
            if (_priority > 300 && _priority <= 400)
            {
                _typeName = "Centrus Update";
                _type = (int)PackageType.Centrus;
                return;
            }

            // anything else is just a software update.
            _typeName = "Software Update";
            // Priorities above 400 also become software updates.
            _type = (int)PackageType.SoftwareUpdate;

            

        }

        private void SetPercentageDownloaded()
        {
            double percentageCompleted = 0;
            Int32 totalFileSize = 0, totalFilesDownloaded = 0;

            if (_updateSlices != null)
            {
                foreach (UpdateSlice slice in _updateSlices.Values)
                {
                    totalFileSize += slice.FileSize;

                    // Slices whose install failed or completed still count as downloaded.
                    if ((slice.StatusID == UpdateSlice.DownloadState.Downloaded) || (slice.StatusID == UpdateSlice.DownloadState.UpdateFailed) || (slice.StatusID == UpdateSlice.DownloadState.UpdateCompleted))
                    {
                        totalFilesDownloaded += slice.FileSize;
                    }
                }

                if (totalFileSize != 0)
                {
                    // For example, slices of 300 and 700 with only the 300 downloaded give 0.3. A
                    // total of 0 leaves the result at 0.
                    percentageCompleted = (totalFilesDownloaded / (double)totalFileSize);
                }
            }

            // The percentage is truncated, so a ratio of 1/3 gives 33.
            _percentageDownloaded = (int)(percentageCompleted * 100);
        }

        private void SetStatus()
        {
            // Both flags start true and are cleared by the slice states below. An empty dictionary
            // therefore yields Installed.
            bool successFullyDownloaded = true;
            bool successFullyInstalled = true;

            if (_updateSlices != null)
            {
                foreach (UpdateSlice slice in _updateSlices.Values)
                {
                    // The first slice in enumeration order that is in the Error, UpdateFailed,
                    // Unavailable, Incomplete or Queued state sets the status and ends the scan.
                    if (slice.StatusID == UpdateSlice.DownloadState.Error)
                    {
                        successFullyDownloaded = false;
                        successFullyInstalled = false;

                        _status = (int)PackageStatus.Error;
                        _statusText = "There has been a problem downloading this package.";

                        break;
                    }
                    if (slice.StatusID == UpdateSlice.DownloadState.UpdateFailed)
                    {
                        // Downloaded stays true, so the code below reaches the check that keeps
                        // InstallationFailed.
                        successFullyDownloaded = true;
                        successFullyInstalled = false;

                        _status = (int)PackageStatus.InstallationFailed;
                        _statusText = "There has been a problem installing this package.";

                        break;
                    }
                    else if (slice.StatusID == UpdateSlice.DownloadState.Unavailable)
                    {
                        successFullyDownloaded = false;
                        successFullyInstalled = false;

                        _status = (int)PackageStatus.Unavailable;
                        _statusText = "Waiting for the Server system to complete all downloads for this package.";
                        
                        break;
                    }
                    else if ((slice.StatusID == UpdateSlice.DownloadState.Incomplete) || (slice.StatusID == UpdateSlice.DownloadState.Queued))
                    {
                        _status = (int)PackageStatus.Available;
                        _statusText = "Available for download.";

                        successFullyDownloaded = false;
                        successFullyInstalled = false;

                        break;
                    }
                    else if (slice.StatusID == UpdateSlice.DownloadState.Downloaded)
                    {
                        // A slice that is downloaded but not yet installed keeps the package from
                        // counting as Installed.
                        successFullyInstalled = false;
                    }

                    
                }
            }
            else
            {
                // With no dictionary, the status and text are left as they were.
                successFullyDownloaded = false;
            }

            if (successFullyDownloaded)
            {
                if (successFullyInstalled)
                {
                    _status = (int)PackageStatus.Installed;
                    _statusText = "Installed Successfully.";
                }
                else
                {
                    // InstallationFailed is never replaced with Downloaded here. This includes an
                    // InstallationFailed status left over from an earlier call.
                    if (_status != (int)PackageStatus.InstallationFailed)
                    {
                        _status = (int)PackageStatus.Downloaded;
                        _statusText = "Downloaded Successfully, awaiting Installation.";
                    }
                }
            }
        }
    }
}
