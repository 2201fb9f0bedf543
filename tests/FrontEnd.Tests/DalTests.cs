/*
 * Exercises DAL's table classes against a temporary install database. Most tests create the LOG
 * table first, because failed statements are written there, and then create only the tables they
 * touch. Methods that take the test's connection and command run on it directly. The ones called
 * without them, such as the _New and _Tran variants, open their own connection to the same
 * install, which is why some tests close their setup connection first. The checks cover chunked
 * storage of long text, cleanup by age, lookups, index rebuilds, and the folder-based create
 * methods.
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
    /// <summary>DAL's jobs for the dialer engine, and its mended slips.</summary>
    public class DalTests
    {
        private static CodebaseTable_MSG Message(int id, DateTime received)
        {
            // Every date is set to the same moment, so an age-based cleanup sees one value per
            // message. Mercnum is built from the id, so id 4 gives "M4".
            return new CodebaseTable_MSG { MsgID = id, Service = "CALBETEC", Type = "GEN", Mercnum = "M" + id, Recipient = "R", City = "C", RecvDate = received, RecvDato = received, ViewedTime = received, PrintedTime = received, Florist = "F", OthFlorist = "O", DelvDate = received };
        }

        private static void Tables(OleDbConnection connection, OleDbCommand command)
        {
            // LOG comes first so that errors from the later steps have somewhere to go.
            new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
            new CodebaseTable_MSG().CreateMDTable_MSG(connection, command);
            new CodeBaseTable_MSGXML().CreateMDTable_MSGXML(connection, command);
        }

        [Fact]
        public void StoredMessageXmlReadsBackWhole()
        {
            using (TempInstall install = new TempInstall())
            {
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    // The inner using closes this connection before the methods below open their
                    // own.
                    Tables(connection, command);
                }
                // 9 + 600 + 10 = 619 characters, which are stored and returned as three rows.
                string xml = "<message>" + new string('x', 600) + "</message>";
                Assert.True(new CodebaseTable_MSG().InsertMDTableRecordTran_MSG(Message(4, DateTime.Now)));
                Assert.True(new CodeBaseTable_MSGXML().InsertMDTableRecord_MSGXML_Tran(new CodeBaseTable_MSGXML { MsgXmlID = 4, Xml = xml }));
                DataTable chunks = new CodeBaseTable_MSGXML().SelectMDTableRecord_MSGXML_New(4);
                Assert.Equal(3, chunks.Rows.Count);
                // Joining the rows in the order returned must rebuild the text exactly, so the
                // chunks have to come back in sequence.
                Assert.Equal(xml, string.Concat(chunks.Rows.Cast<DataRow>().Select(r => r["XML"].ToString())));
                Assert.Equal("M4", new CodebaseTable_MSG().SelectMDTableRecord_MSG_New(new CodebaseTable_MSG { MsgID = 4 }).Rows[0]["MERCNUM"]);
            }
        }

        [Fact]
        public void MessageCleanupRemovesOnlyOlderMessages()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_MSG msg = new CodebaseTable_MSG();
                Tables(connection, command);
                // One message is 100 days old and one is from today. A 90-day cleanup must select
                // and remove only the first.
                msg.InsertMDTableRecord_MSG(connection, command, Message(1, DateTime.Now.AddDays(-100)));
                msg.InsertMDTableRecord_MSG(connection, command, Message(2, DateTime.Now));
                // The days go in as the string "90" for the select, and as the int 90 for the
                // delete below.
                Assert.Equal(1, msg.SelectMDTableRecordForCleanup_MSG(connection, command, "90").Rows.Count);
                Assert.True(msg.DeleteMDTableRecordForCleanup_MSG(connection, command, msg, true, 90));
                // The highest id is still 2 after id 1 is removed.
                Assert.Equal(2, msg.getMaxIDMSGTable(connection));
                // An empty criteria object selects every row, and only ID 2 is left.
                Assert.Equal("2", msg.SelectMDTableRecord_MSG(connection, command, new CodebaseTable_MSG()).Rows.Cast<DataRow>().Single()["ID"].ToString());
            }
        }

        [Fact]
        public void SelectMessageByIdAndMercuryNumber()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_MSG msg = new CodebaseTable_MSG();
                Tables(connection, command);
                msg.InsertMDTableRecord_MSG(connection, command, Message(1, DateTime.Now));
                msg.InsertMDTableRecord_MSG(connection, command, Message(2, DateTime.Now));
                // Both the ID and Mercnum must match. ID 2 with M1 returns nothing, even though
                // each value exists on its own.
                Assert.Single(msg.SelectMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = 2, Mercnum = "M2" }).Rows);
                Assert.Empty(msg.SelectMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = 2, Mercnum = "M1" }).Rows);
                // This call opens its own connection, yet it sees rows inserted through the test's
                // connection.
                Assert.Single(msg.SelectMDTableRecord_MSG_New(new CodebaseTable_MSG { MsgID = 1, Mercnum = "M1" }).Rows);
            }
        }

        [Fact]
        public void NoticeIsStoredInChunksListedAndDeleted()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_FTDNOTICE notice = new CodebaseTable_FTDNOTICE();
                new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                notice.CreateMDTable_FTDNOTICE(connection, command);
                // 300 characters of detail are stored as more than one row; the full listing below
                // counts two.
                string detail = new string('d', 300);
                notice.InsertMDTableRecord_FTDNOTICE(connection, command, new CodebaseTable_FTDNOTICE { MsgID = 3, MsgType = "N", Sender = "S", Header = "H", MsgDetail = detail, Requestor = "R", Act_Date = DateTime.Today, Deact_Date = DateTime.Today, ReqDate = DateTime.Today });
                DataTable rows = notice.SelectMDTableRecord_FTDNOTICE(connection, command, 3);
                Assert.Equal(detail, string.Concat(rows.Rows.Cast<DataRow>().Select(r => r["MSGDETAIL"].ToString())));
                // An id of 0 lists every row, here the two chunks of message 3.
                Assert.Equal(2, notice.SelectMDTableRecord_FTDNOTICE(connection, command, 0).Rows.Count);
                // Deleting by message id removes all of its chunks, which leaves the table empty.
                Assert.True(notice.DeleteMDTableRecord_FTDNOTICE(connection, command, 3, true));
                Assert.Equal(0, notice.SelectMDTableRecord_FTDNOTICE(connection, command, 0).Rows.Count);
            }
        }

        [Fact]
        public void LooksUpMessageTypesAndServices()
        {
            using (TempInstall install = new TempInstall())
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_MSGTYPE type = new CodebaseTable_MSGTYPE();
                CodebaseTable_SERVICE service = new CodebaseTable_SERVICE();
                new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                type.CreateMDTable_MSGTYPE(connection, command);
                type.PopulateMDTable_MSGTYPE(connection, command);
                service.CreateMDTable_SERVICE(connection, command);
                service.PopulateMDTable_SERVICE(connection, command);
                // The name is looked up from the code and then mapped back, so the test needs no
                // seeded name.
                string name = type.SelectMDTableRecord_MSGTYPE(connection, command, "GEN").Rows.Cast<DataRow>().Single()["NAME"].ToString();
                Assert.Equal("GEN", type.SelectMDTableRecord_MSGTYPEBYNAME(connection, command, name).Rows.Cast<DataRow>().Single()["ABBR"]);
                // The seed gives TEL the ID 2.
                Assert.Equal("2", service.SelectMDTableRecord_SERVICE(connection, command, "TEL").Rows.Cast<DataRow>().Single()["ID"].ToString());
            }
        }

        [Fact]
        public void CreateTablesInAFolderMakesEachItsOwnTable()
        {
            using (TempInstall install = new TempInstall())
            {
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                }
                // These methods take the database folder rather than a connection, and each
                // returns true on success.
                Assert.True(new CodebaseTable_MSGQ().CreateMDTables_MSGQ(install.Database));
                Assert.True(new CodebaseTable_PRODUCT().CreateMDTables_PRODUCT(install.Database));
                Assert.True(new CodebaseTable_FTDNOTICE().CreateMDTables_FTDNOTICE(install.Database));
                // Each folder-based create makes only its own table, so MSG.dbf must not appear.
                Assert.False(File.Exists(Path.Combine(install.Database, "MSG.dbf")));
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    new CodebaseTable_MSGQ().InsertMDTableRecord_MSGQ(connection, command, 9);
                    // One queued id gives a count of 1.
                    Assert.Equal(1, new CodebaseTable_MSGQ().GetMessageQueueCount(connection));
                    new CodebaseTable_PRODUCT().PopulateMDTable_PRODUCT(connection, command);
                    // Populating PRODUCT adds a single row.
                    Assert.Single(new CodebaseTable_PRODUCT().SelectMDTableRecord_PRODUCT(connection, command, "").Rows);
                    CodebaseTable_FTDNOTICE notice = new CodebaseTable_FTDNOTICE();
                    notice.InsertMDTableRecord_FTDNOTICE(connection, command, new CodebaseTable_FTDNOTICE { MsgID = 1, MsgType = "N", Sender = "S", Header = "H", MsgDetail = "D", Requestor = "R", Act_Date = DateTime.Today, Deact_Date = DateTime.Today, ReqDate = DateTime.Today });
                    Assert.Equal("S", notice.SelectMDTableRecord_FTDNOTICE(connection, command, 1).Rows[0]["SENDER"]);
                }
            }
        }

        [Fact]
        public void RebuildingAnIndexKeepsTheTable()
        {
            using (TempInstall install = new TempInstall())
            {
                // The index methods below run while this value points at the test's database
                // folder.
                TempInstall.Set(@"\DATABASE", "DIRECTORY", install.Database + "/");
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    CodebaseTable_ABBRCODE abbreviation = new CodebaseTable_ABBRCODE();
                    CodebaseTable_PRODUCT product = new CodebaseTable_PRODUCT();
                    new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                    abbreviation.CreateMDTable_ABBRCODE(connection, command);
                    abbreviation.PopulateMDTable_ABBRCODE(connection, command);
                    product.CreateMDTable_PRODUCT(connection, command);
                    product.PopulateMDTable_PRODUCT(connection, command);
                    new CodebaseTable_FTDNOTICE().CreateMDTable_FTDNOTICE(connection, command);
                    // The index steps run on a reopened connection, after the create and populate
                    // work has been closed.
                    connection.Close();
                    connection.Open();

                    abbreviation.CreateMDTableIndex_ABBRCODE(connection, command);
                    product.CreateMDTableIndex_PRODUCT(connection, command);
                    new CodebaseTable_FTDNOTICE().CreateMDTableIndex_FTDNOTICE(connection, command);
                    // Rebuilding the indexes keeps the data: 22 codes and one product remain, and
                    // the FTDNOTICE file is still there.
                    Assert.Equal(22, abbreviation.SelectMDTableRecord_ABBRCODE(connection, command, "").Rows.Count);
                    Assert.Single(product.SelectMDTableRecord_PRODUCT(connection, command, "").Rows);
                    Assert.True(File.Exists(Path.Combine(install.Database, "FTDNOTICE.dbf")));
                }
            }
        }
    }
}
