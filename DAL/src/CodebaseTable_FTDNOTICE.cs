/*
 * Stores and manages notice messages in a Visual FoxPro table named FTDNOTICE through the VFP OLE
 * DB provider. One instance holds a single message in its properties and also runs the table
 * operations against a connection and command that the caller supplies. A message is saved as
 * several rows that share MSGID, one row for each slice of the detail text, and MSGIDIDX numbers
 * the slices; two index tags are built for lookups on these columns. All the operations except the
 * top-level create and the select expect an open connection. They clear and reuse the caller's
 * command and log failures through CodebaseTable_LOG instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DAL
{
    /// <summary>
    /// Acts as the in-memory form of one FTDNOTICE message and as the gateway for creating,
    /// indexing, inserting, deleting, selecting and packing that table.
    /// </summary>
    public class CodebaseTable_FTDNOTICE
    {
        /// <summary>
        /// Message key, written to MSGID on every row of the message; the delete overload that
        /// takes an id removes rows by this value.
        /// </summary>
        private int msgID;
        /// <summary>
        /// Slice number within a message, starting at 0; the table column is N(3), so a message can
        /// have at most 1000 slices.
        /// </summary>
        private int msgIDIDX;
        private string msgType = string.Empty;
        private string sender = string.Empty;
        /// <summary>
        /// The date fields default to the moment the instance is created; insert drops the time
        /// part of Act_Date and Deact_Date.
        /// </summary>
        private DateTime act_Date = DateTime.Now;
        private DateTime deact_Date = DateTime.Now;
        private string header = string.Empty;
        private string msgDetail = string.Empty;
        private string requestor = string.Empty;
        private DateTime reqDate = DateTime.Now;
        /// <summary>
        /// Insert does not read this flag and always writes false to VIEWED.
        /// </summary>
        private bool viewed;

        public CodebaseTable_FTDNOTICE()
        {
        }

        public int MsgID
        {
            get { return msgID; }
            set { msgID = value; }
        }

        public int MsgIDIDX
        {
            get { return msgIDIDX; }
            set { msgIDIDX = value; }
        }

        public string MsgType
        {
            get { return msgType; }
            set { msgType = value; }
        }

        public string Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        public DateTime Act_Date
        {
            get { return act_Date; }
            set { act_Date = value; }
        }

        public DateTime Deact_Date
        {
            get { return deact_Date; }
            set { deact_Date = value; }
        }

        public string Header
        {
            get { return header; }
            set { header = value; }
        }

        public string MsgDetail
        {
            get { return msgDetail; }
            set { msgDetail = value; }
        }

        public string Requestor
        {
            get { return requestor; }
            set { requestor = value; }
        }

        public DateTime ReqDate
        {
            get { return reqDate; }
            set { reqDate = value; }
        }

        public bool Viewed
        {
            get { return viewed; }
            set { viewed = value; }
        }

        /// <summary>
        /// Creates FTDNOTICE through CreateMDTable_FTDNOTICE, opening and closing its own
        /// connection. It returns false for an empty path or for any exception,
        /// and true otherwise, including when the connection fails to open.
        /// </summary>
        public bool CreateMDTables_FTDNOTICE(string dialerDatabasePath)
        {
            // An empty or null path returns before a connection string is built.
            if (string.IsNullOrEmpty(dialerDatabasePath))
            {
                return false;
            }

            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            // VFPOLEDB.1 is the Visual FoxPro OLE DB provider; the Data Source is the database
            // path the caller passed in.
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = dialerDatabasePath;
            string connectionString = builder.ConnectionString;
            StringBuilder sql = new StringBuilder();
            string tableName = "FTDNOTICE";

            try
            {
                // The using blocks dispose the command and the connection even when an exception
                // is thrown partway through.
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand command = connection.CreateCommand())
                    {
                        // If Open throws, the catch below returns false; the state check after it
                        // only guards the call to the table creator.
                        connection.Open();
                        if (connection.State == ConnectionState.Open)
                        {
                            // CreateMDTable_FTDNOTICE logs its own errors and returns true, so a
                            // failed CREATE TABLE, such as when the table already exists, still
                            // gives true here.
                            CreateMDTable_FTDNOTICE(connection, command);
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Only exceptions that escape the table creator reach this point, which mostly
                // means a failure to build or open the connection.
                return false;
            }

            return true;
        }

        public bool CreateMDTable_FTDNOTICE(OleDbConnection connection, OleDbCommand command)
        {
            // A new logger is created on each call; it carries the message and source name into
            // LogMessage.
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sql = new StringBuilder();
            string tableName = "FTDNOTICE";
            // The shared command may still hold parameters from an earlier call; the DDL uses
            // none, so they are cleared first.
            command.Parameters.Clear();

            try
            {
                // If the connection is not open, the table is not created, an error is logged, and
                // the method still returns true.
                if (connection.State == ConnectionState.Open)
                {
                    sql.Append("CREATE TABLE ");
                    sql.Append(tableName);
                    sql.Append(" (");
                    // VFP column types: N(width) is numeric, C(width) is fixed-width character, T
                    // is datetime and L is logical, and every column is NOT NULL.
                    sql.Append("MSGID N(17) NOT NULL");
                    sql.Append(",");
                    sql.Append("MSGIDIDX N(3) NOT NULL");
                    sql.Append(",");
                    sql.Append("MSGTYPE C(20) NOT NULL");
                    sql.Append(",");
                    sql.Append("SENDER C(50) NOT NULL");
                    sql.Append(",");
                    sql.Append("ACT_DATE T(8) NOT NULL");
                    sql.Append(",");
                    sql.Append("DEACT_DATE T(8) NOT NULL");
                    sql.Append(",");
                    // HEADER and MSGDETAIL are both C(254), so a long detail text has to be cut
                    // into slices across rows before insert.
                    sql.Append("HEADER C(254) NOT NULL");
                    sql.Append(",");
                    sql.Append("MSGDETAIL C(254) NOT NULL");
                    sql.Append(",");
                    sql.Append("REQUESTOR C(50) NOT NULL");
                    sql.Append(",");
                    sql.Append("REQDATE T(8) NOT NULL");
                    sql.Append(",");
                    sql.Append("VIEWED L(1) NOT NULL");
                    sql.Append(")");
                    command.CommandText = sql.ToString();

                    // In debug mode the DDL text is logged before it runs.
                    if (Constants.IsDebug)
                    {
                        log.Message = DescribeCommand(command);
                        MethodBase method = MethodBase.GetCurrentMethod();
                        log.Source = method.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                    }

                    // CREATE TABLE runs first; the index steps below need the table to exist.
                    command.ExecuteNonQuery();
                    // SELECT(0) opens the table in an unused work area, and EXCLUSIVE gives the
                    // sole access that index building needs.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    // The MSGID tag supports lookups and deletes of every row of a message.
                    command.CommandText = "EXECSCRIPT([INDEX ON MSGID TAG MSGID])";
                    command.ExecuteNonQuery();
                    // STR pads each number to a fixed width, so the joined key sorts as message
                    // then slice. For example, MSGID 42 with slice 1 gives fifteen spaces, "42",
                    // two spaces and "1".
                    command.CommandText = "EXECSCRIPT([INDEX ON STR(MSGID,17,0) + STR(MSGIDIDX,3,0) TAG MSGIDIDX])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // A closed connection falls through to here; nothing is run, and the method
                    // still reports true.
                    log.Message = "Table Connection State not open.  Table not created.";
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
            }

            // The caller cannot tell success from a logged failure by this return value.
            return true;
        }

        /// <summary>
        /// Rebuilds the MSGID and MSGIDIDX tags on the open connection. The file path comes from
        /// the registry directory plus "FTDNOTICE.cdx". Failures are only logged, and the method
        /// always returns true.
        /// </summary>
        public bool CreateMDTableIndex_FTDNOTICE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            string tableName = "FTDNOTICE";
            // The registry directory is joined to the file name with no separator, so it must
            // already end with one for the path to point inside the directory.
            string databaseDirectory = MDRegistry.GetMDDatabaseDirectory();
            // The .cdx file holds the table's compound index tags; deleting it makes the INDEX
            // commands build both tags from scratch.
            string tableFile = databaseDirectory + tableName + ".cdx";
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    // The file is deleted only when it exists, so a table with no index file goes
                    // straight to building one.
                    if (File.Exists(tableFile))
                    {
                        File.Delete(tableFile);
                    }

                    // The table is opened exclusively in a fresh work area, as index creation
                    // requires, before the two tags are rebuilt with the same expressions
                    // CreateMDTable_FTDNOTICE uses.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON MSGID TAG MSGID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON STR(MSGID,17,0) + STR(MSGIDIDX,3,0) TAG MSGIDIDX])";
                    command.ExecuteNonQuery();

                    if (Constants.IsDebug)
                    {
                        log.Message = "Table Reindexed.";
                        MethodBase method = MethodBase.GetCurrentMethod();
                        log.Source = method.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                    }
                }
                else
                {
                    log.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
            }

            return true;
        }

        /// <summary>
        /// Writes one message as one row per chunk of MsgDetail. The chunks share MsgID and are
        /// numbered from 0 in MSGIDIDX. All other columns repeat on every row. An empty MsgDetail
        /// produces no chunks, so no row is written. A null MsgDetail throws, and that exception is
        /// caught and logged. When an exception is caught, the rows already written for this MsgID
        /// are deleted and the method returns false; otherwise it returns true.
        /// </summary>
        public bool InsertMDTableRecord_FTDNOTICE(OleDbConnection connection, OleDbCommand command, CodebaseTable_FTDNOTICE record)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sql = new StringBuilder();
            // Counts the rows written so far, so the catch block knows whether a partial message
            // has to be removed.
            int insertedRows = 0;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sql.Append("Insert into FTDNOTICE ( ");
                    sql.Append("MSGID");
                    sql.Append(",MSGIDIDX");
                    sql.Append(",MSGTYPE");
                    sql.Append(",SENDER");
                    sql.Append(",ACT_DATE");
                    sql.Append(",DEACT_DATE");
                    sql.Append(",HEADER");
                    sql.Append(",MSGDETAIL");
                    sql.Append(",REQUESTOR");
                    sql.Append(",REQDATE");
                    sql.Append(",VIEWED");
                    // The eleven ? placeholders are positional in OLE DB, so the parameters below
                    // must be added in exactly this column order.
                    sql.Append(") values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
                    // The command is bound to the given connection so it runs there even if it was
                    // created elsewhere.
                    command.Connection = connection;
                    command.Parameters.Clear();

                    // Each slice becomes one row. For example, with a slice size of 100, a
                    // 250-character detail gives three rows with MSGIDIDX 0, 1 and 2 holding 100,
                    // 100 and 50 characters.
                    IList<string> chunks = SplitIntoChunks(record.MsgDetail, Constants.MSG_XML_FIELD_SIZE_XML);
                    for (int index = 0; index < chunks.Count; index++)
                    {
                        // The SQL text is the same on every pass; only the parameter values change
                        // between rows.
                        command.CommandText = sql.ToString();
                        string chunk = chunks[index];
                        command.Parameters.AddWithValue("MSGID", record.MsgID);
                        command.Parameters.AddWithValue("MSGIDIDX", index);
                        command.Parameters.AddWithValue("MSGTYPE", record.MsgType);
                        command.Parameters.AddWithValue("SENDER", record.Sender);
                        // Formatting to a short date string and parsing it back with the current
                        // culture drops the time part, so a 14:30 value is stored as 00:00 on the
                        // same day.
                        string actDate = record.Act_Date.ToShortDateString();
                        command.Parameters.AddWithValue("ACT_DATE", Convert.ToDateTime(actDate));
                        string deactDate = record.Deact_Date.ToShortDateString();
                        command.Parameters.AddWithValue("DEACT_DATE", Convert.ToDateTime(deactDate));
                        command.Parameters.AddWithValue("HEADER", record.Header);
                        command.Parameters.AddWithValue("MSGDETAIL", chunk);
                        command.Parameters.AddWithValue("REQUESTOR", record.Requestor);
                        // ReqDate goes through its string form and back. The out target is this
                        // instance's own reqDate field, so the call also changes this object's
                        // ReqDate. If parsing fails, the current time is written instead.
                        if (DateTime.TryParse(record.ReqDate.ToString(), out reqDate))
                        {
                            command.Parameters.AddWithValue("REQDATE", reqDate);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("REQDATE", DateTime.Now);
                        }
                        // New rows always start unviewed, whatever the record's Viewed property
                        // holds.
                        command.Parameters.AddWithValue("VIEWED", false);

                        if (Constants.IsDebug)
                        {
                            log.Message = DescribeCommand(command);
                            MethodBase method = MethodBase.GetCurrentMethod();
                            log.Source = method.Name;
                            log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        }

                        command.ExecuteNonQuery();
                        insertedRows++;
                        // Clearing after each row stops the next row's values from being appended
                        // after this row's eleven parameters.
                        command.Parameters.Clear();
                    }
                }
                else
                {
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                // Rollback is skipped when nothing was written, so the failing case costs no extra
                // delete. packTable is false, so the deleted rows are only marked and not packed.
                if (insertedRows > 0)
                {
                    DeleteMDTableRecord_FTDNOTICE(connection, command, record.MsgID, false);
                }
                return false;
            }

            return true;
        }

        public bool DeleteMDTableRecord_FTDNOTICE(OleDbConnection connection, OleDbCommand command, int msgID, bool packTable)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sql = new StringBuilder();
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sql.Append("DELETE FROM FTDNOTICE ");
                    // Rows are only marked deleted by VFP until a PACK; every slice row with this
                    // MSGID is matched.
                    sql.Append("WHERE `MSGID` =  ? ");
                    command.CommandText = sql.ToString();
                    command.Parameters.AddWithValue("MSGID", msgID);

                    if (Constants.IsDebug)
                    {
                        log.Message = DescribeCommand(command);
                        MethodBase method = MethodBase.GetCurrentMethod();
                        log.Source = method.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                    }

                    command.ExecuteNonQuery();

                    // When packTable is true, the table is reopened exclusively and packed so that
                    // the marked rows are removed for good; PACK cannot run without exclusive use.
                    if (packTable)
                    {
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE FTDNOTICE IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    log.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
            }

            // Both a closed connection and a caught exception still return true, so callers cannot
            // detect a failed delete from the result.
            return true;
        }

        public bool DeleteMDTableRecord_FTDNOTICE(OleDbConnection connection, OleDbCommand command, bool viewed, bool packTable)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sql = new StringBuilder();
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sql.Append("DELETE FROM FTDNOTICE ");
                    // The WHERE clause compares VIEWED with a bound parameter that is always set
                    // to true, so this overload removes every row marked viewed.
                    sql.Append("WHERE `VIEWED` =  ? ");
                    command.CommandText = sql.ToString();
                    command.Parameters.AddWithValue("VIEWED", true);

                    if (Constants.IsDebug)
                    {
                        log.Message = DescribeCommand(command);
                        MethodBase method = MethodBase.GetCurrentMethod();
                        log.Source = method.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                    }

                    command.ExecuteNonQuery();

                    // Packing follows the same exclusive-open then PACK sequence as the id-based
                    // overload.
                    if (packTable)
                    {
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE FTDNOTICE IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    log.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
            }

            return true;
        }

        /// <summary>
        /// Returns the rows of one message when msgID is above zero, or every row when it is zero
        /// or negative. An empty DataTable comes back when there are no rows or when an error is
        /// logged.
        /// </summary>
        public DataTable SelectMDTableRecord_FTDNOTICE(OleDbConnection connection, OleDbCommand command, int msgID)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sql = new StringBuilder();
            DataTable table = new DataTable();
            command.Parameters.Clear();
            // The query runs on a new command bound to the given connection, not on the caller's;
            // the caller's command is only cleared of parameters.
            OleDbCommand selectCommand = new OleDbCommand();
            selectCommand.Connection = connection;
            selectCommand.Parameters.Clear();

            try
            {
                sql.Append("SELECT ");
                sql.Append(" MSGID ");
                sql.Append(", MSGIDIDX ");
                sql.Append(", MSGTYPE ");
                sql.Append(", SENDER ");
                sql.Append(", ACT_DATE ");
                sql.Append(", DEACT_DATE ");
                sql.Append(", HEADER ");
                sql.Append(", MSGDETAIL ");
                sql.Append(", REQUESTOR ");
                sql.Append(", REQDATE ");
                sql.Append(", VIEWED ");
                sql.Append("FROM FTDNOTICE ");
                // The filter and its single positional parameter are added together so the ? count
                // always matches the parameter count.
                if (msgID > 0)
                {
                    sql.Append("WHERE `MSGID` =  ? ");
                    selectCommand.Parameters.AddWithValue("MSGID", msgID);
                }
                // Rows are sorted by MSGID only; the query sets no order among the slices of one
                // message.
                sql.Append("ORDER BY MSGID ");
                selectCommand.CommandText = sql.ToString();

                if (Constants.IsDebug)
                {
                    log.Message = DescribeCommand(selectCommand);
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                }

                OleDbDataReader reader = selectCommand.ExecuteReader();
                // Load is called only when rows exist, so an empty result leaves the table with no
                // columns at all.
                if (reader.HasRows)
                {
                    table.Load(reader);
                }
                // The reader is closed on the success path; an exception before this line goes to
                // the catch without closing it.
                reader.Close();
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
            }

            // Callers get the same table object whether the query succeeded, found nothing, or
            // failed and was logged.
            return table;
        }

        /// <summary>
        /// Removes rows already marked deleted, for example after deletes that ran with packTable
        /// false.
        /// </summary>
        public bool PackMDTable_FTDNOTICE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    command.Parameters.Clear();
                    // PACK needs the table open exclusively, so the table is opened in a fresh
                    // work area first.
                    command.CommandText = "EXECSCRIPT([USE FTDNOTICE IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    log.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase method = MethodBase.GetCurrentMethod();
                    log.Source = method.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase method = MethodBase.GetCurrentMethod();
                log.Source = method.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
            }

            // Like the other maintenance methods, it returns true whether the pack ran, the
            // connection was closed, or an exception was logged.
            return true;
        }

        /// <summary>
        /// Builds debug log text: the command text followed by " - Param: name = value,  " for each
        /// parameter whose value is not null. For example, "DELETE FROM FTDNOTICE WHERE `MSGID` =
        /// ?  - Param: MSGID = 42,  ".
        /// </summary>
        private static string DescribeCommand(OleDbCommand command)
        {
            // Aggregate seeds the result with CommandText, so a command with no parameters logs
            // just its SQL.
            return command.Parameters.Cast<OleDbParameter>()
                .Where(p => p != null)
                .Where(p => p.Value != null)
                .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                .Aggregate(command.CommandText, (current, parameter) => current + parameter);
        }

        /// <summary>
        /// Splits text into consecutive pieces of at most chunkSize characters, and the last piece
        /// holds the remainder. Empty text yields an empty list.
        /// </summary>
        private IList<string> SplitIntoChunks(string text, int chunkSize)
        {
            List<string> chunks = new List<string>();
            // The position moves forward by chunkSize each pass, so chunkSize must be positive for
            // the loop to end; a null text throws when Length is read.
            for (int position = 0; position < text.Length; position += chunkSize)
            {
                chunks.Add(new string(text.Skip(position).Take(chunkSize).ToArray()));
            }
            return chunks;
        }
    }
}
