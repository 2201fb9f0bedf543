using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace FrontEnd.Tests
{
    /// <summary>
    /// A fresh data folder and an empty Software\CALVOLOR registry tree (Mono's file registry under HOME),
    /// with LOCATION and DATABASE\DIRECTORY pointing into the folder, as an install leaves them.
    /// </summary>
    public sealed class TempInstall : IDisposable
    {
        public const string Root = @"Software\CALVOLOR\MDIIDialer";
        public readonly string Folder;
        public readonly string Database;

        /// <param name="installed">run the installer stand-in on the folder (every table, the new-install registry)</param>
        public TempInstall(bool installed = false)
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\CALVOLOR", false);
            Folder = Path.Combine(Path.GetTempPath(), "frontend-" + Guid.NewGuid().ToString("N"));
            Database = Path.Combine(Folder, "DATA");
            Directory.CreateDirectory(Database);
            if (installed)
            {
                Assembly.Load("Installer").EntryPoint.Invoke(null, new object[] { new[] { Folder } });
                Database = Path.Combine(Folder, "DATA", "FTDDIR");
                return;
            }
            Set("", "LOCATION", Folder + @"\DATA\FTDDIR");
            Set(@"\DATABASE", "DIRECTORY", Database);
        }

        public static void Set(string key, string name, object value)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(Root + key))
            {
                rk.SetValue(name, value);
            }
        }

        public static object Get(string key, string name)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(Root + key))
            {
                return rk == null ? null : rk.GetValue(name);
            }
        }

        /// <summary>An open connection to a table folder, as the programs build it.</summary>
        public static OleDbConnection Open(string folder)
        {
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = folder;
            OleDbConnection connection = new OleDbConnection(builder.ConnectionString);
            connection.Open();
            return connection;
        }

        public OleDbConnection Open()
        {
            return Open(Database);
        }

        /// <summary>LOG, MSGPRINT and CODE (with its "default" row), as CODE's inserts need them.</summary>
        public static void CodeTables(OleDbConnection connection, OleDbCommand command)
        {
            new DAL.CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
            new DAL.CodebaseTable_MSGPRINT().CreateMDTable_MSGPRINT(connection, command);
            new DAL.CodebaseTable_CODE().CreateMDTable_CODE(connection, command);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\CALVOLOR", false);
            Directory.Delete(Folder, true);
        }
    }
}
