/*
 * Checks DAL's new-install work on a temporary install. It writes registry defaults and reads them
 * back typed through TempInstall.Get. It also creates and populates the lookup tables, with their
 * seed row counts pinned: 15 message types, 4 services, 20 status keys and 22 abbreviation codes.
 */
using System.Data;
using System.Data.OleDb;
using System.Linq;
using DAL;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>DAL's new-install jobs: the registry defaults and the populated tables.</summary>
    public class InstallTests
    {
        [Fact]
        public void NewInstallWritesRegistryDefaults()
        {
            using (new TempInstall())
            {
                // True means the defaults were written. The reads below compare numbers as ints,
                // so the values are stored as numbers, not text.
                Assert.True(MDRegistry.SetNewInstallRegistrySettings());
                Assert.Equal("https://md.floralnet.example", TempInstall.Get(@"\HOST", "ADDRESS"));
                Assert.Equal(500, TempInstall.Get(@"\GRID", "MAXRECORDS"));
                Assert.Equal(90, TempInstall.Get(@"\DATABASE", "MSGHOLDDAYS"));
                Assert.Equal(2, TempInstall.Get(@"\ACCOUNT\ActiveProtocol", "ActiveProtocol"));
            }
        }

        [Fact]
        public void PopulateFillsLookupTables()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                // LOG is created first so that any failing lookup-table statement has a table to
                // be logged in.
                new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                CodebaseTable_MSGTYPE type = new CodebaseTable_MSGTYPE();
                type.CreateMDTable_MSGTYPE(connection, command);
                type.PopulateMDTable_MSGTYPE(connection, command);
                Assert.Equal(15, type.SelectMDTableRecord_MSGTYPE(connection, command, "").Rows.Count);
                CodebaseTable_SERVICE service = new CodebaseTable_SERVICE();
                service.CreateMDTable_SERVICE(connection, command);
                service.PopulateMDTable_SERVICE(connection, command);
                Assert.Equal(4, service.SelectMDTableRecord_SERVICE(connection, command, "").Rows.Count);
                CodebaseTable_STATUS status = new CodebaseTable_STATUS();
                status.CreateMDTable_STATUS(connection, command);
                status.PopulateMDTable_STATUS(connection, command);
                DataTable keys = status.SelectMDTableRecord_STATUS(connection, command, "");
                Assert.Equal(20, keys.Rows.Count);
                // NEXTMSGID is seeded as the string "2". GetNextMessageID hands out this value on
                // its first call.
                Assert.Equal("2", keys.Rows.Cast<DataRow>().Single(r => r["KEY"].ToString() == "NEXTMSGID")["VALUE"]);
                CodebaseTable_ABBRCODE abbreviation = new CodebaseTable_ABBRCODE();
                abbreviation.CreateMDTable_ABBRCODE(connection, command);
                abbreviation.PopulateMDTable_ABBRCODE(connection, command);
                Assert.Equal(22, abbreviation.SelectMDTableRecord_ABBRCODE(connection, command, "").Rows.Count);
            }
        }
    }
}
