// The maker's base library for its Mercury components (CALBETEC.Mercury.Common), with the members this part uses.
using System;
using System.IO;
using System.Windows.Forms;

namespace CALBETEC.Mercury.Common
{
    /// <summary>
    /// Severity of a log line, lowest first.
    /// </summary>
    public enum LogLevel
    {
        VERBOSE,
        DEBUG,
        INFO,
        WARN,
        ERROR,
        CRITICAL
    }

    /// <summary>
    /// Writes timestamped lines to SoftwareUpdate.log in the Mercury application folder. Never throws.
    /// </summary>
    public static class Log
    {
        private static readonly object _lock = new object();

        public static void Write(LogLevel level, string message)
        {
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(LocalConfiguration.GetMercuryApplicationPath() + "SoftwareUpdate.log",
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
                }
            }
            catch (Exception)
            {
            }
        }

        public static void Write(LogLevel level, string message, Exception exception)
        {
            Write(level, message + " " + exception);
        }

        public static void Write(LogLevel level, Exception exception)
        {
            Write(level, exception.ToString());
        }

        public static void Write(LogLevel level, string format, params object[] args)
        {
            Write(level, string.Format(format, args));
        }
    }

    /// <summary>
    /// An error the Mercury components raise, with its error number.
    /// </summary>
    public class MercuryException : Exception
    {
        private readonly int _errorID;

        public MercuryException(string message, int errorID) : base(message)
        {
            _errorID = errorID;
        }

        public int ErrorID
        {
            get { return _errorID; }
        }
    }

    /// <summary>
    /// Base of the Mercury components.
    /// </summary>
    public class MercuryComponentBase
    {
    }

    /// <summary>
    /// Base of the Mercury windows: each has a help provider for its F1 topics.
    /// </summary>
    public class MercuryFormBase : Form
    {
        protected HelpProvider ApplicationHelpProvider = new HelpProvider();
    }

    /// <summary>
    /// Settings kept on this computer. Derived classes store and load their own values.
    /// </summary>
    public abstract class LocalConfiguration
    {
        public abstract void Save();

        protected abstract void Load();

        /// <summary>
        /// The Mercury install folder (from the dialer's LOCATION), ending with a separator.
        /// </summary>
        public static string GetMercuryApplicationPath()
        {
            string path = DAL.MDRegistry.GetMDRunningDirectory();
            if (path.Length == 0)
            {
                path = AppDomain.CurrentDomain.BaseDirectory;
            }
            return path.EndsWith("/") || path.EndsWith("\\") ? path : path + Path.DirectorySeparatorChar;
        }
    }

    /// <summary>
    /// The Mercury message box.
    /// </summary>
    public static class CALBETECMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    /// <summary>
    /// A plain Mercury message box.
    /// </summary>
    public static class MercuryMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    /// <summary>
    /// Asks the host application to shut down.
    /// </summary>
    public delegate void ShutDownDelegate();
}

namespace CALBETEC.Mercury.Common.Data
{
    /// <summary>
    /// Base of the Mercury components that reach a database through a connection pool.
    /// </summary>
    public class MercuryDataComponentBase : CALBETEC.Mercury.Common.MercuryComponentBase
    {
        protected readonly object ConnectionPool;

        public MercuryDataComponentBase(object connectionPool)
        {
            ConnectionPool = connectionPool;
        }
    }

    /// <summary>
    /// The Mercury databases. This part stores its data in XML files and has no SQL Server pool.
    /// </summary>
    public static class Database
    {
        public static object SQLServerConnectionPool
        {
            get { return null; }
        }
    }
}

namespace CALBETEC.Mercury.Common.Validation
{
    /// <summary>
    /// CRC-32 (IEEE 802.3: polynomial 0xEDB88320, initial value and final XOR 0xFFFFFFFF).
    /// </summary>
    public class CRC32
    {
        private static readonly uint[] _table = BuildTable();

        private static uint[] BuildTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint value = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    value = (value & 1) != 0 ? 0xEDB88320u ^ (value >> 1) : value >> 1;
                }
                table[i] = value;
            }
            return table;
        }

        public uint Compute(byte[] buffer)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in buffer)
            {
                crc = _table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFFu;
        }
    }
}

// Namespaces the part names in using lines only.
namespace CALBETEC.Mercury.DataHandlers { }
namespace CALBETEC.Mercury.Components.SoftwareUpdateClient.Web.ServiceReference { }
