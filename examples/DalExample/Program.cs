// DAL's calls as a caller makes them, on the installed database (./run DalExample): prints what each returned.
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using DAL;

static class DalExample
{
    /// <summary>
    /// Builds a connection string with the Visual FoxPro OLE DB provider and the folder as its data
    /// source, the same form the Installer's Tables helper uses, and opens it before returning, so
    /// callers get a live connection.
    /// </summary>
    static OleDbConnection Open(string folder)
    {
        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
        builder["Provider"] = "VFPOLEDB.1";
        builder["Data Source"] = folder;
        OleDbConnection connection = new OleDbConnection(builder.ConnectionString);
        connection.Open();
        return connection;
    }

    /// <summary>
    /// Nothing is caught, so any failing call ends the run with its exception before this return;
    /// otherwise the result is always 0.
    /// </summary>
    static int Main()
    {
        // A received message: its MSG row, then its XML in MSGXML chunks.
        int id = new CodebaseTable_STATUS().GetNextMessageID();
        // The second call, on a fresh instance, is made only for printing; the rows below all use
        // id, the value from the first call.
        Console.WriteLine("Next message id: " + id + ", then " + new CodebaseTable_STATUS().GetNextMessageID());
        // "Roses are red. " is 15 characters, so the text is 30 × 15 = 450 characters and the
        // whole string is 498 with its tags, long enough to span several MSGXML chunks.
        string xml = "<message><type>GEN</type><text>" + string.Concat(Enumerable.Repeat("Roses are red. ", 30)) + "</text></message>";
        // The same object holds the row's values and is also the instance whose methods store,
        // read and remove it below.
        CodebaseTable_MSG msg = new CodebaseTable_MSG { MsgID = id, Service = "CALBETEC", Type = "GEN", Mercnum = "A1234", Inout = true, Recipient = "Ann Example", City = "Springfield", RecvDate = DateTime.Now, RecvDato = DateTime.Today, ViewedTime = DateTime.Now, PrintedTime = DateTime.Now, Florist = "00-0000", OthFlorist = "11-1111", DelvDate = DateTime.Today, Status = MessageStatus.Processed };
        Console.WriteLine("Stored MSG row: " + msg.InsertMDTableRecordTran_MSG(msg));
        // MsgXmlID = id ties the XML to the MSG row stored just above.
        Console.WriteLine("Stored MSGXML (" + xml.Length + " characters): " + new CodeBaseTable_MSGXML().InsertMDTableRecord_MSGXML_Tran(new CodeBaseTable_MSGXML { MsgXmlID = id, Xml = xml }));
        DataTable chunks = new CodeBaseTable_MSGXML().SelectMDTableRecord_MSGXML_New(id);
        // The chunks are joined in the order the rows come back; under the stub provider, every
        // plain SELECT gets ORDER BY rowid, so that is the order they were stored in.
        string back = string.Concat(chunks.Rows.Cast<DataRow>().Select(r => r["XML"].ToString()));
        // xml has no leading or trailing whitespace, so Trim drops only padding around the
        // reassembled text before the comparison.
        Console.WriteLine("Read back " + chunks.Rows.Count + " chunks, whole: " + (back.Trim() == xml) + ": " + back.Trim());
        // A new object carrying only MsgID is the key; Rows[0] throws if the row was not stored.
        Console.WriteLine("MSG row read back: " + string.Join(" | ", msg.SelectMDTableRecord_MSG_New(new CodebaseTable_MSG { MsgID = id }).Rows[0].ItemArray));

        // One command is bound to this connection and reused by every call in the block; both are
        // disposed at its end.
        using (OleDbConnection connection = Open(MDRegistry.GetMDDatabaseDirectory()))
        using (OleDbCommand command = new OleDbCommand { Connection = connection })
        {
            // The outgoing queue.
            CodebaseTable_MSGQ queue = new CodebaseTable_MSGQ();
            // The count is read on the same connection right after the insert, and at 78 right
            // after the delete, so the two lines show the queue before and after.
            Console.WriteLine("Queued: " + queue.InsertMDTableRecord_MSGQ(connection, command, id) + ", queue count " + queue.GetMessageQueueCount(connection));
            // Unlike its neighbours, this overload is given no connection or command.
            Console.WriteLine("Queue rows: " + queue.SelectMDTableRecord_MSGQ_NEW(0).Rows.Count);
            Console.WriteLine("Dequeued: " + queue.DeleteMDTableRecord_MSGQ(connection, command, id, true) + ", queue count " + queue.GetMessageQueueCount(connection));

            // Lookups.
            DataTable type = new CodebaseTable_MSGTYPE().SelectMDTableRecord_MSGTYPE(connection, command, "GEN");
            // Rows[0] throws when no row matches, so this assumes the lookup tables were
            // populated.
            Console.WriteLine("Message type GEN: " + type.Rows[0]["NAME"]);
            // The name just read is fed back into the by-name lookup, so the printed ABBR shows
            // whether the two lookups agree.
            Console.WriteLine("Message type by name: " + new CodebaseTable_MSGTYPE().SelectMDTableRecord_MSGTYPEBYNAME(connection, command, type.Rows[0]["NAME"].ToString()).Rows[0]["ABBR"]);
            Console.WriteLine("Service CALBETEC: " + new CodebaseTable_SERVICE().SelectMDTableRecord_SERVICE(connection, command, "CALBETEC").Rows[0]["NAME"]);
            Console.WriteLine("Active products: " + new CodebaseTable_PRODUCT().SelectMDTableRecord_PRODUCT(connection, command, "").Rows.Count);

            // Cleanup by age, and the log listing.
            Console.WriteLine("Messages older than 90 days: " + msg.SelectMDTableRecordForCleanup_MSG(connection, command, "90").Rows.Count
                + "; removed: " + msg.DeleteMDTableRecordForCleanup_MSG(connection, command, msg, true, 90));
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            log.LogMessage("DalExample", "", (int)Constants.StatusType.DEBUG, "Example run");
            // Concatenation operands are evaluated left to right, so the first count is taken
            // before the delete and the last one after it.
            Console.WriteLine("Log rows: " + log.SelectTableRecord_LOG(connection, command, "").Rows.Count
                + "; older than 30 days removed: " + log.DeleteMDTableRecord_LOG(connection, command, "30", true)
                + "; left: " + log.SelectTableRecord_LOG(connection, command, "").Rows.Count);
            Console.WriteLine("Messages now: " + msg.getMaxIDMSGTable(connection) + " is the highest id");
        }

        // Notices, in the notification folder.
        using (OleDbConnection connection = Open(MDRegistry.GetMDFTDNotificationDatabaseDirectory()))
        using (OleDbCommand command = new OleDbCommand { Connection = connection })
        {
            // The notice reuses the message id and is given an activation date of today and a
            // deactivation date 14 days later.
            CodebaseTable_FTDNOTICE notice = new CodebaseTable_FTDNOTICE { MsgID = id, MsgType = "NOTICE", Sender = "Head office", Header = "Holiday hours", MsgDetail = "Open until noon on the 24th.", Requestor = "ops", Act_Date = DateTime.Today, Deact_Date = DateTime.Today.AddDays(14), ReqDate = DateTime.Now };
            Console.WriteLine("Notice stored: " + notice.InsertMDTableRecord_FTDNOTICE(connection, command, notice));
            // Rows[0] throws if the insert above stored nothing.
            DataRow row = notice.SelectMDTableRecord_FTDNOTICE(connection, command, id).Rows[0];
            Console.WriteLine("Notice read back: " + row["SENDER"] + " / " + row["HEADER"] + " / " + row["MSGDETAIL"]);
            Console.WriteLine("Notices listed: " + notice.SelectMDTableRecord_FTDNOTICE(connection, command, 0).Rows.Count);
            Console.WriteLine("Notice deleted: " + notice.DeleteMDTableRecord_FTDNOTICE(connection, command, id, true));
        }
        return 0;
    }
}
