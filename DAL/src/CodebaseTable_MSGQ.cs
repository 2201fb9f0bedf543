/*
 * Creates, indexes, fills, queries, deletes from and packs a one-column Visual FoxPro table named
 * MSGQ through the VFPOLEDB provider. Most methods take an open connection and command from the
 * caller. They clear the command's parameters, run SQL or EXECSCRIPT FoxPro commands, and catch
 * every exception, logging it through CodebaseTable_LOG instead of rethrowing. CreateMDTables_MSGQ
 * opens its own connection from a directory path and then hands off to CreateMDTable_MSGQ.
 * SelectMDTableRecord_MSGQ_NEW opens a private connection on each call from a directory read from
 * the registry. When Constants.IsDebug is set, statements and their parameter values are logged at
 * DETAIL level before they run.
 */
namespace DAL
{
    using DAL;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;
    using System.Text;
    using System.Reflection;

    /// <summary>
    /// Codebase Data Accessor Class
    /// </summary>
    public class CodebaseTable_MSGQ
    {
        //Fields
        private int id;
        //Properties
        /// <summary>
        /// Accessors for all fields in table
        /// </summary>
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }


        // CRUD Methods
        /// <summary>
        /// Create a new Table
        /// </summary>
        /// <param name="dialerDatabasePath">database directory</param>
        /// <returns>false if the path is empty or creation failed</returns>
        public bool CreateMDTables_MSGQ(string dialerDatabasePath)
        {
            // A null or empty directory is rejected before any connection is attempted; the only
            // other way this method returns false is an exception caught below.
            if (string.IsNullOrEmpty(dialerDatabasePath))
            {
                return false;
            }
            OleDbConnectionStringBuilder Connection_String_Object;
            Connection_String_Object = new OleDbConnectionStringBuilder();
            // Data Source is the database directory here, so the CREATE TABLE run by
            // CreateMDTable_MSGQ places the free table MSGQ.dbf inside that directory.
            Connection_String_Object["Provider"] = "VFPOLEDB.1";
            Connection_String_Object["Data Source"] = dialerDatabasePath;
            string result = Connection_String_Object.ConnectionString;
            StringBuilder sb;
            sb = new StringBuilder();
            string tableName = string.Empty;
            tableName = "MSGQ";
            try
            {
                // The connection and command are both disposed when the using blocks end, so the
                // command lent to CreateMDTable_MSGQ must not be kept by it afterwards.
                using (OleDbConnection conn = new OleDbConnection(result))
                {
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        conn.Open();
                        // CreateMDTable_MSGQ catches and logs its own failures and returns true,
                        // so a failed CREATE TABLE or INDEX still ends in true here; false comes
                        // only from an empty path or an exception while building or opening the
                        // connection.
                        if (conn.State == ConnectionState.Open)
                        {
                            CreateMDTable_MSGQ(conn, cmd);
                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                Connection_String_Object = null;
                sb = null;
            }
            return true;
        }

        /// <summary>
        /// Create the MSGQ table and its index
        /// </summary>
        /// <param name="connection">open connection</param>
        /// <param name="command">command to use</param>
        /// <returns>always true</returns>
        public bool CreateMDTable_MSGQ(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            // The caller owns the connection and command; the command is expected to be bound to
            // that connection already, because only its parameters and text are changed here.
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            StringBuilder sb;
            sb = new StringBuilder();
            string tableName = string.Empty;
            tableName = "MSGQ";
            // Parameters left from an earlier insert or delete on the same command are cleared,
            // since OLE DB sends parameters by position and stray values would travel with the
            // parameterless statements below.
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sb.Append("CREATE TABLE ");
                    sb.Append(tableName);
                    sb.Append(" (");
                    // ID is a numeric field 17 digits wide with no decimals and is the only
                    // column, so the finished text is CREATE TABLE MSGQ (ID N(17) NOT NULL).
                    sb.Append("ID N(17) NOT NULL");
                    sb.Append(")");
                    command.CommandText = sb.ToString();
                    // Debug logging runs before execution, so the statement is recorded even when
                    // it then fails.
                    if (Constants.IsDebug)
                    {
                        // The log line starts from the command text and appends one fragment per
                        // parameter with a value; no parameters are set here, so the message is
                        // just the CREATE TABLE statement.
                        string paramString = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        logAccessor.Message = paramString;

                        // get the current method name
                        MethodBase method = MethodBase.GetCurrentMethod();
                        // GetCurrentMethod reflects on the running method, so the log source reads
                        // CreateMDTable_MSGQ; each method below uses the same pattern to tag
                        // entries with its own name.
                        logAccessor.Source = method.Name;
                        // log call
                        logAccessor.LogMessage(logAccessor.Source, "", LogType.DETAIL, logAccessor.Message);
                        // kill method
                        method = null;
                    }

                    // The three statements must run in this order: the table has to exist before
                    // it can be opened, and it is opened EXCLUSIVE in an unused work area because
                    // FoxPro needs exclusive use to add a tag to the structural index. If CREATE
                    // TABLE throws, for example because MSGQ already exists, the remaining steps
                    // are skipped and only the error is logged.
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    // INDEX ON without UNIQUE or CANDIDATE builds a regular tag, so duplicate ID
                    // values stay allowed.
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // log this error
                    logAccessor.Message = "Table Connection State not open.  Table not created.";
                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                    // kill method
                    method = null;
                }
            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                sb = null;
            }
            // true is returned whatever happened above, so callers learn of a failure only from
            // the log.
            return true;
        }

