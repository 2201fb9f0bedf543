/*
 * Pins down the database provider behaviour that DAL's jobs depend on, each through DAL methods on
 * a temporary install. Each create makes its own .dbf file. Character columns ignore trailing
 * blanks, and the CODE table lists its default row first. Logical, date and status columns read
 * back typed. Deletes work by age or by id, and the status counter increments. A statement on a
 * missing table is written to LOG as an error rather than thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using DAL;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>The provider rules DAL's jobs rest on, through DAL's own methods.</summary>
    public class ProviderTests
    {
        [Fact]
        public void CreateTableMakesEachTableFile()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                // Each create returns true when its table was made.
                Assert.True(new CodebaseTable_LOG().CreateMDTable_LOG(connection, command));
                Assert.True(new CodebaseTable_STATUS().CreateMDTable_STATUS(connection, command));
                Assert.True(new CodebaseTable_SERVICE().CreateMDTable_SERVICE(connection, command));
                Assert.True(new CodebaseTable_MSGTYPE().CreateMDTable_MSGTYPE(connection, command));
                Assert.True(new CodebaseTable_MSGPRINT().CreateMDTable_MSGPRINT(connection, command));
                Assert.True(new CodebaseTable_CODE().CreateMDTable_CODE(connection, command));
                Assert.True(new CodebaseTable_MSG().CreateMDTable_MSG(connection, command));
                Assert.True(new CodeBaseTable_MSGXML().CreateMDTable_MSGXML(connection, command));
                Assert.True(new CodebaseTable_MSGQ().CreateMDTable_MSGQ(connection, command));
                Assert.True(new CodebaseTable_PRODUCT().CreateMDTable_PRODUCT(connection, command));
                Assert.True(new CodebaseTable_FTDNOTICE().CreateMDTable_FTDNOTICE(connection, command));
                Assert.True(new CodebaseTable_ABBRCODE().CreateMDTable_ABBRCODE(connection, command));
                foreach (string table in new[] { "LOG", "STATUS", "SERVICE", "MSGTYPE", "MSGPRINT", "CODE", "MSG", "MSGXML", "MSGQ", "PRODUCT", "FTDNOTICE", "ABBRCODE" })
                {
                    // The table name is passed as the assertion message, so a failure names the
                    // missing file.
                    Assert.True(File.Exists(Path.Combine(install.Database, table + ".dbf")), table);
                }
            }
        }

        /// <summary>CODE's "default" row comes first; C(n) ignores trailing blanks, keeps 'CALBETEC' whole; PRIMARY works.</summary>
        [Fact]
        public void CodeRowsKeepOrderAndCharacterRules()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_CODE code = new CodebaseTable_CODE();
                // CodeTables sets up what CODE needs, and afterwards the table already holds the
                // "default" row.
                TempInstall.CodeTables(connection, command);
                code.InsertMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "0042", Service = "CALBETEC", StoreID = 7, Active = true, Primary = true });

                DataTable all = code.SelectMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "" });
                // Column 0 of each row, in the order returned, must be the default row and then
                // the inserted one.
                Assert.Equal(new[] { "default", "0042" }, all.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                // The key is padded with trailing blanks yet still finds the row, and the CODE
                // read back carries no padding.
                DataRow member = code.SelectMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "0042   " }).Rows[0];
                Assert.Equal("0042", member["CODE"]);
                Assert.Equal("CALBETEC", member["SERVICE"]);
                Assert.Equal(true, member["primary"]);
                // The value goes through ToString and int.Parse, so the check holds whatever
                // numeric type the column returns.
                Assert.Equal(7, int.Parse(member["STOREID"].ToString()));
            }
        }

        [Fact]
        public void LogPurgeByDaysRemovesOnlyOlderRows()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_LOG log = new CodebaseTable_LOG();
                log.CreateMDTable_LOG(connection, command);
                // LogMessage stamps the current time, so the old row has to be inserted by hand
                // below.
                log.LogMessage("today", "", 1, "kept");
                // OLE DB binds ? placeholders by position, so the parameters must be added in
                // column order; their names are not used for binding.
                command.CommandText = "Insert into LOG ( DATE,SOURCE,CODE,SEVERITY,MESSAGE) values (?, ?, ?, ?, ?)";
                command.Parameters.AddWithValue("DATE", DateTime.Now.AddDays(-40));
                command.Parameters.AddWithValue("SOURCE", "old");
                command.Parameters.AddWithValue("CODE", 0);
                command.Parameters.AddWithValue("SEVERITY", (short)1);
                command.Parameters.AddWithValue("MESSAGE", "purged");
                command.ExecuteNonQuery();

                // Worked example: with 30 days, the row from 40 days ago is removed and today's
                // row stays.
                Assert.True(log.DeleteMDTableRecord_LOG(connection, command, "30", true));
                DataTable rows = log.SelectTableRecord_LOG(connection, command, "");
                Assert.Equal("kept", rows.Rows.Cast<DataRow>().Single()["MESSAGE"]);
                // DATE comes back as a DateTime, not as text.
                Assert.IsType<DateTime>(rows.Rows[0]["DATE"]);
            }
        }

        [Fact]
        public void QueueCountFollowsInsertAndDelete()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_MSGQ queue = new CodebaseTable_MSGQ();
                queue.CreateMDTable_MSGQ(connection, command);
                queue.InsertMDTableRecord_MSGQ(connection, command, 5);
                queue.InsertMDTableRecord_MSGQ(connection, command, 6);
                Assert.Equal(2, queue.GetMessageQueueCount(connection));
                // Id 5 is removed. An id of 0 then lists all rows, and only 6 is left.
                Assert.True(queue.DeleteMDTableRecord_MSGQ(connection, command, 5, true));
                Assert.Equal(1, queue.GetMessageQueueCount(connection));
                Assert.Equal(6, int.Parse(queue.SelectMDTableRecord_MSGQ(connection, command, 0).Rows[0]["ID"].ToString()));
            }
        }

        [Fact]
        public void ClearCodeScriptLeavesOnlyDefault()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_CODE code = new CodebaseTable_CODE();
                TempInstall.CodeTables(connection, command);
                code.InsertMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "A1", Service = "CALBETEC" });
                Assert.True(code.ClearMDTable_CODE(connection, command, true));
                // The shared command is set back to Text after the clear, before it is reused for
                // the select.
                command.CommandType = CommandType.Text;
                DataTable rows = code.SelectMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "" });
                Assert.Equal("default", rows.Rows.Cast<DataRow>().Single()[0]);
            }
        }

        [Fact]
        public void NextMessageIdReturnsStoredValueAndIncrementsIt()
        {
            using (TempInstall install = new TempInstall())
            {
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    CodebaseTable_STATUS status = new CodebaseTable_STATUS();
                    new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                    status.CreateMDTable_STATUS(connection, command);
                    status.PopulateMDTable_STATUS(connection, command);
                }
                // A new instance with no connection opens its own. The first call returns the
                // seeded 2 and the next returns 3, so each call stores the incremented value.
                CodebaseTable_STATUS next = new CodebaseTable_STATUS();
                Assert.Equal(2, next.GetNextMessageID());
                Assert.Equal(3, next.GetNextMessageID());
            }
        }

        [Fact]
        public void MessageColumnsReadBackTyped()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_MSG msg = new CodebaseTable_MSG();
                new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                msg.CreateMDTable_MSG(connection, command);
                // The timestamp has whole seconds, so the read-back can be compared exactly.
                DateTime received = new DateTime(2026, 5, 4, 3, 2, 1);
                msg.InsertMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = 9, Service = "CALBETEC", Type = "GEN", Mercnum = "M1", Inout = true, Recipient = "R", City = "C", RecvDate = received, RecvDato = received, Related = "", ViewedTime = received, PrintedTime = received, Florist = "F", OthFlorist = "O", DelvDate = received, Status = MessageStatus.Processed, Reference = "" });
                DataRow row = msg.SelectMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = 9 }).Rows[0];
                Assert.Equal(true, row["INOUT"]);
                Assert.Equal(received, row["RECVDATE"]);
                // STATUS is compared through the enum's int value, parsed from whatever type the
                // column returns.
                Assert.Equal((int)MessageStatus.Processed, int.Parse(row["STATUS"].ToString()));
            }
        }

        [Fact]
        public void StatementOnMissingTableIsLoggedAsError()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_LOG log = new CodebaseTable_LOG();
                log.CreateMDTable_LOG(connection, command);
                // MSGQ was never created, yet the count comes back as 0 instead of throwing. The
                // single LOG row, with severity 1, names msgq.dbf.
                Assert.Equal(0, new CodebaseTable_MSGQ().GetMessageQueueCount(connection));
                DataRow logged = log.SelectTableRecord_LOG(connection, command, "").Rows.Cast<DataRow>().Single();
                Assert.Equal(1, int.Parse(logged["SEVERITY"].ToString()));
                Assert.Contains("msgq.dbf", logged["MESSAGE"].ToString());
            }
        }
    }
}
