using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using CALBETEC.Mercury.Common;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    public class DirectoryHash : MercuryComponentBase
    {
        private FileInfo[] _files;
        private int _filesProcessed;
        private DirectoryInfo _dir;

        /// <summary>
        /// The files for which we want to calculate our hash. Multiple calls
        /// to CalculateHash() will use the cached value.
        /// </summary>
        public FileInfo[] Files
        {
            get { return _files; }
        }

        public int FilesProcessed
        {
            get { return _filesProcessed; }
        }

        /// <summary>
        /// The number of files remaining to be processed.
        /// </summary>
        public int FilesRemaining
        {
            get
            {
                if (_files == null)
                {
                    return 0;
                }

                return _files.Length - _filesProcessed;
            }
        }

        public DirectoryInfo Directory
        {
            get { return _dir; }
        }
        
        public DirectoryHash(DirectoryInfo dir)
        {
            _dir = dir;
            // The listing is taken once here, so files added or removed after construction are not
            // reflected in CalculateHash() or FilesRemaining.
            _files = GetFileListing(_dir);
        }

        /// <summary>
        /// Calculates a hash for all of the files in a specified Files array.
        /// 
        /// Files array is a property of the DirectoryHash class. It contains a
        /// list of all the files for which we want to calculate a hash.
        /// 
        /// The algorithm here is:
        ///     1. Run a SHA256 hash on every file individually, adding the 
        /// results to a StringBuilder.
        ///     2. Run a SHA256 hash on the resulting string.
        /// 
        /// This returns a truncated version of the byte array for the SHA256
        /// hash.
        /// </summary>
        public ulong CalculateHash()
        {
            Log.Write(LogLevel.DEBUG, "Started CalculateHash()");

            StringBuilder hashAggregator = new StringBuilder();

            foreach (FileInfo file in _files)
            {
                try
                {
                    Log.Write(LogLevel.VERBOSE, "Started processing " + file.FullName);

                    ulong hashUInt;
                    using (FileStream fileStream = System.IO.File.OpenRead(file.FullName))
                    {
                        hashUInt = CalculateSha256(fileStream);
                    }
                    // Each value is appended as decimal digits with no separator, so the aggregate
                    // depends on both the values and their order.
                    hashAggregator.Append(hashUInt);

                    Log.Write(LogLevel.VERBOSE, "Finished processing " + file.FullName);

                    // Counted only after a file's hash succeeds, so after a failure FilesProcessed
                    // shows how many files were completed.
                    _filesProcessed++;
                }
                catch (Exception e)
                {
                    Log.Write(LogLevel.ERROR, "An error occurred while calculating " +
                        "hash on " + file.FullName, e);
                    // The original exception is logged above and not passed on; callers see only
                    // this message.
                    throw new Exception("Error reading disk.");
                }
            }

            Log.Write(LogLevel.DEBUG, "Finished CalculateHash()");
            // The aggregate contains only digits, so ASCII encodes it without loss.
            return CalculateSha256(new MemoryStream(
                Encoding.ASCII.GetBytes(hashAggregator.ToString())));
        }

        /// <summary>
        /// Returns a listing of all of the files in a directory, recursively. This
        /// is different than DirectoryInfo.GetFiles() since DirectoryInfo doesn't
        /// recurse subdirectories.
        /// </summary>
        public FileInfo[] GetFileListing(DirectoryInfo dir)
        {
            Log.Write(LogLevel.DEBUG, "Started GetFileListing(DirectoryInfo dir)");

            List<FileInfo> fileList = new List<FileInfo>();

            // Files of a directory are listed before its subdirectories, depth first, in the order
            // the file system returns them. This order sets the order of the per-file values, and
            // so the final hash.
            foreach (FileInfo fileInCurrentDir in dir.GetFiles())
            {
                fileList.Add(fileInCurrentDir);
            }

            foreach (DirectoryInfo subDir in dir.GetDirectories())
            {
                foreach (FileInfo fileInCurrentSubDir in GetFileListing(subDir))
                {
                    fileList.Add(fileInCurrentSubDir);
                }
            }

            Log.Write(LogLevel.DEBUG, "Finished GetFileListing(DirectoryInfo dir)");

            return fileList.ToArray();
        }

        /// <summary>
        /// Calculates a truncated SHA256 hash on a stream (such as a file or memory
        /// stream). The truncated value is the beginning of the SHA256 hash in a
        /// byte array. This byte array is then converted to an unsigned 64-bit value.
        /// </summary>
        public ulong CalculateSha256(Stream stream)
        {
            Log.Write(LogLevel.DEBUG, "Started CalculateSha256(Stream stream)");

            SHA256Managed sha256Hasher = new SHA256Managed();
            byte[] hashBytes = sha256Hasher.ComputeHash(stream);

            Log.Write(LogLevel.DEBUG, "Finished CalculateSha256(Stream stream)");

            // Keeps only the first 8 of the 32 digest bytes, read in the machine's byte order.
            return System.BitConverter.ToUInt64(hashBytes, 0);
        }
    }
}
