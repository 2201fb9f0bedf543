/*
 * Holds the data for one file of an update package: its download URL, CRC value, integer status
 * with its description and text, file name, size, a user name and the PasswordEnc bytes. The
 * status is stored as an int and compared against cast SliceStatus values; DownloadState gives the
 * same numbers under other names. Disposing only drops the reference to the PasswordEnc array.
 */
using System;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    public class UpdateSlice : IDisposable
    {
        /// <summary>
        /// UpdatePackageUserControl uses Downloaded, Error and InstallationFailure from this list
        /// to pick the file-list icons.
        /// </summary>
        public enum SliceStatus
        {
            Pending = 0,
            Downloaded = 1,
            Retry = 2,
            Error = 3,
            Installed = 4,
            Unavailable = 5,
            InstallationFailure = 6
        }

        /// <summary>
        /// SliceStatus as the int StatusID is compared with.
        /// </summary>
        public static class DownloadState
        {
            /// <summary>
            /// Each constant equals a SliceStatus value; for example, Queued is 2, the same as
            /// Retry, and UpdateFailed is 6, the same as InstallationFailure.
            /// </summary>
            public const int Incomplete = (int)SliceStatus.Pending;
            public const int Downloaded = (int)SliceStatus.Downloaded;
            public const int Queued = (int)SliceStatus.Retry;
            public const int Error = (int)SliceStatus.Error;
            public const int UpdateCompleted = (int)SliceStatus.Installed;
            public const int Unavailable = (int)SliceStatus.Unavailable;
            public const int UpdateFailed = (int)SliceStatus.InstallationFailure;
        }

        private int _id;
		private	int _packageID;
        private string _externalURL;
        private uint _crcValue;
        private int _statusID;
        private string _statusDescription;
        private string _statusText;
        private string _fileName;
        private int _fileSize;
        private string _userName;
        private byte[] _passwordEnc;

        /// <summary>
        /// ID and PackageID are set to 1 whatever the other arguments are; other values can only be
        /// set later through the properties.
        /// </summary>
        public UpdateSlice(string externalURL,
                           uint crcValue,
                           int statusID,
                           string statusDescription,
                           string statusText,
                           string fileName,
                           int fileSize,
                           string userName,
                           byte[] passwordEnc)
        {
            _id = 1;
            _packageID = 1;
            _externalURL = externalURL;
            _crcValue = crcValue;
            _statusID = statusID;
            _statusDescription = statusDescription;
            _statusText = statusText;
            _fileName = fileName;
            _fileSize = fileSize;
            _userName = userName;
            _passwordEnc = passwordEnc;
        }

        /// <summary>
        /// Leaves every field at its default, 0 or null, so that callers can fill it in through the
        /// properties.
        /// </summary>
        public UpdateSlice()
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing) {
                // Only this object's reference is cleared; any caller that already holds the array
                // still has it.
                PasswordEnc = null;
            }
        }
        #endregion

        #region Properties
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int PackageID
        {
            get { return _packageID; }
            set { _packageID = value; }
        }
        public string ExternalURL
        {
            get { return _externalURL; }
            set { _externalURL = value; }
        }

        public uint CRCValue
        {
            get { return _crcValue; }
            set { _crcValue = value; }
        }

        public int StatusID
        {
            get { return _statusID; }
            set { _statusID = value; }
        }

        public string StatusDescription
        {
            get { return _statusDescription; }
            set { _statusDescription = value; }
        }

        public string StatusText
        {
            get { return _statusText; }
            set { _statusText = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public int FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public byte[] PasswordEnc
        {
            get { return _passwordEnc; }
            set { _passwordEnc = value; }
        }
        #endregion
    }

}
