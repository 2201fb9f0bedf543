/*
 * Maps one row of the MSG table in a Visual FoxPro database to a property bag, and runs the SQL
 * that creates, indexes, inserts, updates, selects, deletes and packs that table through the
 * VFPOLEDB provider. Most methods take an open OleDbConnection and a shared OleDbCommand from the
 * caller and clear that command's parameters first. They report problems only by writing to
 * CodebaseTable_LOG, so the bool methods that take the caller's connection return true even when
 * they have only logged a failure. The two Tran methods and SelectMDTableRecord_MSG_New read the
 * database folder from the current user's registry instead, open their own connection to MSG.DBF
 * and close it when done. The table has to exist before any index, insert, select or delete call
 * can succeed.
 */
namespace DAL
{
    #region

    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using Microsoft.Win32;

    #endregion

    /// <summary>
    /// Each instance serves two roles: it is the data carrier passed in as the record argument, and
    /// it is the object whose methods run the SQL. The methods read the fields of the record they
    /// are given, never those of their own instance.
    /// </summary>
    public class CodebaseTable_MSG
    {
        #region Init Variables and Properties
        /// <summary>
        /// Maps to the ID column. It is written as-is on insert and is the key in the WHERE clause
        /// of the delete and update methods; in the select methods a value of 0 or less means no ID
        /// filter.
        /// </summary>
        private int msgID = 0;

        public int MsgID
        {
            get { return this.msgID; }
            set { this.msgID = value; }
        }


        private string service = string.Empty;

        public string Service
        {
            get { return this.service; }
            set { this.service = value; }
        }


        private string type = string.Empty;

        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }


        /// <summary>
        /// The select methods filter on this whenever it is not the empty string, and the update
        /// writes it only when it is neither null nor empty.
        /// </summary>
        private string mercnum = string.Empty;

        public string Mercnum
        {
            get { return this.mercnum; }
            set { this.mercnum = value; }
        }


        /// <summary>
        /// Stored in a logical column on insert; no update path in this class changes INOUT
        /// afterwards.
        /// </summary>
        private bool inout = false;

        public bool Inout
        {
            get { return this.inout; }
            set { this.inout = value; }
        }


        private string recipient = string.Empty;

        public string Recipient
        {
            get { return this.recipient; }
            set { this.recipient = value; }
        }


        private string city = string.Empty;

