/*
 * Creates, indexes, seeds, reads and increments a two-column key/value table named STATUS through
 * OleDb. Most methods take an open connection and a reusable command from the caller. The methods
 * expect creation, which also builds the KEY index, before seeding the default rows or reading
 * rows by key or all at once. Each database method catches its own exceptions and logs them at
 * Fatal level. When Constants.IsDebug is set, each statement is logged with its parameter values
 * before it runs. GetNextMessageID alone opens its own connection from the registry database
 * directory and reads and bumps the NEXTMSGID row inside a transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Instances hold no connection or command state. Each table method depends only on its
    /// arguments, apart from GetNextMessageID, which builds its own connection.
    /// </summary>
    public class CodebaseTable_STATUS
    {
        /// <summary>
        /// These column names are used in the CREATE, INSERT and SELECT text and as parameter
        /// labels. The UPDATE in GetNextMessageID spells `Value` and `Key` literally, so renaming
        /// these constants does not carry over to it.
        /// </summary>
        private const string _fldKey = "KEY";
        private const string _fldValue = "VALUE";

        /// <summary>
        /// The backing fields start as empty strings, so Key and Value return null only if a caller
        /// assigns null.
        /// </summary>
        private string key = string.Empty;
        private string value = string.Empty;

        /// <summary>
        /// These are plain accessors with no validation. Any string is accepted, including null or
        /// one longer than the 64-wide KEY column.
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // The this. qualifier is needed because the setter's implicit parameter is also
                // named value; without it the parameter would be assigned to itself.
                this.value = value;
            }
        }

        /// <summary>
        /// This method creates an empty CodebaseTable_STATUS for the specified database.
        /// </summary>
        /// <param name="connection">An open database connection.</param>
        /// <param name="command">The database command used to process queries.</param>
        /// <returns>Always true.</returns>
        public bool CreateMDTable_STATUS(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            // A new log helper is created for each call and dropped in finally, so nothing logged
            // here carries over between calls.
            CodebaseTable_LOG CodebaseTableLog = new CodebaseTable_LOG();
            StringBuilder Query = new StringBuilder();
            string DestinateTable = string.Empty;
            DestinateTable = "STATUS";
            // Clearing parameters left on the caller's shared command keeps earlier bindings out
            // of the CREATE statement and its debug text.
            command.Parameters.Clear();

            try
            {
                // With a closed connection nothing is executed. The problem is only logged, and
                // the method still returns true.
                if (connection.State == ConnectionState.Open)
                {
                    Query.Append("CREATE TABLE ");
                    Query.Append(DestinateTable);
                    Query.Append(" (");
                    // KEY becomes a 64-wide character column and VALUE a 254-wide one, both NOT
                    // NULL. The finished text is CREATE TABLE STATUS (KEY C(64) NOT NULL,VALUE
                    // C(254) NOT NULL).
                    Query.Append(_fldKey + " C(64) NOT NULL");
                    Query.Append("," + _fldValue + " C(254) NOT NULL");
                    Query.Append(")");


                    command.CommandText = Query.ToString();
                    
                    if (Constants.IsDebug)
                    {
                        // Aggregate seeds with the command text and appends one " - Param: name =
                        // value,  " piece per non-null parameter, in the order the parameters were
                        // added. Because the parameters were just cleared, the message here is
                        // only the CREATE statement.
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        // GetCurrentMethod().Name yields this method's own name, so each log entry
                        // names the method that wrote it.
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    // If the CREATE throws, the catch logs the message and both index statements
                    // below are skipped.
                    command.ExecuteNonQuery();

                    // The INDEX command acts on the table this USE selects, so the USE must run
                    // first. EXCLUSIVE opens STATUS for sole use on this connection while the
                    // index is built.
                    command.CommandText = "EXECSCRIPT([USE " + DestinateTable + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    // This builds an index tag named KEY over the KEY column.
                    // CreateMDTableIndex_STATUS issues the same statement, so a rebuild yields the
                    // same tag.
                    command.CommandText = "EXECSCRIPT([INDEX ON " + _fldKey + " TAG " + "KEY" + "])";
                    command.ExecuteNonQuery();
                }
                else 
                {
                    // This Fatal entry is the only sign of a closed connection; no exception
                    // reaches the caller.
                    CodebaseTableLog.Message = "Table Connection State not open.  Table not created.";
                    CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the CREATE, USE or INDEX step lands here and is logged at Fatal
                // level. The method still returns true, so callers cannot detect failure from the
                // result.
                CodebaseTableLog.Message = ex.Message;
                CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
            }
            finally
            {
                Query = null;
                CodebaseTableLog = null;
            }
            return true;
        }

        /// <summary>
        /// This method recreates the CodebaseTable_STATUS TableIndex.
        /// It assumes the table exists and there is an open connection.
        /// If connection is null or not open or the command non-existant it will not work.
        /// </summary>
        /// <param name="connection">An open database connection.</param>
        /// <param name="command">The database command used to process queries.</param>
        /// <returns>Always true.</returns>
        public bool CreateMDTableIndex_STATUS(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            CodebaseTable_LOG CodebaseTableLog = new CodebaseTable_LOG();
            string TableName = string.Empty;
            TableName = "STATUS";
            string DatabaseDirectory = MDRegistry.GetMDDatabaseDirectory();
            // Clearing the shared command's parameters lets the script statements run without
            // stray bindings from an earlier call.
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {

                    // STATUS is selected exclusively first, because the INDEX command that follows
                    // works on whichever table this USE selected.
                    command.CommandText = "EXECSCRIPT([USE " + TableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    // This is the same statement as in CreateMDTable_STATUS, so both methods yield
                    // one tag named KEY over the KEY column.
                    command.CommandText = "EXECSCRIPT([INDEX ON " + _fldKey + " TAG " + "KEY" + "])";
                    command.ExecuteNonQuery();

                    // The debug entry is written only after both statements succeed. If either
                    // throws, this entry is skipped and the catch logs the exception at Fatal
                    // level instead.
                    if (Constants.IsDebug)
                    {
                        CodebaseTableLog.Message = "Table Reindexed.";
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                }
                else
                {
                    // With a closed connection, neither statement runs and the method still
                    // returns true.
                    CodebaseTableLog.Message = "Unable to rebuild index.  Connection is not open.";
                    CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
                }
            }
            catch (Exception ex)
            {
                CodebaseTableLog.Message = ex.Message;
                CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
            }
            finally
            {
                CodebaseTableLog = null;
            }
            return true;
        }

        /// <summary>
        /// This method inserts the default records into the specified database CodebaseTable_STATUS table.
        /// It assumes the table exists and there is an open connection.
        /// If connection is null or not open or the command non-existant it will not work.
        /// </summary>
        /// <param name="connection">An open database connection.</param>
        /// <param name="command">The database command used to process queries.</param>
        /// <returns>Always true.</returns>
        public bool PopulateMDTable_STATUS(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            // Nothing here checks for existing rows. A second call inserts all 20 keys again, and
            // the KEY index is created without any uniqueness clause to stop it.
            CodebaseTable_LOG CodebaseTableLog = new CodebaseTable_LOG();
            StringBuilder Query = new StringBuilder();
            command.Parameters.Clear();

            try
            {
                // This local holds the database directory and feeds only the two interface
                // directory rows. The CPWORKINGDIRECTORY row gets the running directory instead.
                string CPWorkingDirectory = MDRegistry.GetMDDatabaseDirectory();

                // On a closed connection no rows are inserted, one Fatal entry is logged, and the
                // result is still true.
                if (connection.State == ConnectionState.Open)
                {
                    // The text Insert into STATUS ( KEY,VALUE) values (?, ?) is built once and
                    // reused for every default row; only the two parameters change between rows.
                    Query.Append("Insert into " + "STATUS");
                    Query.Append(" ( ");
                    Query.Append(_fldKey);
                    Query.Append("," + _fldValue);
                    Query.Append(") values (?, ?)");

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();

                    // OleDb binds ? markers by position, so for each row the key parameter must be
                    // added before the value parameter. The names only label the debug output.
                    command.Parameters.AddWithValue(_fldKey, "INKSAVER");
                    command.Parameters.AddWithValue(_fldValue, "0");
                    
                    if (Constants.IsDebug)
                    {
                        // For this row the message is the insert text followed by " - Param: KEY =
                        // INKSAVER,  " and then " - Param: VALUE = 0,  ". The same aggregation is
                        // repeated before every insert below.
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    // Each row is inserted on its own with no transaction. An exception on any row
                    // leaves the rows before it in the table and skips every row after it.
                    command.ExecuteNonQuery();


                    // Parameters are cleared before each row. Without this the command would carry
                    // four parameters for its two markers.
                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "CPWORKINGDIRECTORY");
                    // This value comes from the running directory, not from the database directory
                    // held in CPWorkingDirectory.
                    command.Parameters.AddWithValue(_fldValue, MDRegistry.GetMDRunningDirectory());

                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();


                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "MONITORPORT");
                    // Every value is passed as a string, numeric-looking ones included, because
                    // VALUE is a character column. Readers such as GetNextMessageID convert the
                    // text themselves.
                    command.Parameters.AddWithValue(_fldValue, "16161");
                    

                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "GETDATARESTOREMSGS");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "GETDATAPREFNNOTES");
                    command.Parameters.AddWithValue(_fldValue, "1");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "GETDATARECIPROCITY");
                    command.Parameters.AddWithValue(_fldValue, "1");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTUSEINTERFACE");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTBLOCKORDERS");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTBLOCKRELATED");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTBLOCKADMIN");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "APIREFLOOKUP");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTRECVDIRECTORY");
                    // The path is built by appending to the database directory. For example,
                    // C:\Data gives C:\Data\interface\receive followed by the four spaces in the
                    // literal, and those spaces are passed as part of the value.
                    command.Parameters.AddWithValue(_fldValue, CPWorkingDirectory + "\\interface\\receive    ");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTSENDDIRECTORY");
                    // The send directory follows the same pattern, and this literal ends in five
                    // spaces that are passed along with the path.
                    command.Parameters.AddWithValue(_fldValue, CPWorkingDirectory + "\\interface\\send     ");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTINTERFACEID");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "INTSENDONLY");
                    command.Parameters.AddWithValue(_fldValue, "0");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "MONITORHOSTNAME");
                    // Environment.MachineName is the NetBIOS name of the machine running this
                    // code. The stored host is therefore whichever machine seeded the table.
                    command.Parameters.AddWithValue(_fldValue, System.Environment.MachineName);


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "GETDATAINTERFACES");
                    command.Parameters.AddWithValue(_fldValue, "1");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "RECIPROCITYDATAGOOD");
                    command.Parameters.AddWithValue(_fldValue, "1");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "RECIPROCITYDATADATE");
                    command.Parameters.AddWithValue(_fldValue, "2014062300:00:00:000");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = Query.ToString();
                    command.Parameters.AddWithValue(_fldKey, "NEXTMSGID");
                    // NEXTMSGID is seeded with 2. GetNextMessageID returns the stored number and
                    // writes back one more, so its first call returns 2 and leaves 3.
                    command.Parameters.AddWithValue(_fldValue, "2");


                    if (Constants.IsDebug)
                    {
                        string returnQry = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                        Where(p => p.Value != null).
                        Select(p => string.Format(" - Param: {0} = {1},  ",
                        p.ParameterName, p.Value.ToString())).
                        Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        CodebaseTableLog.Message = returnQry;
                        CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                    }

                    // This is the last default row. A new row needs the same sequence: clear the
                    // parameters, set the text, add the key then the value, log if debugging, and
                    // execute.
                    command.ExecuteNonQuery();
                }
                else
                {
                    // On a closed connection no row is inserted.
                    CodebaseTableLog.Message = "Unable to insert Record.  Connection is not open.";
                    CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
                }
            }
            catch (Exception ex)
            {
                // The catch ends the whole seeding run. Only the row whose insert threw and the
                // rows after it are missing; earlier rows stay in the table.
                CodebaseTableLog.Message = ex.Message;
                CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
            }
            finally
            {
                Query = null;
                CodebaseTableLog = null;
            }
            return true;
        }

        /// <summary>
        /// This method selects and returns records from the CodebaseTable_STATUS.
        /// It assumes the table exists and there is an open connection.
        /// If connection is null or not open or the command non-existant it will not work.
        /// </summary>
        /// <param name="connection">An open database connection.</param>
        /// <param name="command">The database command used to process queries.</param>
        /// <param name="keyName">The key to look up; all records are returned when empty.</param>
        /// <returns>The selected records.</returns>
        public DataTable SelectMDTableRecord_STATUS(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command, string keyName)
        {
            CodebaseTable_LOG CodebaseTableLog = new CodebaseTable_LOG();
            StringBuilder Query = new StringBuilder();
            string DestinateTable = string.Empty;
            // The table is created up front, so the method returns an empty table rather than null
            // when the query throws.
            DataTable returnTable = new DataTable();

            // The caller's command is only cleared here. The query itself runs on a separate
            // selectCommand bound to the same connection, which is disposed in finally.
            command.Parameters.Clear();

            OleDbCommand selectCommand = new OleDbCommand();
            selectCommand.Connection = connection;
            selectCommand.Parameters.Clear();
            
            try
            {
                Query.Append("SELECT ");
                Query.Append(" " + _fldKey + " ");
                Query.Append(", " + _fldValue + " ");
                Query.Append("FROM " + "STATUS" + " ");
                // A null or empty keyName adds no WHERE clause, so every row is returned.
                // Otherwise the single ? is bound to keyName, giving SELECT  KEY , VALUE FROM
                // STATUS WHERE `KEY` =  ? .
                if (!string.IsNullOrEmpty(keyName))
                {
                    Query.Append("WHERE `" + _fldKey + "` =" + " " + @" ? ");
                    // This is the only parameter, so its position matches the one ? marker.
                    selectCommand.Parameters.AddWithValue(_fldKey, keyName);
                }

                selectCommand.CommandText = Query.ToString();

                if (Constants.IsDebug)
                {
                    // With a key given, the logged text is the SELECT followed by " - Param: KEY =
                    // " and the key. With no key it is the SELECT alone.
                    string returnQry = selectCommand.Parameters.Cast<OleDbParameter>().Where(p => p != null).
                    Where(p => p.Value != null).
                    Select(p => string.Format(" - Param: {0} = {1},  ",
                    p.ParameterName, p.Value.ToString())).
                    Aggregate(selectCommand.CommandText, (current, parameter) => current + parameter);

                    CodebaseTableLog.Message = returnQry;
                    CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Debug, CodebaseTableLog.Message);
                }


                // With a closed connection ExecuteReader throws. The catch logs the error, and the
                // empty table is returned.
                OleDbDataReader returnReader = selectCommand.ExecuteReader();

                // When no row matches, Load is skipped and the returned table has no columns as
                // well as no rows. Callers should check Rows.Count before reading the KEY or VALUE
                // column.
                if (returnReader.HasRows)
                {
                    returnTable.Load(returnReader);
                }
                // Closing the reader releases the connection for later commands on it.
                returnReader.Close();
                returnReader = null;
            }
            catch (Exception ex)
            {
                CodebaseTableLog.Message = ex.Message;
                CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
            }
            finally
            {
                // Disposing here runs on both the success and failure paths, so the private
                // command never outlives the call.
                selectCommand.Dispose();
                selectCommand = null;
                Query = null;
                CodebaseTableLog = null;
            }
            // The result is never null: callers get either the loaded rows or an empty table.
            return returnTable;
        }
        

        /// <summary>
        /// This method prepares the CodebaseTable_STATUS for packing.
        /// It assumes the table exists and there is an open connection.
        /// If connection is null or not open or the command non-existant it will not work.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public bool PackMDTable_STATUS(System.Data.OleDb.OleDbConnection connection, System.Data.OleDb.OleDbCommand command)
        {
            CodebaseTable_LOG CodebaseTableLog = new CodebaseTable_LOG();
            string DestinateTable = string.Empty;
            DestinateTable = "STATUS";
            // This clears leftover parameters from the shared command; it is cleared again before
            // each statement.
            command.Parameters.Clear();

            try
            {
                // On a closed connection nothing runs; the method logs at Fatal level and returns
                // true.
                if (connection.State == ConnectionState.Open)
                {
                    command.Parameters.Clear();

                    // This opens STATUS exclusively on the caller's connection, the same USE
                    // pattern as the create and index methods.
                    command.CommandText = "EXECSCRIPT([USE "+DestinateTable+" IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                }
                else
                {
                    CodebaseTableLog.Message = "Unable to pack table.  Connection is not open.";
                    CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the USE are logged here and the method still returns true.
                CodebaseTableLog.Message = ex.Message;
                CodebaseTableLog.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                CodebaseTableLog.LogMessage(CodebaseTableLog.Source, string.Empty, (int)MDLogging.LogLevels.Fatal, CodebaseTableLog.Message);
            }
            finally
            {
                CodebaseTableLog = null;
            }
            return true;
        }

        /// <summary>
        /// This method returns the next message ID and stores its successor.
        /// Used to identify a unique message ID for transmitting messages.
        /// </summary>
        /// <returns></returns>
        public int GetNextMessageID()
        {
            // The registry database directory becomes the data source of a private connection.
            // This method neither depends on nor joins a transaction on any caller's connection.
            string DatabaseDirectory = MDRegistry.GetMDDatabaseDirectory();
            StringBuilder Query = new StringBuilder();
            StringBuilder Query2 = new StringBuilder();
            string DestinateTable = string.Empty;
            DataTable returnTable = new DataTable();

            // The builder assembles the provider and data source into a connection string and
            // quotes the directory path where needed.
            System.Data.OleDb.OleDbConnectionStringBuilder conStringBuilder = new OleDbConnectionStringBuilder();
            conStringBuilder["Provider"] = "VFPOLEDB.1";
            conStringBuilder["Data Source"] = DatabaseDirectory;
            string connectionString = conStringBuilder.ConnectionString;
            // checkedMessageID stays 0 if opening the connection throws, so 0 is returned then as
            // well as when no NEXTMSGID row exists.
            int checkedMessageID = 0;
            int revisedMessageID = 0;

            // This outer try swallows every exception, including a failed Open, without logging.
            // Callers see only the returned number.
            try
            {
                using (OleDbConnection CPDatabaseConnection = new OleDbConnection(connectionString))
                {
                    CPDatabaseConnection.Open();
                    DestinateTable = "STATUS";

                    if (CPDatabaseConnection.State == ConnectionState.Open && !string.IsNullOrEmpty(DestinateTable))
                    {
                        // The USE, select and update all join this transaction, so the new number
                        // is stored only when the commit below runs.
                        OleDbTransaction transaction = CPDatabaseConnection.BeginTransaction();

                        try
                        {
                            // STATUS is opened exclusively before the read and the rewrite.
                            string SQLIndexOn = "EXECSCRIPT([USE "+DestinateTable+" IN SELECT(0) EXCLUSIVE])";
                            OleDbCommand IdxCmd = new OleDbCommand(SQLIndexOn, CPDatabaseConnection);
                            IdxCmd.Transaction = transaction;
                            IdxCmd.ExecuteNonQuery();


                            Query.Append("SELECT ");
                            Query.Append(" " + _fldValue +" ");
                            Query.Append("FROM " + "STATUS" + " ");
                            Query.Append("WHERE `" + _fldKey + "` =" + " " + @" ? ");

                            OleDbCommand SelectCommand = new OleDbCommand(Query.ToString(), CPDatabaseConnection);
                            // This looks up the NEXTMSGID row, with the key bound to the single ?
                            // marker.
                            SelectCommand.Parameters.AddWithValue(_fldKey, "NEXTMSGID");
                            try
                            {
                                SelectCommand.Transaction = transaction;
                                // ExecuteScalar returns the first column of the first row. With no
                                // matching row it returns null, which Convert.ToInt32 turns into
                                // 0.
                                checkedMessageID = Convert.ToInt32(SelectCommand.ExecuteScalar());
                            }
                            catch (Exception)
                            {
                                // A stored value that is not an integer, or a failed query, yields
                                // -1. The update then writes "0", and -1 is returned.
                                checkedMessageID = -1;
                            }

                            // For example, a stored "2" gives 3 to write back, while 2 is returned
                            // to the caller.
                            revisedMessageID = checkedMessageID + 1;

                            Query2.Append("UPDATE " + "STATUS" + " SET ");
                            // OleDb binds by position, so Value must be added first to match the ?
                            // in SET, and Key second for WHERE. Swapping the AddWithValue calls
                            // below would bind each value to the wrong marker.
                            Query2.Append("`Value` =  ? ");
                            Query2.Append("WHERE `Key` =  ?");

                            string returnSQL = Query2.ToString();
                            OleDbCommand UpdateCommand = new OleDbCommand(returnSQL, CPDatabaseConnection);
                            UpdateCommand.Parameters.AddWithValue("Value", revisedMessageID.ToString());
                            UpdateCommand.Parameters.AddWithValue("Key", "NEXTMSGID");
                            UpdateCommand.Transaction = transaction;

                            // result is the number of rows the update changed.
                            int result = UpdateCommand.ExecuteNonQuery();

                            // The commit runs only when at least one row changed. With no
                            // NEXTMSGID row the update touches nothing, no commit happens, and the
                            // method returns 0.
                            if (result != 0)
                            {
                                transaction.Commit();
                            }
                        }
                        catch (Exception)
                        {
                            // An exception from the USE, the update or the commit rolls back, so
                            // the stored number stays as it was. checkedMessageID keeps whatever
                            // was read before the failure and is still returned.
                            transaction.Rollback();
                        }
                        finally
                        {
                            // The connection is closed on every path out of the transaction block,
                            // and the using block disposes it as well.
                            CPDatabaseConnection.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // The result is the number read before the increment, -1 after a conversion or query
            // failure, or 0 when nothing was read or the connection could not be opened.
            return checkedMessageID;
        }
    }
}