        /// <summary>
        /// Rebuild the MSGQ table index
        /// </summary>
        /// <returns>always true</returns>
        public bool CreateMDTableIndex_MSGQ(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            string tableName = "MSGQ";
            string dbPath = MDRegistry.GetMDDatabaseDirectory();
            string fullTablePath = dbPath + "\\" + tableName + ".dbf";
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    // Reopens MSGQ exclusively and rebuilds the ID tag with the same two scripts
                    // CreateMDTable_MSGQ runs after CREATE TABLE; if another connection has the
                    // table open, the exclusive USE fails and the error is logged.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                    command.ExecuteNonQuery();
                    // The debug entry is written only after both scripts have succeeded, so a
                    // logged reindex message means the tag was rebuilt.
                    if (Constants.IsDebug)
                    {
                        logAccessor.Message = "Table Reindexed.";
                        // get the current method name
                        MethodBase method = MethodBase.GetCurrentMethod();
                        logAccessor.Source = method.Name;
                        // log call
                        logAccessor.LogMessage(logAccessor.Source, "", LogType.DETAIL, logAccessor.Message);
                        // kill method
                        method = null;
                    }
                }
                else
                {
                    // log this error
                    logAccessor.Message = "Unable to rebuild index.  Connection is not open.";
                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                    // kill method
                    method = null;
                }
            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                logAccessor = null;
            }
            return true;
        }

        /// <summary>
        /// Insert into a MSGQ table
        /// </summary>
        /// <returns>always true</returns>
        public bool InsertMDTableRecord_MSGQ(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command,
            int msgID)
        {
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            StringBuilder sb;
            sb = new StringBuilder();
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sb.Append("Insert into MSGQ ( ");
                    sb.Append("ID");
                    sb.Append(") values (?)");
                    // The command is bound to the given connection here, so a command created
                    // elsewhere can be passed in; the other methods rely on the caller having
                    // bound it.
                    command.Connection = connection;
                    command.Parameters.Clear();
                    command.CommandText = sb.ToString();
                    // The name ID only labels the value for logging, because OLE DB binds it to
                    // the single ? by position. For example, msgID 42 is logged as Insert into
                    // MSGQ ( ID) values (?) - Param: ID = 42,  .
                    command.Parameters.AddWithValue("ID", msgID);
                    if (Constants.IsDebug)
                    {
                        string paramString = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        logAccessor.Message = paramString;

                        // get the current method name
                        MethodBase method = MethodBase.GetCurrentMethod();
                        logAccessor.Source = method.Name;
                        // log call
                        logAccessor.LogMessage(logAccessor.Source, "", LogType.DETAIL, logAccessor.Message);
                        // kill method
                        method = null;
                    }
                    // No uniqueness is checked, so inserting an ID that is already queued adds a
                    // second row with the same value.
                    command.ExecuteNonQuery();
                }
                else
                {
                    // log this error
                    logAccessor.Message = "Unable to insert Record.  Connection is not open.";
                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                    // kill method
                    method = null;
                }
            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                sb = null;
                logAccessor = null;
            }
            // As with the other non-query methods, true comes back even after a logged failure or
            // a closed connection.
            return true;
        }

        /// <summary>
        /// delete record 
        /// </summary>
        /// <returns>always true</returns>
        public bool DeleteMDTableRecord_MSGQ(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command,
            int msgID, bool packTable)
        {
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            StringBuilder sb;
            sb = new StringBuilder();
            string tagUsed = string.Empty;
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sb.Append("DELETE FROM MSGQ ");
                    sb.Append("WHERE `ID` =  ? ");
                    // For example, msgID 42 removes every row whose ID is 42, duplicates included;
                    // when nothing matches, no error is raised.
                    command.CommandText = sb.ToString();
                    command.Parameters.AddWithValue("ID", msgID);
                    if (Constants.IsDebug)
                    {
                        string paramString = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        logAccessor.Message = paramString;

                        // get the current method name
                        MethodBase method = MethodBase.GetCurrentMethod();
                        logAccessor.Source = method.Name;
                        // log call
                        logAccessor.LogMessage(logAccessor.Source, "", LogType.DETAIL, logAccessor.Message);
                        // kill method
                        method = null;
                    }
                    // A FoxPro DELETE only marks rows, so they stay in MSGQ.dbf and are still
                    // counted by RECCOUNT until the table is packed.
                    command.ExecuteNonQuery();
                    // With packTable set, the table is reopened exclusively and PACK rewrites it
                    // without the marked rows. If another connection holds the table, this step
                    // fails and is logged, but the delete above has already taken effect.
                    if (packTable)
                    {
                        // The ID parameter added for the DELETE is still on the command, so it is
                        // cleared before each script.
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE MSGQ IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    // log this error
                    logAccessor.Message = "Unable to delete records.  Connection is not open.";
                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                    // kill method
                    method = null;
                }
            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                sb = null;
                logAccessor = null;
            }
            return true;
        }

        /// <summary>
        /// Retrieve MSGQ record
        /// </summary>
        /// <returns>matching records</returns>
        public DataTable SelectMDTableRecord_MSGQ(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command,
            int msgID)
        {
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            StringBuilder sb;
            sb = new StringBuilder();
            string tagUsed = string.Empty;
            DataTable queryresults = new DataTable();

            // Only the caller's command has its parameters cleared; the query runs on a separate
            // command bound to the same connection, so the caller's command text is left
            // untouched.
            command.Parameters.Clear();
            OleDbCommand dbCommand = new OleDbCommand();
            dbCommand.Connection = connection;
            dbCommand.Parameters.Clear();
            // The connection's state is not checked here; a closed connection makes ExecuteReader
            // throw, and the error is logged and an empty table returned.
            try
            {
                sb.Append("SELECT ");
                sb.Append(" ID ");
                sb.Append("FROM MSGQ ");

                // An msgID of zero or below drops the filter and returns every row. For example, 7
                // gives SELECT  ID FROM MSGQ WHERE `ID` =  ? with 7 bound to the placeholder.
                if (msgID > 0)
                {
                    sb.Append("WHERE `ID` =  ? ");
                    dbCommand.Parameters.AddWithValue("ID", msgID);
                }

                dbCommand.CommandText = sb.ToString();

                if (Constants.IsDebug)
                {
                    string paramString = dbCommand.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(dbCommand.CommandText, (current, parameter) => current + parameter);
                    logAccessor.Message = paramString;

                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.DETAIL, logAccessor.Message);
                    // kill method
                    method = null;
                }


                using (OleDbDataReader dataReader = dbCommand.ExecuteReader())
                {
                    // When nothing matches, Load is skipped, so the returned table has no rows and
                    // no ID column either; callers should test Rows.Count before reading columns.
                    if (dataReader.HasRows == true)
                    {
                        queryresults.Load(dataReader);
                    }
                }

            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                dbCommand = null;
                sb = null;
                logAccessor = null;
            }
            // A table is returned even after a logged error rather than null, so an empty result
            // may mean either no match or a failure.
            return queryresults;
        }

        /// <summary>
        /// Pack table.
        /// </summary>
        /// <param name="connection">open connection</param>
        /// <param name="command">command to use</param>
        /// <returns>always true</returns>
        public bool PackMDTable_MSGQ(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            string tagUsed = string.Empty;
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    command.Parameters.Clear();
                    // PACK needs the table open exclusively, so MSGQ is first opened in an unused
                    // work area. If any other connection has it open, the USE fails, the error is
                    // logged, and the marked rows remain.
                    command.CommandText = "EXECSCRIPT([USE MSGQ IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // log this error
                    logAccessor.Message = "Unable to pack table.  Connection is not open.";
                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                    // kill method
                    method = null;
                }
            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                logAccessor = null;
            }
            return true;
        }


        /// <summary>
        /// Count the records in the MSGQ table
        /// </summary>
        /// <returns>record count, 0 on error</returns>
        public int GetMessageQueueCount(System.Data.OleDb.OleDbConnection connection)
        {
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            int queueCount = 0;
            // A new command is bound to the caller's connection without checking its state, so a
            // closed connection shows up as a logged exception and a count of 0.
            OleDbCommand dbCommand = new OleDbCommand();
            dbCommand.Connection = connection;
            dbCommand.Parameters.Clear();
            try
            {
                dbCommand.CommandText = "EXECSCRIPT([USE MSGQ IN SELECT(0) EXCLUSIVE])";
                dbCommand.ExecuteNonQuery();
                // RECCOUNT() reports the physical record count of the table in the current work
                // area, which is the MSGQ just opened. It includes rows marked by DELETE but not
                // yet packed; for example, 5 inserts and 2 unpacked deletes give 5.
                dbCommand.CommandText = "EXECSCRIPT([RETURN RECCOUNT()])";
                // The scalar is cast straight to int; any failure in the two scripts or in the
                // cast leaves queueCount at 0, which callers cannot tell apart from an empty
                // queue.
                queueCount = (int)dbCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                dbCommand = null;
                logAccessor = null;
            }
            return queueCount;
        }



        //========================================
        // Multi Thread Safe
        //========================================

        /// <summary>
        /// Retrieve MSGQ record
        /// </summary>
        /// <returns>matching records</returns>
        public DataTable SelectMDTableRecord_MSGQ_NEW(int msgID)
        {
            // open directory and connect
            string regkey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            // The database directory is read from the DIRECTORY value under the registry path in
            // HKEY_CURRENT_USER, so the result depends on the current Windows user's settings.
            string dbdir = MDRegistry.GetKeyValue(regkey, "DIRECTORY", Microsoft.Win32.Registry.CurrentUser);
            string MDRoot = dbdir;
            OleDbConnectionStringBuilder Connection_String_Object;
            Connection_String_Object = new OleDbConnectionStringBuilder();
            Connection_String_Object["Provider"] = "VFPOLEDB.1";
            // Data Source names the MSGQ.DBF file itself, opened ReadWrite, whereas
            // CreateMDTables_MSGQ passes only the directory.
            Connection_String_Object["Data Source"] = MDRoot + "\\MSGQ.DBF";
            Connection_String_Object["Mode"] = "ReadWrite";
            OleDbTransaction transaction = null;
            string connString = Connection_String_Object.ConnectionString;
            CodebaseTable_LOG logAccessor = new CodebaseTable_LOG();
            StringBuilder sb;
            sb = new StringBuilder();
            string tagUsed = string.Empty;
            DataTable queryresults = new DataTable();
            // Each call builds, opens and closes its own connection and command, so concurrent
            // callers share no connection or command object with each other or with the methods
            // above.
            OleDbConnection dbConn = new OleDbConnection(connString);
            OleDbCommand dbCommand = new OleDbCommand();
            dbCommand.Connection = dbConn;
            dbCommand.Parameters.Clear();
            try
            {
                dbConn.Open();
                transaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                dbCommand.Transaction = transaction;

                sb.Append("SELECT ");
                sb.Append(" ID ");
                sb.Append("FROM MSGQ ");

                // Filtering matches SelectMDTableRecord_MSGQ: zero or a negative msgID returns
                // every row, any other value only rows whose ID equals it.
                if (msgID > 0)
                {
                    sb.Append("WHERE `ID` =  ? ");
                    dbCommand.Parameters.AddWithValue("ID", msgID);
                }

                dbCommand.CommandText = sb.ToString();

                if (Constants.IsDebug)
                {
                    string paramString = dbCommand.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(dbCommand.CommandText, (current, parameter) => current + parameter);
                    logAccessor.Message = paramString;

                    // get the current method name
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logAccessor.Source = method.Name;
                    // log call
                    logAccessor.LogMessage(logAccessor.Source, "", LogType.DETAIL, logAccessor.Message);
                    // kill method
                    method = null;
                }


                // As in the older overload, Load is skipped when no rows match, and the table
                // comes back with neither rows nor columns.
                OleDbDataReader dataReader = dbCommand.ExecuteReader();
                if (dataReader.HasRows == true)
                {
                    queryresults.Load(dataReader);
                }
                dataReader.Close();
                dataReader = null;

            }
            catch (Exception ex)
            {
                // log this error
                logAccessor.Message = ex.Message;
                // get the current method name
                MethodBase method = MethodBase.GetCurrentMethod();
                logAccessor.Source = method.Name;
                // log call
                logAccessor.LogMessage(logAccessor.Source, "", LogType.ERROR, logAccessor.Message);
                // kill method
                method = null;
            }
            finally
            {
                dbCommand = null;
                sb = null;
                logAccessor = null;
                // Closing in finally releases the private connection after both success and a
                // logged failure; if Open itself threw, the connection never opened and Close has
                // nothing to do.
                dbConn.Close();
            }
            return queryresults;
        }

    }
}