        public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }


        /// <summary>
        /// Defaults to the moment the object is built. A record whose date fields were never set
        /// therefore stores its construction time in RECVDATE when inserted, and the same holds for
        /// the other DateTime fields.
        /// </summary>
        private DateTime recvDate = DateTime.Now;

        public DateTime RecvDate
        {
            get { return this.recvDate; }
            set { this.recvDate = value; }
        }


        /// <summary>
        /// Backs RECVDATO, which is declared as a date (D) column rather than a datetime (T); the
        /// parameterless test insert fills it with today's date at midnight.
        /// </summary>
        private DateTime recvDato = DateTime.Now;

        public DateTime RecvDato
        {
            get { return this.recvDato; }
            set { this.recvDato = value; }
        }


        /// <summary>
        /// Written by the update only when non-empty; the RELATEDS index tag is keyed on its first
        /// six characters.
        /// </summary>
        private string related = string.Empty;

        public string Related
        {
            get { return this.related; }
            set { this.related = value; }
        }


        private bool viewed = false;

        public bool Viewed
        {
            get { return this.viewed; }
            set { this.viewed = value; }
        }


        /// <summary>
        /// UpdateMDTableRecord_MSG sends this to VIEWEDTIME only in the same SET clause as VIEWED,
        /// so it is written there only while Viewed is true.
        /// </summary>
        private DateTime viewedTime = DateTime.Now;

        public DateTime ViewedTime
        {
            get { return this.viewedTime; }
            set { this.viewedTime = value; }
        }


        /// <summary>
        /// Setting this true makes UpdateMDTableRecord_MSG write both PRINTED and PRINTTIME; false
        /// leaves both columns untouched.
        /// </summary>
        private bool printed = false;

        public bool Printed
        {
            get { return this.printed; }
            set { this.printed = value; }
        }


        private DateTime printTime = DateTime.Now;

        /// <summary>
        /// The property is named PrintedTime but reads and writes printTime, which the insert and
        /// update methods bind to the PRINTTIME column.
        /// </summary>
        public DateTime PrintedTime
        {
            get { return this.printTime; }
            set { this.printTime = value; }
        }


        private string florist = string.Empty;

        public string Florist
        {
            get { return this.florist; }
            set { this.florist = value; }
        }


        private string othFlorist = string.Empty;

        public string OthFlorist
        {
            get { return this.othFlorist; }
            set { this.othFlorist = value; }
        }


        private DateTime delvDate = DateTime.Now;

        public DateTime DelvDate
        {
            get { return this.delvDate; }
            set { this.delvDate = value; }
        }


        /// <summary>
        /// Stored in DIRECTID. The insert and update methods bind it as OleDbType.Numeric, and the
        /// update skips it while it is 0.
        /// </summary>
        private long directID = 0;

        public long DirectID
        {
            get { return this.directID; }
            set { this.directID = value; }
        }


        /// <summary>
        /// Has no initializer, so it starts as the enum value 0. UpdateMDTableRecord_MSG treats 0
        /// as "leave STATUS unchanged", while the insert methods pass the enum value itself as the
        /// parameter.
        /// </summary>
        private MessageStatus status;

        public MessageStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
        }


        /// <summary>
        /// Bound as OleDbType.Numeric on insert; no update path writes CUSTID.
        /// </summary>
        private long custID = 0;

        public long CustID
        {
            get { return this.custID; }
            set { this.custID = value; }
        }


        private string reference = string.Empty;

        public string Reference
        {
            get { return this.reference; }
            set { this.reference = value; }
        }
        #endregion

        #region Table Checking
        /// <summary>
        /// Reports whether MSG.dbf exists in the folder that MDRegistry.GetMDDatabaseDirectory
        /// returns. Only the file's presence is checked, not whether it opens as a table. The
        /// result starts as true, so an exception swallowed below leaves the answer true.
        /// </summary>
        public bool MDTableExists_MSG()
        {
            bool returnValue = true;
            string tableName = string.Empty;

            tableName = "MSG";

            // The path is built by plain concatenation: a folder of C:\Data gives C:\Data\MSG.dbf.
            string dialerPath = MDRegistry.GetMDDatabaseDirectory();
            string dbfPath = dialerPath + "\\" + tableName + ".dbf";

            try
            {
                // Only a missing file turns the result false.
                if (!File.Exists(dbfPath))
                {
                    returnValue = false;
                }
            }
            catch
            {
            }

            return returnValue;
        }
        #endregion

        #region CreateMDTables - Creates table without connection
        /// <summary>
        /// Creates MSG and all of its index tags over a short-lived connection of its own, opened
        /// on the given database folder. Unlike the other creators, it returns false when the path
        /// is null or empty or when any step throws, and true otherwise.
        /// </summary>
        public bool CreateMDTables_MSG(string dialerDatabasePath)
        {
            // An empty path returns false before any connection object is built.
            if (string.IsNullOrEmpty(dialerDatabasePath)) return false;

            // Only Provider and Data Source are set; every other connection option keeps the
            // provider's default.
            System.Data.OleDb.OleDbConnectionStringBuilder connectionString = new System.Data.OleDb.OleDbConnectionStringBuilder();
            connectionString["Provider"] = "VFPOLEDB.1";
            connectionString["Data Source"] = dialerDatabasePath;
            string connStr = connectionString.ConnectionString;

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;
            tableName = "MSG";

            try
            {
                using (OleDbConnection conn = new OleDbConnection(connStr))
                {
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        conn.Open();

                        // If the connection is not open, the whole create-and-index sequence is
                        // skipped, and the method still returns true.
                        if (conn.State == ConnectionState.Open)
                        {
                            stmt.Append("CREATE TABLE ");
                            stmt.Append(tableName);
                            stmt.Append(" (");
                            // Column types use FoxPro notation: N(n) is numeric with n digits,
                            // C(n) is fixed-width character, L is logical, T is datetime and D is
                            // date. The widths of ID, STATUS, DIRECTID and CUSTID here are one
                            // larger than in CreateMDTable_MSG, and these columns carry no NOT
                            // NULL, so the two creators produce tables that differ.
                            stmt.Append("ID N(17)");
                            stmt.Append(",");
                            stmt.Append("STATUS N(2)");
                            stmt.Append(",");
                            stmt.Append("SERVICE C(3)");
                            stmt.Append(",");
                            stmt.Append("TYPE C(3)");
                            stmt.Append(",");
                            stmt.Append("MERCNUM C(11)");
                            stmt.Append(",");
                            stmt.Append("INOUT L(1)");
                            stmt.Append(",");
                            stmt.Append("RECIPIENT C(45)");
                            stmt.Append(",");
                            stmt.Append("CITY C(45)");
                            stmt.Append(",");
                            stmt.Append("RECVDATE T(8)");
                            stmt.Append(",");
                            stmt.Append("RECVDATO D(8)");
                            stmt.Append(",");
                            stmt.Append("RELATED C(11)");
                            stmt.Append(",");
                            stmt.Append("VIEWED L(1)");
                            stmt.Append(",");
                            stmt.Append("VIEWEDTIME T(8)");
                            stmt.Append(",");
                            stmt.Append("PRINTED L(1)");
                            stmt.Append(",");
                            stmt.Append("PRINTTIME T(8)");
                            stmt.Append(",");
                            stmt.Append("FLORIST C(9)");
                            stmt.Append(",");
                            stmt.Append("OTHFLORIST C(9)");
                            stmt.Append(",");
                            stmt.Append("DELVDATE D(8)");
                            stmt.Append(",");
                            stmt.Append("DIRECTID N(19)");
                            stmt.Append(",");
                            stmt.Append("CUSTID N(7)");
                            stmt.Append(",");
                            stmt.Append("REFERENCE C(25)");
                            stmt.Append(")");
                            // The CREATE TABLE has to complete before the table is opened and
                            // indexed below.
                            cmd.CommandText = stmt.ToString();
                            cmd.ExecuteNonQuery();
                            // EXECSCRIPT runs the bracketed text as FoxPro code inside the
                            // provider. Here it opens MSG with exclusive access in an unused work
                            // area before the INDEX ON commands run.
                            cmd.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                            cmd.ExecuteNonQuery();

                            // Each INDEX ON ... TAG adds one tag named after its column, and each
                            // is sent as its own command. The same tag list appears in
                            // CreateMDTable_MSG and CreateMDTableIndex_MSG, so a new tag has to be
                            // added in all three places.
                            cmd.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON SERVICE TAG SERVICE])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON DIRECTID TAG DIRECTID])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON MERCNUM TAG MERCNUM])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON TYPE TAG TYPE])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON INOUT TAG INOUT])";
                            cmd.ExecuteNonQuery();
                            // The RECIPIENT and CITY tags are keyed on UPPER() of the column, so
                            // values that differ only in letter case, such as Smith and SMITH,
                            // share one key.
                            cmd.CommandText = "EXECSCRIPT([INDEX ON UPPER(RECIPIENT) TAG RECIPIENT])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON UPPER(CITY) TAG CITY])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON RECVDATE TAG RECVDATE])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON RECVDATO TAG RECVDATO])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON FLORIST TAG FLORIST])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON OTHFLORIST TAG OTHFLORIST])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON RELATED TAG RELATED])";
                            cmd.ExecuteNonQuery();
                            // RELATEDS is keyed on the first six characters of RELATED. A value
                            // ABCDEF-1234 is indexed as ABCDEF, so all values sharing that prefix
                            // sit together.
                            cmd.CommandText = "EXECSCRIPT([INDEX ON LEFT(RELATED,6) TAG RELATEDS])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON VIEWED TAG VIEWED])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON PRINTED TAG PRINTED])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON STATUS TAG STATUS])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON CUSTID TAG CUSTID])";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "EXECSCRIPT([INDEX ON REFERENCE TAG REFERENCE])";
                            cmd.ExecuteNonQuery();
                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, from opening the connection to the last tag, ends here with false.
                // Nothing is logged, and a table created before the failure stays in place.
                return false;
            }

            finally
            {
                connectionString = null;
                stmt = null;
            }

            return true;
        }
        #endregion

        #region CreateMDTables - Creates tables with open connection
        /// <summary>
        /// Builds the MSG table on the caller's open connection and command with every column
        /// declared NOT NULL, then opens it exclusively and creates the same tags. Failures,
        /// including a closed connection, are only logged, and the method returns true in every
        /// case. The caller's command is left holding the last INDEX script as its CommandText.
        /// </summary>
        public bool CreateMDTable_MSG(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;
            tableName = "MSG";
            // Clearing first means no parameters left on the shared command from a previous call
            // stay attached to this DDL.
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    stmt.Append("CREATE TABLE ");
                    stmt.Append(tableName);
                    stmt.Append(" (");
                    // With NOT NULL on every column, an insert has to supply a value for each one.
                    // The insert methods always bind all 21 columns, and the record's string
                    // fields start as empty strings rather than null.
                    stmt.Append("ID N(16) NOT NULL"); 
                    stmt.Append(",");
                    stmt.Append("STATUS N(1) NOT NULL"); 
                    stmt.Append(",");
                    stmt.Append("SERVICE C(3) NOT NULL"); 
                    stmt.Append(",");
                    stmt.Append("TYPE C(3) NOT NULL"); 
                    stmt.Append(",");
                    stmt.Append("MERCNUM C(11) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("INOUT L(1) NOT NULL"); 
                    stmt.Append(",");
                    stmt.Append("RECIPIENT C(45) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("CITY C(45) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("RECVDATE T(8) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("RECVDATO D(8) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("RELATED C(11) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("VIEWED L(1) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("VIEWEDTIME T(8) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("PRINTED L(1) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("PRINTTIME T(8) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("FLORIST C(9) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("OTHFLORIST C(9) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("DELVDATE D(8) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("DIRECTID N(18) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("CUSTID N(6) NOT NULL");
                    stmt.Append(",");
                    stmt.Append("REFERENCE C(25) NOT NULL");
                    stmt.Append(")");

                    command.CommandText = stmt.ToString();

                    #region DEBUG INFO
                    // Debug logging: the LINQ chain starts from the command text and appends " -
                    // Param: name = value,  " for every parameter whose value is not null. For one
                    // ID parameter of 5 this gives a line such as DELETE FROM MSG WHERE `ID` =  ?
                    // - Param: ID = 5,  . Here the command has no parameters, so only the CREATE
                    // TABLE text is logged.
                    if (Constants.IsDebug)
                    {
                        string info = command.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        // GetCurrentMethod supplies this method's name, which becomes the source
                        // recorded with the log entry.
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    // The CREATE runs after the debug log is written, so a logged statement is the
                    // one about to execute, not proof that it succeeded.
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON SERVICE TAG SERVICE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON DIRECTID TAG DIRECTID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON MERCNUM TAG MERCNUM])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON TYPE TAG TYPE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON INOUT TAG INOUT])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(RECIPIENT) TAG RECIPIENT])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CITY) TAG CITY])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON RECVDATE TAG RECVDATE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON RECVDATO TAG RECVDATO])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON FLORIST TAG FLORIST])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON OTHFLORIST TAG OTHFLORIST])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON RELATED TAG RELATED])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON LEFT(RELATED,6) TAG RELATEDS])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON VIEWED TAG VIEWED])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON PRINTED TAG PRINTED])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON STATUS TAG STATUS])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON CUSTID TAG CUSTID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON REFERENCE TAG REFERENCE])";
                    command.ExecuteNonQuery();

                }
                else
                {
                    // A closed connection is logged at error level and the table is not created;
                    // the method still returns true.
                    log.Message = "Table Connection State not open.  Table not created.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, so the log does not record which step
                // failed. Any tags created before the failure remain.
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                stmt = null;
            }

            return true;
        }
        #endregion

        #region CreateMDTableIndex - Creates table index
        /// <summary>
        /// Rebuilds every index tag of MSG. It deletes MSG.cdx from the folder that MDRegistry
        /// reports, then opens the table exclusively on the caller's connection and reissues each
        /// INDEX ON. The .cdx path comes from the registry, not from the connection, so both have
        /// to point at the same folder for the right file to be replaced. Returns true in all
        /// cases.
        /// </summary>
        public bool CreateMDTableIndex_MSG(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            string tableName = string.Empty;
            tableName = "MSG";

            string dialerPath = MDRegistry.GetMDDatabaseDirectory();
            string dbfPath = dialerPath + "\\" + tableName + ".dbf";
            string cdxPath = dialerPath + "\\" + tableName + ".cdx";

            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    // Deleting MSG.cdx first means every INDEX ON below starts a fresh compound
                    // index file rather than adding to old tags. If the file is locked,
                    // File.Delete throws and the catch logs the message.
                    if (File.Exists(cdxPath))
                    {
                        File.Delete(cdxPath);
                    }

                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON SERVICE TAG SERVICE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON DIRECTID TAG DIRECTID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON MERCNUM TAG MERCNUM])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON TYPE TAG TYPE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON INOUT TAG INOUT])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(RECIPIENT) TAG RECIPIENT])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CITY) TAG CITY])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON RECVDATE TAG RECVDATE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON RECVDATO TAG RECVDATO])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON FLORIST TAG FLORIST])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON OTHFLORIST TAG OTHFLORIST])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON RELATED TAG RELATED])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON LEFT(RELATED,6) TAG RELATEDS])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON VIEWED TAG VIEWED])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON PRINTED TAG PRINTED])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON STATUS TAG STATUS])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON CUSTID TAG CUSTID])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON REFERENCE TAG REFERENCE])";
                    command.ExecuteNonQuery();

                    // On success, a debug-level line naming the table records the reindex; the
                    // closed-connection branch below logs at error level instead.
                    if (Constants.IsDebug)
                    {
                        log.Message = "Table " + tableName + " Reindexed.";
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                }
                else
                {
                    log.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                log = null;
            }

            return true;
        }
        #endregion

        #region InsertMDTableRecord - Inserts a new record using connection
        /// <summary>
        /// Inserts one row built from every field of record, using the caller's open connection and
        /// command. Values go through positional ? placeholders, so the Add calls below have to
        /// stay in the same order as the column list; the parameter names serve only as labels.
        /// Failures are logged, and the method returns true either way.
        /// </summary>
        public bool InsertMDTableRecord_MSG(OleDbConnection connection, OleDbCommand command, CodebaseTable_MSG record)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;
            string dbName = string.Empty;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    // The statement lists 21 columns and 21 placeholders. Adding a column means
                    // adding it to the column list, to the values clause and to the parameter
                    // calls, all at matching positions.
                    stmt.Append("Insert into MSG ( ");
                    stmt.Append("ID");
                    stmt.Append(",SERVICE");
                    stmt.Append(",TYPE");
                    stmt.Append(",MERCNUM");
                    stmt.Append(",INOUT");
                    stmt.Append(",RECIPIENT");
                    stmt.Append(",CITY");
                    stmt.Append(",RECVDATE");
                    stmt.Append(",RECVDATO");
                    stmt.Append(",RELATED");
                    stmt.Append(",VIEWED");
                    stmt.Append(",VIEWEDTIME");
                    stmt.Append(",PRINTED");
                    stmt.Append(",PRINTTIME");
                    stmt.Append(",FLORIST");
                    stmt.Append(",OTHFLORIST");
                    stmt.Append(",DELVDATE");
                    stmt.Append(",DIRECTID");
                    stmt.Append(",STATUS");
                    stmt.Append(",CUSTID");
                    stmt.Append(",REFERENCE");
                    stmt.Append(") values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

                    // The command is attached to the given connection here, so a command that was
                    // bound to another connection is moved to this one.
                    command.Connection = connection;
                    command.Parameters.Clear();
                    command.CommandText = stmt.ToString();
                    // AddWithValue infers each OLE DB type from the .NET value: int for ID, string
                    // for the character columns, bool for the logical ones and DateTime for the
                    // date and datetime columns.
                    command.Parameters.AddWithValue("ID", record.MsgID);
                    command.Parameters.AddWithValue("SERVICE", record.Service);
                    command.Parameters.AddWithValue("TYPE", record.Type);
                    command.Parameters.AddWithValue("MERCNUM", record.Mercnum);
                    command.Parameters.AddWithValue("INOUT", record.Inout);
                    command.Parameters.AddWithValue("RECIPIENT", record.Recipient);
                    command.Parameters.AddWithValue("CITY", record.City);
                    command.Parameters.AddWithValue("RECVDATE", record.RecvDate);
                    command.Parameters.AddWithValue("RECVDATO", record.RecvDato);
                    command.Parameters.AddWithValue("RELATED", record.Related);
                    command.Parameters.AddWithValue("VIEWED", record.Viewed);
                    command.Parameters.AddWithValue("VIEWEDTIME", record.ViewedTime);
                    command.Parameters.AddWithValue("PRINTED", record.Printed);
                    command.Parameters.AddWithValue("PRINTTIME", record.PrintedTime);
                    command.Parameters.AddWithValue("FLORIST", record.Florist);
                    command.Parameters.AddWithValue("OTHFLORIST", record.OthFlorist);
                    command.Parameters.AddWithValue("DELVDATE", record.DelvDate);
                    // DIRECTID and CUSTID are long fields, but they are bound as OleDbType.Numeric
                    // explicitly rather than left to type inference.
                    command.Parameters.Add("DIRECTID", OleDbType.Numeric).Value = record.DirectID;
                    // Status is passed as the enum value itself here, whereas
                    // UpdateMDTableRecord_MSG casts it to int.
                    command.Parameters.AddWithValue("STATUS", record.Status);
                    command.Parameters.Add("CUSTID", OleDbType.Numeric).Value = record.CustID;
                    command.Parameters.AddWithValue("REFERENCE", record.Reference);

                    #region DEBUG INFO
                    if (Constants.IsDebug)
                    {
                        string info = command.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    command.ExecuteNonQuery();
                }
                else
                {
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                stmt = null;
                log = null;
                // Setting command to null clears only this method's copy of the reference. The
                // caller's command object stays usable and still holds this insert's text and
                // parameters.
                command = null;
            }

            return true;
        }
        #endregion
        #region DeleteMDTableRecord - Deletes a specific record using connection
        /// <summary>
        /// Deletes the rows whose ID equals record.MsgID and, when packTable is true, packs MSG. In
        /// FoxPro, DELETE only marks rows as deleted; PACK rewrites the table without them, and it
        /// needs the exclusive USE issued just before it. Every outcome returns true.
        /// </summary>
        public bool DeleteMDTableRecord_MSG(OleDbConnection connection, OleDbCommand command, CodebaseTable_MSG record, Boolean packTable)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    stmt.Append("DELETE FROM MSG ");

                    stmt.Append("WHERE `ID` =  ? ");
                    command.CommandText = stmt.ToString();
                    // Only MsgID is read from record; an ID of 0 deletes rows whose ID is 0.
                    command.Parameters.AddWithValue("ID", record.MsgID);

                    #region DEBUG INFO
                    if (Constants.IsDebug)
                    {
                        string info = command.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    command.ExecuteNonQuery();

                    // Without packing, the deleted rows stay in the file, marked, until a later
                    // PackMDTable_MSG call or a packing delete.
                    if (packTable == true)
                    {
                        // Parameters are cleared before the script commands so that the DELETE's
                        // ID parameter is not sent with them.
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE MSG IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    log.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                stmt = null;
                log = null;
            }

            return true;
        }
        #endregion

        #region Cleanup for DELETING VIEWED/PRINTED RECORDS
        /// <summary>
        /// Deletes every MSG row whose RECVDATE falls more than _days days before today, then
        /// optionally packs the table as the single-row delete does. Returns true whatever happens.
        /// </summary>
        public bool DeleteMDTableRecordForCleanup_MSG(OleDbConnection connection, OleDbCommand command, CodebaseTable_MSG record, Boolean packTable, Int32 _days)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();

            string tableName = string.Empty;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    stmt.Append("DELETE FROM MSG ");

                    // The day count is concatenated into the SQL rather than bound; because it is
                    // an Int32, only digits and a minus sign can appear. With _days = 30 the
                    // clause is WHERE `recvdate` < DATE() -  30, which removes rows received
                    // before the date 30 days back. With -5 it becomes DATE() -  -5, a date five
                    // days ahead.
                    stmt.Append("WHERE `recvdate` < DATE() -  " + _days.ToString());
                    command.CommandText = stmt.ToString();

                    #region DEBUG INFO
                    if (Constants.IsDebug)
                    {
                        string info = command.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    command.ExecuteNonQuery();

                    if (packTable == true)
                    {
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE MSG IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    log.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                stmt = null;
                log = null;
            }

            return true;
        }
        #endregion
        #region UpdateMDTableRecord - Updates a specific record using connection

        /// <summary>
        /// Writes only the fields of record that hold a non-default value, then matches the row by
        /// ID. An empty string, a Status of 0, a DirectID of 0 and a false flag all mean "leave
        /// this column alone", so this method cannot set a field back to empty, zero or false.
        /// SERVICE, TYPE, INOUT, RECIPIENT, CITY, the date columns, FLORIST, CUSTID and REFERENCE
        /// are never written here.
        /// </summary>
        public bool UpdateMDTableRecord_MSG(OleDbConnection connection, OleDbCommand command, CodebaseTable_MSG record)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    tableName = "MSG";
                    // q is the separator placed before each assignment: empty for the first one
                    // and ", " after that, so the SET list never starts with a comma.
                    string q = string.Empty;
                    stmt.Append("UPDATE " + tableName + " SET ");

                    if (!string.IsNullOrEmpty(record.Mercnum))
                    {
                        stmt.Append(q);
                        stmt.Append("`MERCNUM` =  ? ");
                        command.Parameters.AddWithValue("MERCNUM", record.Mercnum);
                        q = ", ";
                    }

                    if (!string.IsNullOrEmpty(record.Related))
                    {
                        stmt.Append(q);
                        stmt.Append("`RELATED` =  ? ");
                        command.Parameters.AddWithValue("RELATED", record.Related);
                        q = ", ";
                    }

                    if (record.Status != 0)
                    {
                        stmt.Append(q);
                        stmt.Append("`STATUS` =  ? ");
                        // The cast sends the enum's numeric value to STATUS.
                        command.Parameters.AddWithValue("STATUS", (int)record.Status);
                        q = ", ";
                    }

                    if (record.DirectID != 0)
                    {
                        stmt.Append(q);
                        stmt.Append("`DIRECTID` =  ? ");
                        command.Parameters.Add("DIRECTID", OleDbType.Numeric).Value = record.DirectID;
                        q = ", ";
                    }

                    if (!string.IsNullOrEmpty(record.OthFlorist))
                    {
                        stmt.Append(q);
                        stmt.Append("`OTHFLORIST` =  ? ");
                        command.Parameters.AddWithValue("OTHFLORIST", record.OthFlorist);
                        q = ", ";
                    }

                    // VIEWED and VIEWEDTIME are set together. The time written is whatever
                    // ViewedTime holds, which is the object's construction time if it was never
                    // assigned.
                    if (record.Viewed)
                    {
                        stmt.Append(q);
                        stmt.Append("`VIEWED` =  ? ");
                        command.Parameters.AddWithValue("VIEWED", record.Viewed);
                        stmt.Append(", `VIEWEDTIME` =  ? ");
                        command.Parameters.AddWithValue("VIEWEDTIME", record.ViewedTime);
                        q = ", ";
                    }

                    if (record.Printed)
                    {
                        stmt.Append(q);
                        stmt.Append("`PRINTED` =  ? ");
                        command.Parameters.AddWithValue("PRINTED", record.Printed);
                        stmt.Append(", `PRINTTIME` =  ? ");
                        command.Parameters.AddWithValue("PRINTTIME", record.PrintedTime);
                        q = ", ";
                    }

                    // The ID placeholder comes last in the text and its parameter is added last,
                    // which keeps the positions aligned. For example, Mercnum X with Viewed true
                    // gives UPDATE MSG SET `MERCNUM` =  ? , `VIEWED` =  ? , `VIEWEDTIME` =  ?
                    // WHERE `ID` =  ? with parameters MERCNUM, VIEWED, VIEWEDTIME and ID in that
                    // order.
                    stmt.Append("WHERE `ID` =  ?");
                    command.Parameters.AddWithValue("ID", record.MsgID);

                    command.CommandText = stmt.ToString();

                    #region DEBUG INFO
                    if (Constants.IsDebug)
                    {
                        string info = command.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    command.ExecuteNonQuery();
                }
                else
                {
                    log.Message = "Unable to update record.  Connection is not open.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                stmt = null;
                log = null;
            }

            return true;
        }

        #endregion

        #region SelectMDTableRecord - Returns a data table object with the specified record in it
        /// <summary>
        /// Returns MSG rows filtered by MsgID when it is greater than 0, and by Mercnum when it is
        /// non-empty. If neither is set, all rows are returned. It uses its own command on the
        /// given connection, and only clears the parameters of the caller's command.
        /// </summary>
        public DataTable SelectMDTableRecord_MSG(OleDbConnection connection, OleDbCommand command, CodebaseTable_MSG record)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;

            DataTable returnValue = new DataTable();
            // The query itself runs on the new cmd, which is bound to the given connection and has
            // no transaction assigned.
            command.Parameters.Clear();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            cmd.Parameters.Clear();

            try
            {
                    stmt.Append("SELECT ");
                    stmt.Append(" ID ");
                    stmt.Append(", SERVICE ");
                    stmt.Append(", TYPE ");
                    stmt.Append(", MERCNUM ");
                    stmt.Append(", INOUT ");
                    stmt.Append(", RECIPIENT ");
                    stmt.Append(", CITY ");
                    stmt.Append(", RECVDATE ");
                    stmt.Append(", RECVDATO ");
                    stmt.Append(", RELATED ");
                    stmt.Append(", VIEWED ");
                    stmt.Append(", VIEWEDTIME ");
                    stmt.Append(", PRINTED ");
                    stmt.Append(", PRINTTIME ");
                    stmt.Append(", FLORIST ");
                    stmt.Append(", OTHFLORIST ");
                    stmt.Append(", DELVDATE ");
                    stmt.Append(", DIRECTID ");
                    stmt.Append(", STATUS ");
                    stmt.Append(", CUSTID ");
                    stmt.Append(", REFERENCE ");
                    stmt.Append("FROM MSG ");

                    if (record.MsgID > 0)
                    {
                        stmt.Append("WHERE `ID` =  ? ");
                        cmd.Parameters.AddWithValue("ID", record.MsgID);
                    }

                    // A null Mercnum is not equal to "", so it still adds the MERCNUM clause, with
                    // a null parameter value. With MsgID 5 and Mercnum X, the text ends in WHERE
                    // `ID` =  ? AND `MERCNUM` =  ? and the parameters are ID then MERCNUM.
                    if (record.Mercnum != "")
                    {                        
                        stmt.Append(record.MsgID > 0 ? "AND `MERCNUM` =  ? " : "WHERE `MERCNUM` =  ? ");
                        cmd.Parameters.AddWithValue("MERCNUM", record.Mercnum);
                    }

                    cmd.CommandText = stmt.ToString();

                    #region DEBUG INFO
                    if (Constants.IsDebug)
                    {
                        string info = cmd.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(cmd.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    // Load is called only when rows exist. An empty result therefore returns a
                    // DataTable with no columns as well as no rows, and callers that look up
                    // column names have to allow for that.
                    OleDbDataReader reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        returnValue.Load(reader);
                    }

                    reader.Close();
                    reader = null;
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                cmd = null;
                stmt = null;
                log = null;
            }
            // On any exception the empty table is returned, so an empty result can mean either no
            // match or a logged failure.
            return returnValue;
        }
        #endregion

        #region PackMDTable - Clean-up actions, pack table
        /// <summary>
        /// Opens MSG exclusively on the caller's connection and packs it, removing rows that
        /// earlier DELETE statements only marked. If another connection has the table open, the
        /// exclusive USE fails and the error is logged. The result is true in every case.
        /// </summary>
        public bool PackMDTable_MSG(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            string tableName = string.Empty;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    command.Parameters.Clear();
                    // The USE has to come before PACK, because PACK works on the table opened
                    // exclusively. Parameters are cleared before each script so nothing from an
                    // earlier statement is sent with it.
                    command.CommandText = "EXECSCRIPT([USE MSG IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    log.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                    log.Source = SetMethodName.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    SetMethodName = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }
            finally
            {
                log = null;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Returns the largest ID in MSG as an int, 1 when the table is empty, and 0 when any step
        /// throws. The COUNT runs first; on zero rows the method returns 1 without querying MAX,
        /// which over an empty table yields null. For example, IDs 3, 7 and 12 give a count of 3,
        /// then max(Id) = 12, and 12 is returned.
        /// </summary>
        public int getMaxIDMSGTable( OleDbConnection connection)
        {
            int returnValue = 0;
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            cmd.Parameters.Clear();
            try
            {
                cmd.Parameters.Clear();              
                cmd.CommandText = "Select count (*) from MSG";
                cmd.Connection = connection;
                OleDbDataAdapter da1 = new OleDbDataAdapter(cmd);
                DataSet ds1 = new DataSet();
                da1.Fill(ds1);

                // The count is read through ToString and int.Parse, so this works whatever numeric
                // type the provider returns for COUNT(*).
                if (ds1.Tables[0].Rows.Count > 0 && int.Parse(ds1.Tables[0].Rows[0][0].ToString()) > 0)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "select max(Id) from Msg ";
                    OleDbDataReader reader = cmd.ExecuteReader();

                    // The maximum is also parsed from its string form; a value that int.Parse
                    // rejects throws into the empty catch, and the method returns 0.
                    if (reader.HasRows)
                        if (reader.Read())
                            returnValue = int.Parse(reader.GetValue(0).ToString());
                    reader.Close();
                }
                else { return 1; }

            }
            catch (Exception)
            {

            }
            finally
            {
                cmd = null;
            }
            return returnValue;
        }

        #region Cleanup for SELECTING VIEWED/PRINTED RECORDS
        /// <summary>
        /// Returns the full MSG rows whose RECVDATE lies more than _numOfDays days before today,
        /// the same condition DeleteMDTableRecordForCleanup_MSG uses for that count. Text that is
        /// not a whole number makes int.Parse throw; the message is logged and an empty table is
        /// returned.
        /// </summary>
        public DataTable SelectMDTableRecordForCleanup_MSG(OleDbConnection connection, OleDbCommand command, String _numOfDays)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder stmt = new StringBuilder();
            string tableName = string.Empty;

            DataTable returnValue = new DataTable();
            command.Parameters.Clear();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            cmd.Parameters.Clear();

            try
            {
                    stmt.Append("SELECT ");
                    stmt.Append(" ID ");
                    stmt.Append(", SERVICE ");
                    stmt.Append(", TYPE ");
                    stmt.Append(", MERCNUM ");
                    stmt.Append(", INOUT ");
                    stmt.Append(", RECIPIENT ");
                    stmt.Append(", CITY ");
                    stmt.Append(", RECVDATE ");
                    stmt.Append(", RECVDATO ");
                    stmt.Append(", RELATED ");
                    stmt.Append(", VIEWED ");
                    stmt.Append(", VIEWEDTIME ");
                    stmt.Append(", PRINTED ");
                    stmt.Append(", PRINTTIME ");
                    stmt.Append(", FLORIST ");
                    stmt.Append(", OTHFLORIST ");
                    stmt.Append(", DELVDATE ");
                    stmt.Append(", DIRECTID ");
                    stmt.Append(", STATUS ");
                    stmt.Append(", CUSTID ");
                    stmt.Append(", REFERENCE ");
                    stmt.Append("FROM MSG ");

                    // Parsing and reformatting the count means only digits and a sign reach the
                    // SQL, and int.Parse accepts leading or trailing spaces. The text 30 yields
                    // WHERE `RECVDATE` <  DATE() - 30.
                    stmt.Append("WHERE `RECVDATE` <  DATE() - " + int.Parse(_numOfDays).ToString());

                    cmd.CommandText = stmt.ToString();

                    #region DEBUG INFO
                    if (Constants.IsDebug)
                    {
                        string info = cmd.Parameters
                            .Cast<OleDbParameter>()
                                   .Where(p => p != null)
                                   .Where(p => p.Value != null)
                                   .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                   .Aggregate(cmd.CommandText, (current, parameter) => current + parameter);
                        log.Message = info;
                        MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                        log.Source = SetMethodName.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        SetMethodName = null;
                    }
                    #endregion

                    OleDbDataReader reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        returnValue.Load(reader);
                    }

                    reader.Close();
                    reader = null;
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                log.Source = SetMethodName.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                SetMethodName = null;
            }

            finally
            {
                cmd = null;
                stmt = null;
                log = null;
            }
            return returnValue;
        }
        #endregion
   


     /// <summary>
     /// Inserts record in its own transaction over a dedicated connection rather than one supplied
     /// by the caller. The folder comes from the DIRECTORY value under the registry path in
     /// HKEY_CURRENT_USER, and the connection targets MSG.DBF with Exclusive set to Yes. The insert
     /// is committed on success, or logged and rolled back on failure; the method returns true in
     /// both cases.
     /// </summary>
     public bool InsertMDTableRecordTran_MSG(CodebaseTable_MSG record)
     {
         RegistryKey hk = Registry.CurrentUser;

         string mRPath = String.Empty;

         mRPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
         var directory = MDRegistry.GetKeyValue(mRPath, "DIRECTORY", hk);
         string DBDirectory = directory;

         System.Data.OleDb.OleDbConnectionStringBuilder connectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
         connectionStringBuilder["Provider"] = "VFPOLEDB.1";
         // Data Source names the DBF file itself rather than the folder the other methods use; a
         // directory of C:\Data gives C:\Data\MSG.DBF.
         connectionStringBuilder["Data Source"] = DBDirectory + "\\MSG.DBF";        
         // Exclusive, Collate, MaxBufferSize and Mode are provider options passed through as
         // strings. SelectMDTableRecord_MSG_New sets only Mode, and the parameterless insert sets
         // none of them.
         connectionStringBuilder["Exclusive"] = "Yes";
         connectionStringBuilder["Collate"] = "ASCII";
         connectionStringBuilder["MaxBufferSize"] = "2048";
         connectionStringBuilder["Mode"] = "ReadWrite";

         string connectionString = connectionStringBuilder.ConnectionString;

         StringBuilder stmt = new StringBuilder();
        
         string tableName = string.Empty;
         string dbName = string.Empty;

         OleDbConnection conn = new OleDbConnection(connectionString);       

         OleDbCommand cmd = new OleDbCommand();

         OleDbTransaction transaction = null;

         try
         {
                 conn.Open();
                 // cmd.Transaction has to be set to this transaction: an OleDbCommand run on a
                 // connection that has a pending local transaction must carry that transaction.
                 transaction = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                 cmd.Connection = conn;
                 cmd.Transaction = transaction;

                 stmt.Append("Insert into MSG ( ");
                 stmt.Append("ID");
                 stmt.Append(",SERVICE");
                 stmt.Append(",TYPE");
                 stmt.Append(",MERCNUM");
                 stmt.Append(",INOUT");
                 stmt.Append(",RECIPIENT");
                 stmt.Append(",CITY");
                 stmt.Append(",RECVDATE");
                 stmt.Append(",RECVDATO");
                 stmt.Append(",RELATED");
                 stmt.Append(",VIEWED");
                 stmt.Append(",VIEWEDTIME");
                 stmt.Append(",PRINTED");
                 stmt.Append(",PRINTTIME");
                 stmt.Append(",FLORIST");
                 stmt.Append(",OTHFLORIST");
                 stmt.Append(",DELVDATE");
                 stmt.Append(",DIRECTID");
                 stmt.Append(",STATUS");
                 stmt.Append(",CUSTID");
                 stmt.Append(",REFERENCE");
                 stmt.Append(") values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

                 cmd.Parameters.Clear();
                 cmd.CommandText = stmt.ToString();
                 // These are the same 21 positional parameters in the same order as in
                 // InsertMDTableRecord_MSG, so a change to the column list has to be mirrored in
                 // both places.
                 cmd.Parameters.AddWithValue("ID", record.MsgID);
                 cmd.Parameters.AddWithValue("SERVICE", record.Service);
                 cmd.Parameters.AddWithValue("TYPE", record.Type);
                 cmd.Parameters.AddWithValue("MERCNUM", record.Mercnum);
                 cmd.Parameters.AddWithValue("INOUT", record.Inout);
                 cmd.Parameters.AddWithValue("RECIPIENT", record.Recipient);
                 cmd.Parameters.AddWithValue("CITY", record.City);
                 cmd.Parameters.AddWithValue("RECVDATE", record.RecvDate);
                 cmd.Parameters.AddWithValue("RECVDATO", record.RecvDato);
                 cmd.Parameters.AddWithValue("RELATED", record.Related);
                 cmd.Parameters.AddWithValue("VIEWED", record.Viewed);
                 cmd.Parameters.AddWithValue("VIEWEDTIME", record.ViewedTime);
                 cmd.Parameters.AddWithValue("PRINTED", record.Printed);
                 cmd.Parameters.AddWithValue("PRINTTIME", record.PrintedTime);
                 cmd.Parameters.AddWithValue("FLORIST", record.Florist);
                 cmd.Parameters.AddWithValue("OTHFLORIST", record.OthFlorist);
                 cmd.Parameters.AddWithValue("DELVDATE", record.DelvDate);
                 cmd.Parameters.Add("DIRECTID", OleDbType.Numeric).Value = record.DirectID;
                 cmd.Parameters.AddWithValue("STATUS", record.Status);
                 cmd.Parameters.Add("CUSTID", OleDbType.Numeric).Value = record.CustID;
                 cmd.Parameters.AddWithValue("REFERENCE", record.Reference);

                 #region DEBUG INFO
                 if (Constants.IsDebug)
                 {
                     CodebaseTable_LOG doSomethingDL_ITD = new CodebaseTable_LOG();
                     string info = cmd.Parameters
                         .Cast<OleDbParameter>()
                                .Where(p => p != null)
                                .Where(p => p.Value != null)
                                .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                .Aggregate(cmd.CommandText, (current, parameter) => current + parameter);
                     doSomethingDL_ITD.Message = info;
                     MethodBase SetMethodNameDL_ITD = MethodInfo.GetCurrentMethod();
                     doSomethingDL_ITD.Source = SetMethodNameDL_ITD.Name;
                     doSomethingDL_ITD.LogMessage(doSomethingDL_ITD.Source, "", (int)Constants.StatusType.DEBUG, doSomethingDL_ITD.Message);
                     SetMethodNameDL_ITD = null;


                     doSomethingDL_ITD = null;
                 }
                 #endregion

                 cmd.ExecuteNonQuery();

                 // Commit follows the single insert. If ExecuteNonQuery throws, control skips the
                 // commit and goes to the rollback below.
                 transaction.Commit();
            
        }
         catch (Exception ex)
         {
             CodebaseTable_LOG doSomethingDL_ITD = new CodebaseTable_LOG();
             doSomethingDL_ITD.Message = ex.Message;
             MethodBase SetMethodNameDL_ITD = MethodInfo.GetCurrentMethod();
             doSomethingDL_ITD.Source = SetMethodNameDL_ITD.Name;
             doSomethingDL_ITD.LogMessage(doSomethingDL_ITD.Source, "", (int)Constants.StatusType.ERROR, doSomethingDL_ITD.Message);
             SetMethodNameDL_ITD = null;
             // transaction is still null when Open or BeginTransaction threw, and then there is
             // nothing to roll back.
             if (transaction != null)
                 transaction.Rollback();
             doSomethingDL_ITD = null;
         }
         finally
         {
             stmt = null;          
             cmd = null;
             // conn is created before the try, so it is non-null here, and closing it in finally
             // releases the exclusive open on both paths.
             conn.Close();
         }

         return true;
     }


     /// <summary>
     /// Runs the same filtered SELECT as SelectMDTableRecord_MSG, but over its own connection to
     /// MSG.DBF, found through the registry. It uses a ReadCommitted transaction that is committed
     /// right after ExecuteReader and before the rows are loaded. The connection closes in finally
     /// once the rows are in the DataTable. The table is returned empty when nothing matched or
     /// when any step failed.
     /// </summary>
     public DataTable SelectMDTableRecord_MSG_New(CodebaseTable_MSG record)
     {
         RegistryKey hk = Registry.CurrentUser;

         string mRPath = String.Empty;

         mRPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
         var directory = MDRegistry.GetKeyValue(mRPath, "DIRECTORY", hk);
         string DBDirectory = directory;

         System.Data.OleDb.OleDbConnectionStringBuilder connectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
         connectionStringBuilder["Provider"] = "VFPOLEDB.1";
         connectionStringBuilder["Data Source"] = DBDirectory + "\\MSG.DBF";
         // Only Mode is added to Provider and Data Source; no Exclusive option is set for this
         // read.
         connectionStringBuilder["Mode"] = "ReadWrite";

         string connectionString = connectionStringBuilder.ConnectionString;

         CodebaseTable_LOG log = new CodebaseTable_LOG();

         StringBuilder stmt = new StringBuilder();
         string tableName = string.Empty;

         DataTable returnValue = new DataTable();
         OleDbConnection conn = new OleDbConnection(connectionString);       

         OleDbCommand cmd = new OleDbCommand();
         cmd.Connection = conn;
         cmd.Parameters.Clear();

         OleDbTransaction transaction = null;

         try
         {
             conn.Open();
             transaction = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
             cmd.Transaction = transaction;
             stmt.Append("SELECT ");
             stmt.Append(" ID ");
             stmt.Append(", SERVICE ");
             stmt.Append(", TYPE ");
             stmt.Append(", MERCNUM ");
             stmt.Append(", INOUT ");
             stmt.Append(", RECIPIENT ");
             stmt.Append(", CITY ");
             stmt.Append(", RECVDATE ");
             stmt.Append(", RECVDATO ");
             stmt.Append(", RELATED ");
             stmt.Append(", VIEWED ");
             stmt.Append(", VIEWEDTIME ");
             stmt.Append(", PRINTED ");
             stmt.Append(", PRINTTIME ");
             stmt.Append(", FLORIST ");
             stmt.Append(", OTHFLORIST ");
             stmt.Append(", DELVDATE ");
             stmt.Append(", DIRECTID ");
             stmt.Append(", STATUS ");
             stmt.Append(", CUSTID ");
             stmt.Append(", REFERENCE ");
             stmt.Append("FROM MSG ");

             // The filter rules match SelectMDTableRecord_MSG: ID when MsgID is above 0, MERCNUM
             // when it is not the empty string, joined by AND when both apply.
             if (record.MsgID > 0)
             {
                 stmt.Append("WHERE `ID` =  ? ");
                 cmd.Parameters.AddWithValue("ID", record.MsgID);
             }

             if (record.Mercnum != "")
             {
                 stmt.Append(record.MsgID > 0 ? "AND `MERCNUM` =  ? " : "WHERE `MERCNUM` =  ? ");
                 cmd.Parameters.AddWithValue("MERCNUM", record.Mercnum);
             }

             cmd.CommandText = stmt.ToString();

             #region DEBUG INFO
             if (Constants.IsDebug)
             {
                 string info = cmd.Parameters
                     .Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(cmd.CommandText, (current, parameter) => current + parameter);
                 log.Message = info;
                 MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
                 log.Source = SetMethodName.Name;
                 log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                 SetMethodName = null;
             }
             #endregion

             OleDbDataReader reader = cmd.ExecuteReader();
             transaction.Commit();
             if (reader.HasRows)
             {
                 returnValue.Load(reader);
             }

             reader.Close();
             reader = null;
         }
         catch (Exception ex)
         {
             log.Message = ex.Message;
             MethodBase SetMethodName = MethodInfo.GetCurrentMethod();
             log.Source = SetMethodName.Name;
             log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
             SetMethodName = null;
         }
         finally
         {
             cmd = null;
             stmt = null;
             log = null;
             conn.Close();
         }
         return returnValue;
     }



     /// <summary>
     /// Builds a fixed sample record in code and inserts it through its own connection and
     /// transaction, taking no input from the caller. The connection sets only Provider and Data
     /// Source. A failure is logged and rolled back, and the method returns true regardless.
     /// </summary>
     public bool InsertMDTableRecordTran_MSG()
     {
         RegistryKey hk = Registry.CurrentUser;

         string mRPath = String.Empty;

         mRPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
         var directory = MDRegistry.GetKeyValue(mRPath, "DIRECTORY", hk);
         string DBDirectory = directory;

         System.Data.OleDb.OleDbConnectionStringBuilder connectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
         connectionStringBuilder["Provider"] = "VFPOLEDB.1";
         connectionStringBuilder["Data Source"] = DBDirectory + "\\MSG.DBF";

         string connectionString = connectionStringBuilder.ConnectionString;

         StringBuilder stmt = new StringBuilder();

         string tableName = string.Empty;
         string dbName = string.Empty;

         OleDbConnection conn = new OleDbConnection(connectionString);

         OleDbCommand cmd = new OleDbCommand();
      

         OleDbTransaction transaction = null;

         // Every call inserts the same values with MsgID 1. Recipient and City keep their
         // empty-string defaults, and Reference is set to empty.
         CodebaseTable_MSG record = new CodebaseTable_MSG();

         record.MsgID = 1;
         record.Service = "CALBETEC";
         record.Type = "GEN";
         record.Mercnum = "A9999A-9999";
         record.Inout = true;
         record.RecvDate = DateTime.Now;
         // Formatting now as a short date string and parsing it back drops the time of day, so
         // 14:35 on a given day becomes midnight of that day, which suits the date-only RECVDATO
         // column.
         record.RecvDato = DateTime.Parse(DateTime.Now.ToShortDateString());
         record.Related = "A9999A-9999";
         record.Viewed = true;
         record.ViewedTime = DateTime.Now;
         record.Printed = true;
         record.PrintedTime = DateTime.Now;
         record.Florist = "99-9999AA";
         record.OthFlorist = "99-9999AA";
         record.DelvDate = DateTime.Now;
         record.DirectID = 0;
         record.Status =  MessageStatus.Processed;
         record.CustID = 0;
         record.Reference = "";

         try
         {
             conn.Open();
             // Unspecified leaves the isolation level to the provider, unlike the ReadCommitted
             // used by the other transactional methods.
             transaction = conn.BeginTransaction(System.Data.IsolationLevel.Unspecified);
             cmd.Connection = conn;
             cmd.Transaction = transaction;
             stmt.Append("Insert into MSG ( ");
             stmt.Append("ID");
             stmt.Append(",SERVICE");
             stmt.Append(",TYPE");
             stmt.Append(",MERCNUM");
             stmt.Append(",INOUT");
             stmt.Append(",RECIPIENT");
             stmt.Append(",CITY");
             stmt.Append(",RECVDATE");
             stmt.Append(",RECVDATO");
             stmt.Append(",RELATED");
             stmt.Append(",VIEWED");
             stmt.Append(",VIEWEDTIME");
             stmt.Append(",PRINTED");
             stmt.Append(",PRINTTIME");
             stmt.Append(",FLORIST");
             stmt.Append(",OTHFLORIST");
             stmt.Append(",DELVDATE");
             stmt.Append(",DIRECTID");
             stmt.Append(",STATUS");
             stmt.Append(",CUSTID");
             stmt.Append(",REFERENCE");
             stmt.Append(") values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

             cmd.Parameters.Clear();
             cmd.CommandText = stmt.ToString();
             cmd.Parameters.AddWithValue("ID", record.MsgID);
             cmd.Parameters.AddWithValue("SERVICE", record.Service);
             cmd.Parameters.AddWithValue("TYPE", record.Type);
             cmd.Parameters.AddWithValue("MERCNUM", record.Mercnum);
             cmd.Parameters.AddWithValue("INOUT", record.Inout);
             cmd.Parameters.AddWithValue("RECIPIENT", record.Recipient);
             cmd.Parameters.AddWithValue("CITY", record.City);
             cmd.Parameters.AddWithValue("RECVDATE", record.RecvDate);
             cmd.Parameters.AddWithValue("RECVDATO", record.RecvDato);
             cmd.Parameters.AddWithValue("RELATED", record.Related);
             cmd.Parameters.AddWithValue("VIEWED", record.Viewed);
             cmd.Parameters.AddWithValue("VIEWEDTIME", record.ViewedTime);
             cmd.Parameters.AddWithValue("PRINTED", record.Printed);
             cmd.Parameters.AddWithValue("PRINTTIME", record.PrintedTime);
             cmd.Parameters.AddWithValue("FLORIST", record.Florist);
             cmd.Parameters.AddWithValue("OTHFLORIST", record.OthFlorist);
             cmd.Parameters.AddWithValue("DELVDATE", record.DelvDate);
             cmd.Parameters.Add("DIRECTID", OleDbType.Numeric).Value = record.DirectID;
             cmd.Parameters.AddWithValue("STATUS", record.Status);
             cmd.Parameters.Add("CUSTID", OleDbType.Numeric).Value = record.CustID;
             cmd.Parameters.AddWithValue("REFERENCE", record.Reference);

             #region DEBUG INFO
             if (Constants.IsDebug)
             {
                 CodebaseTable_LOG doSomethingDL_ITD = new CodebaseTable_LOG();
                 string info = cmd.Parameters
                     .Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(cmd.CommandText, (current, parameter) => current + parameter);
                 doSomethingDL_ITD.Message = info;
                 MethodBase SetMethodNameDL_ITD = MethodInfo.GetCurrentMethod();
                 doSomethingDL_ITD.Source = SetMethodNameDL_ITD.Name;
                 doSomethingDL_ITD.LogMessage(doSomethingDL_ITD.Source, "", (int)Constants.StatusType.DEBUG, doSomethingDL_ITD.Message);
                 SetMethodNameDL_ITD = null;


                 doSomethingDL_ITD = null;
             }
             #endregion

             cmd.ExecuteNonQuery();

             transaction.Commit();

         }
         catch (Exception ex)
         {
             CodebaseTable_LOG doSomethingDL_ITD = new CodebaseTable_LOG();
             doSomethingDL_ITD.Message = ex.Message;
             MethodBase SetMethodNameDL_ITD = MethodInfo.GetCurrentMethod();
             doSomethingDL_ITD.Source = SetMethodNameDL_ITD.Name;
             doSomethingDL_ITD.LogMessage(doSomethingDL_ITD.Source, "", (int)Constants.StatusType.ERROR, doSomethingDL_ITD.Message);
             SetMethodNameDL_ITD = null;
             if (transaction != null)
                 transaction.Rollback();
             doSomethingDL_ITD = null;
         }
         finally
         {
             stmt = null;
             cmd = null;
             conn.Close();
         }

         return true;
     }



    }
}
