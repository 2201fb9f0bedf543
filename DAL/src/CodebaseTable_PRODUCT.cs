/*
 * Maps one row of a Visual FoxPro table named PRODUCT (ID, CODE, NAME, ACTIVE) to an object, and
 * runs the statements that create, index, fill, query, delete from and pack that table through the
 * VFP OLE DB provider. Only CreateMDTables_PRODUCT opens its own connection. Every other method
 * works on an OleDbConnection passed in by the caller and reuses a passed-in command, clearing
 * that command's parameters first so values from an earlier call are not bound again. Exceptions
 * inside those methods are caught and written through CodebaseTable_LOG rather than thrown. When
 * Constants.IsDebug is set, the statement text and its parameter values are logged before the
 * statement runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;

namespace DAL
{
 #region CodebaseTable_PRODUCT
    /// <summary>
    /// This  class is used to model your table as a standard object and contains standard methods
    /// for interactiing with the project and the data base
    /// </summary>
    public class CodebaseTable_PRODUCT
    {
        #region Properties

         /// <summary>
        /// Add a property for each field in the table.
        /// </summary>
        private int id;
        /// <summary>
        /// Mirrors the ID column, declared N(5), so values are expected to fit that five-wide
        /// numeric field. InsertMDTableRecord_PRODUCT binds it as the first positional parameter.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string code = String.Empty;
        /// <summary>
        /// Mirrors CODE, a fixed-width C(5) column. It starts as an empty string rather than null,
        /// so inserting a freshly built record binds a string value. The delete and select methods
        /// filter on this column.
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string name = String.Empty;
        /// <summary>
        /// Mirrors NAME, a C(40) column. Like Code, it starts empty rather than null.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Mirrors the logical ACTIVE column. SelectMDTableRecord_PRODUCT returns only rows where
        /// it is true.
        /// </summary>
        private bool active;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create the table.dbf file.
        /// </summary>
        /// <returns></returns>
        public bool CreateMDTables_PRODUCT(string dialerDatabasePath)
        {
            // Make sure we have a connection to work with.
            if (String.IsNullOrEmpty(dialerDatabasePath)) { return false; }
            // Points the connection at the VFP OLE DB provider, with the given path as Data
            // Source. The builder quotes values where needed, so a path containing spaces or
            // semicolons still forms a valid connection string.
            OleDbConnectionStringBuilder connectionStringBuilder = new OleDbConnectionStringBuilder();
            connectionStringBuilder["Provider"] = "VFPOLEDB.1";
            connectionStringBuilder["Data Source"] = dialerDatabasePath;
            string connString = connectionStringBuilder.ConnectionString;

            // String Builder.
            StringBuilder sqlStatement = new StringBuilder();

            // String.
            String tableName = String.Empty;
            tableName = "PRODUCT";

            // Only failures that escape CreateMDTable_PRODUCT reach this catch, such as Open
            // throwing on a bad path, because the inner method logs and swallows its own
            // exceptions. So false means the connection could not be used, while true does not
            // prove the table was made.
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    // CreateCommand ties the command to conn. CreateMDTable_PRODUCT relies on
                    // that, since it never sets command.Connection itself.
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        conn.Open();
                        // Check connection.
                        if (conn.State == System.Data.ConnectionState.Open)
                        {
                            // If Open returns but the state is not Open, this call is skipped,
                            // nothing is created, and the method still returns true.
                            CreateMDTable_PRODUCT(conn, cmd);
                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Return none.
                return false;
            }
            finally
            {
                connectionStringBuilder = null;
                sqlStatement = null;
            }
            return true;
        }
        /// <summary>
        /// Create the table.
        /// </summary>
        /// <returns></returns>
        public bool CreateMDTable_PRODUCT(OleDbConnection connection, OleDbCommand command)
        {
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            // String Builder.
            StringBuilder sqlStatement = new StringBuilder();

            // String.
            String tableName = String.Empty;
            tableName = "PRODUCT";
            // Make sure there are no parameters.
            command.Parameters.Clear(); 
            // Expects that no PRODUCT table exists yet. A second call fails at CREATE TABLE; that
            // exception is caught and logged, and the index steps after it are skipped.
            try
            {
                // Check connection.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // Builds "CREATE TABLE PRODUCT (ID N(5) NOT NULL,CODE C(5) NOT NULL,NAME C(40)
                    // NOT NULL,ACTIVE L(1) NOT NULL)". N is numeric, C is fixed-width character
                    // and L is logical. This column order is the order the insert methods bind
                    // their positional parameters in.
                    sqlStatement.Append("CREATE TABLE ");
                    sqlStatement.Append(tableName);
                    sqlStatement.Append(" (");
                    sqlStatement.Append("ID N(5) NOT NULL");
                    sqlStatement.Append(",");
                    sqlStatement.Append("CODE C(5) NOT NULL");
                    sqlStatement.Append(",");
                    sqlStatement.Append("NAME C(40) NOT NULL");
                    sqlStatement.Append(",");
                    sqlStatement.Append("ACTIVE L(1) NOT NULL");
                    sqlStatement.Append(")");

                    command.CommandText = sqlStatement.ToString();

                    // This is a debugging tool.
                    // We use this to capture and display to log file the current command being run.
                    if (Constants.IsDebug)
                    {
                        // Seeds Aggregate with the command text, then appends " - Param: name =
                        // value,  " for each parameter whose value is not null. The parameters
                        // were cleared above, so here only the CREATE TABLE text is logged.
                        string message = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = message;
                        // GetCurrentMethod supplies this method's name as the log source, so each
                        // log entry can be traced to the operation that wrote it.
                        MethodBase m = MethodBase.GetCurrentMethod();
                        log.Source = m.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        m = null;
                    }
                    // Process command.
                    command.ExecuteNonQuery();

                    // Use the table exclusive.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    // EXECSCRIPT runs the bracketed FoxPro command. USE ... IN SELECT(0) opens
                    // PRODUCT in the lowest unused work area, and EXCLUSIVE gives this connection
                    // sole use of the table while the index tags below are written.
                    command.ExecuteNonQuery();

                    // Create Indexes.
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID_TAG])";
                    // Each INDEX ON ... TAG adds a tag to the table's structural .cdx file. The
                    // three tags cover ID, CODE and NAME; ACTIVE, which the select method filters
                    // on, gets none.
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON CODE TAG CODE_TAG])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON NAME TAG NAME_TAG])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // Reached when the caller passes a connection that is not open. The table is
                    // not created, and the log entry is the only record of that.
                    log.Message = "Table Connection not open.  Table not created.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    log.Source = m.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                sqlStatement = null;
            }
            // The result is true on every path, including after a caught exception.
            // CreateMDTables_PRODUCT does not look at it, so callers learn of failures only
            // through the log.
            return true;
        }
        /// <summary>
        /// Create index jor the table.
        /// </summary>
        /// <returns></returns>
        public bool CreateMDTableIndex_PRODUCT(OleDbConnection connection, OleDbCommand command)
        {
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG(); 
            
            // String.
            String tableName = String.Empty;
            // The cdx path is built by plain concatenation with no separator, so the directory
            // returned must already end with one.
            tableName = "PRODUCT";

            // Get dialer database path.
            string path = MDRegistry.GetMDDatabaseDirectory();
            // Create cdx file path string.
            string file = path + tableName + ".cdx";
            // Make sure there are no parameters.
            command.Parameters.Clear();
            // Deletes PRODUCT.cdx and rebuilds the same three tags that CreateMDTable_PRODUCT
            // creates. When a tag is added or renamed, both lists of INDEX commands must change
            // together.
            try
            {
                // Check connection.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // Delete index.
                    if (File.Exists(file))
                    {
                        // Removing the old file first means every tag is rebuilt from the current
                        // rows. If the file is still held open, File.Delete throws; the exception
                        // is logged and no tag is rebuilt.
                        File.Delete(file);
                    }

                    // Use the table exclusive.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    // The command is used as passed in. Its Connection must already be set,
                    // because this method never assigns it.
                    command.ExecuteNonQuery();

                    // Create Indexes.
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID_TAG])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON CODE TAG CODE_TAG])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON NAME TAG NAME_TAG])";
                    command.ExecuteNonQuery();

                    // Set message.
                    if (Constants.IsDebug)
                    {
                        // Logged only in debug mode. A successful rebuild leaves no entry
                        // otherwise.
                        log.Message = "Table Reindexed.";
                        MethodBase m = MethodBase.GetCurrentMethod();
                        log.Source = m.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        m = null;
                    } 
                }
                else
                {
                    log.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    log.Source = m.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                log = null;
            }
            // Returns true whether the rebuild succeeded, failed with a logged exception, or was
            // skipped for a closed connection.
            return true;
        }
        /// <summary>
        /// Insert record.
        /// </summary>
        /// <returns></returns>
        public bool InsertMDTableRecord_PRODUCT(OleDbConnection connection, OleDbCommand command, CodebaseTable_PRODUCT record)
        {
            // String builder.
            StringBuilder sqlStatement = new StringBuilder();
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG(); 

            // Make sure there are no parameters.
            command.Parameters.Clear(); 
            try
            {
                // Check connection.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // Builds "Insert into PRODUCT ( ID,CODE,NAME,ACTIVE) values (?, ?, ?, ?)",
                    // listing the four columns in table order.
                    sqlStatement.Append("Insert into PRODUCT ( ");
                    sqlStatement.Append("ID");
                    sqlStatement.Append(",CODE");
                    sqlStatement.Append(",NAME");
                    sqlStatement.Append(",ACTIVE");
                    sqlStatement.Append(") values (?, ?, ?, ?)");

                    // Unlike the other methods, this one attaches the command to the given
                    // connection, so a command created elsewhere or left unattached can be passed
                    // in.
                    command.Connection = connection;
                    command.Parameters.Clear();
                    command.CommandText = sqlStatement.ToString();
                    // OLE DB binds the ? markers by position, not by name, so these four calls
                    // must stay in the same order as the column list; the names only label values
                    // in the debug log. Types are inferred from the .NET values: int, string,
                    // string and bool.
                    command.Parameters.AddWithValue("ID", record.Id); 
                    command.Parameters.AddWithValue("CODE", record.Code); 
                    command.Parameters.AddWithValue("NAME", record.Name); 
                    command.Parameters.AddWithValue("ACTIVE", record.Active); 

                    // This is a debugging tool.
                    // We use this to capture and display to log file the current command being run.
                    if (Constants.IsDebug)
                    {
                        // For a record with Id 7, Code "AB1", Name "Widget" and Active true, the
                        // logged text is the INSERT statement followed by " - Param: ID = 7,  "
                        // and so on, ending with " - Param: ACTIVE = True,  ".
                        string message = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = message;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        log.Source = m.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        m = null;
                    }
                    // Process command.
                    command.ExecuteNonQuery();
                }
                else
                {
                    // The record is not written. As elsewhere, the log entry is the only trace,
                    // and the method still returns true.
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    log.Source = m.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                sqlStatement = null;
                log = null;
            }

            // True here does not mean a row was inserted. Exceptions, such as a value too wide for
            // its column, are only logged.
            return true;
        }
        /// <summary>
        /// Delete records from table.
        /// </summary>
        /// <returns></returns>
        public bool DeleteMDTableRecord_PRODUCT(OleDbConnection connection, OleDbCommand command, string productCode, bool packTable)
        {
            // String builder.
            StringBuilder sqlStatement = new StringBuilder();
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            // Make sure there are no parameters.
            command.Parameters.Clear();
            try
            {
                // Check connection.
                if (connection.State == System.Data.ConnectionState.Open)
                {

                    sqlStatement.Append("DELETE FROM PRODUCT ");
                    // With a null or empty productCode, no WHERE clause is added and every row is
                    // deleted; otherwise only rows whose CODE equals the value are deleted. In
                    // FoxPro, DELETE only marks rows as deleted, which is why the optional pack
                    // step follows.
                    if (!String.IsNullOrEmpty(productCode))
                    {
                        // For productCode "AB1" the text becomes "DELETE FROM PRODUCT WHERE `CODE`
                        // =  ? ", with one parameter bound to AB1 by position.
                        sqlStatement.Append("WHERE `CODE` =  ? ");
                        command.Parameters.AddWithValue("CODE", productCode); 
                    }
                    command.CommandText = sqlStatement.ToString();

                    // This is a debugging tool.
                    // We use this to capture and display to log file the current command being run.
                    if (Constants.IsDebug)
                    {
                        string message = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = message;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        log.Source = m.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        m = null;
                    }
                    // Process command.
                    command.ExecuteNonQuery();

                    // Pack Table.
                    if (packTable)
                    {
                        // PACK physically removes rows marked deleted and needs the table open
                        // exclusively, so the USE ... EXCLUSIVE step must run first. Parameters
                        // are cleared because the CODE value from the DELETE would otherwise still
                        // be attached to the command.
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE PRODUCT IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();

                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Nothing is deleted or packed. The log entry is the only trace.
                    log.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    log.Source = m.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                sqlStatement = null;
                log = null;
            }
            return true;
        }
        /// <summary>
        /// Populate table with initial records.
        /// </summary>
        /// <returns></returns>
        public bool PopulateMDTable_PRODUCT(OleDbConnection connection, OleDbCommand command)
        {
            // String builder.
            StringBuilder sqlStatement = new StringBuilder();
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG(); 

            // Make sure there are no parameters.
            command.Parameters.Clear(); 
            // Inserts one seed row: ID 0, CODE "0000", an empty NAME and ACTIVE true. Nothing here
            // checks whether that row already exists, so each call adds another copy.
            try
            {
                // Check connection.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    sqlStatement.Append("Insert into PRODUCT ( ");
                    sqlStatement.Append("ID");
                    sqlStatement.Append(",CODE");
                    sqlStatement.Append(",NAME");
                    sqlStatement.Append(",ACTIVE");
                    sqlStatement.Append(") values (?, ?, ?, ?)");

                    command.CommandText = sqlStatement.ToString();
                    // ID is added with an explicit OleDbType.Numeric to match the N(5) column,
                    // while the other three take types inferred from their values. As in the
                    // insert method, the order must match the ? markers.
                    command.Parameters.Add("ID", OleDbType.Numeric).Value = 0; 
                    command.Parameters.AddWithValue("CODE", "0000"); 
                    command.Parameters.AddWithValue("NAME", ""); 
                    command.Parameters.AddWithValue("ACTIVE", true); 

                    // This is a debugging tool.
                    // We use this to capture and display to log file the current command being run.
                    if (Constants.IsDebug)
                    {
                        // Same debug text as in the insert method, so with IsDebug set the log
                        // shows the seed values: ID = 0, CODE = 0000, an empty NAME and ACTIVE =
                        // True.
                        string message = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = message;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        log.Source = m.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        m = null;
                    }
                    // Process command.
                    command.ExecuteNonQuery();
                    // Clear parameters.
                    command.Parameters.Clear();
                }
                else
                {
                    // The seed row is not written, and the method still returns true.
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    log.Source = m.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                sqlStatement = null;
                log = null;
            }
            return true;
        }
        /// <summary>
        /// Select records from the table.
        /// </summary>
        /// <returns></returns>
        public DataTable SelectMDTableRecord_PRODUCT(OleDbConnection connection, OleDbCommand command, string productCode)
        {
            // String builder.
            StringBuilder sqlStatement = new StringBuilder();
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            // Create a datatable to collect and return data.
            DataTable tableData = new DataTable();
            // Make sure there are no parameters.
            command.Parameters.Clear();

            // Create a select connection.
            OleDbCommand cmdSelect = new OleDbCommand();
            // Set the connection.
            cmdSelect.Connection = connection;
            //clear parameters.
            cmdSelect.Parameters.Clear();
            // Build Parameters.
            try
            {
                // Build Statement.
                sqlStatement.Append("SELECT ");
                // build fields.
                sqlStatement.Append(" ID ");
                sqlStatement.Append(", CODE ");
                sqlStatement.Append(", NAME ");
                sqlStatement.Append(", ACTIVE ");

                sqlStatement.Append("FROM PRODUCT ");
                    // ACTIVE = ? is always bound to true, so inactive products are never returned.
                    // A null or empty productCode leaves out the CODE filter, and every active row
                    // is returned.
                    sqlStatement.Append("WHERE `ACTIVE` =  ? ");
                    // Bound before CODE because the ACTIVE marker comes first in the text; the two
                    // parameters must follow the marker order.
                    cmdSelect.Parameters.AddWithValue("ACTIVE", true); 
                    if (!String.IsNullOrEmpty(productCode))
                    {
                        sqlStatement.Append(" AND `CODE` =  ? ");
                        // For productCode "AB1" the WHERE clause reads "`ACTIVE` =  ?  AND `CODE`
                        // =  ? ", with parameters true and AB1 in that order.
                        cmdSelect.Parameters.AddWithValue("CODE", productCode); 
                    }
                    cmdSelect.CommandText = sqlStatement.ToString();

                    // This is a debugging tool.
                    // We use this to capture and display to log file the current command being run.
                    if (Constants.IsDebug)
                    {
                        string message = cmdSelect.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(cmdSelect.CommandText, (current, parameter) => current + parameter);
                        log.Message = message;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        log.Source = m.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        m = null;
                    }

                    // A separate command, cmdSelect, runs the query, so the caller's command only
                    // has its parameters cleared. This method does not check connection.State: a
                    // closed connection makes ExecuteReader throw, the exception is logged, and
                    // the empty DataTable is returned.
                    OleDbDataReader reader = cmdSelect.ExecuteReader();
                    // When no rows match, Load is skipped, so the returned table has no columns as
                    // well as no rows. Callers should check Rows.Count before reading any column.
                    if (reader.HasRows)
                    {
                        tableData.Load(reader);
                    }
                    reader.Dispose();
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                cmdSelect = null;
                sqlStatement = null;
                log = null;
            }
            // return datatable.
            return tableData;
        }
        /// <summary>
        /// Pack the table.
        /// </summary>
        /// <returns></returns>
        public bool PackMDTable_PRODUCT(OleDbConnection connection, OleDbCommand command)
        {
            // Message to log error and system information for debugging.
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            // Make sure there are no parameters.
            command.Parameters.Clear();

            // Uses the same two steps, USE EXCLUSIVE then PACK, as the optional pack in
            // DeleteMDTableRecord_PRODUCT. If PRODUCT is still open elsewhere, the exclusive open
            // fails and the error is logged.
            try
            {
                // Check connection.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // Pack Table.
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([USE PRODUCT IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // Nothing is packed. The method returns true anyway.
                    log.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    log.Source = m.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                log.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                log.Source = m.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                m = null;
            }
            finally
            {
                log = null;
            }
            // Callers must read the log to know whether rows marked deleted were actually removed.
            return true;
        }
        #endregion
    }
 #endregion
}
