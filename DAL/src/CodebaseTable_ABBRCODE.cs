/*
 * Manages one ABBRCODE table stored as a .dbf file. It checks whether the file exists, creates the
 * table with two fixed-width character columns, builds a case-insensitive index tag on the code
 * column, fills it with a fixed list of code-to-text pairs, reads rows back into a DataTable, and
 * packs it. Every method except the existence check works through an OleDbConnection and
 * OleDbCommand supplied by the caller, and several send FoxPro-style commands wrapped in
 * EXECSCRIPT next to plain SQL. The usual setup order is the existence check (with optional
 * delete), then create, then populate. Each method logs through its own CodebaseTable_LOG instance
 * and catches exceptions instead of rethrowing them.
 */
namespace DAL
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Summary description for CodebaseTable_ABBRCODE
    /// </summary>
    public class CodebaseTable_ABBRCODE
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CodebaseTable_ABBRCODE class.
        /// </summary>
        public CodebaseTable_ABBRCODE(
            )
        {
        // do nothing
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Backing field for Abbr, starting as an empty string rather than null; none of the
        /// methods in this class read or set it.
        /// </summary>
        private string abbr = string.Empty;

        /// <summary>
        /// Backing field for AbbrText, starting as an empty string; like abbr, it is reached only
        /// through its property and none of the methods below use it.
        /// </summary>
        private string abbrText = string.Empty;

        #endregion Private Properties

        #region Public Properties

        public string Abbr
        {
            get
            {
                return abbr;
            }
            set
            {
                abbr = value;
            }
        }

        public string AbbrText
        {
            get
            {
                return abbrText;
            }
            set
            {
                abbrText = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reports whether ABBRCODE.dbf exists in the abbreviation database directory, optionally
        /// deleting it. The result describes the state before any deletion: when the file exists
        /// and deleteTable is true, the file is removed and the method still returns true.
        /// tableExists starts as true and is cleared only in the not-found branch, so if
        /// File.Delete throws, the error is logged and true is returned.
        /// </summary>
        public bool MDTableExists_ABBRCODE(bool deleteTable)
        {
            CodebaseTable_LOG CodebaseTable_LOG = new CodebaseTable_LOG();

            bool tableExists = true;
            string tableName = string.Empty;
            tableName = "ABBRCODE";


            string path = MDRegistry.GetMDAbbreviationDatabaseDirectory();
            // The path is joined by plain concatenation, so the directory value must already end
            // with a separator for the result to be "<dir>ABBRCODE.dbf"; otherwise the table name
            // runs into the last folder name.
            string mdFilePath = path + tableName + ".dbf";

            try
            {
                if (File.Exists(mdFilePath))
                {
                    CodebaseTable_LOG.Message = "Table " + tableName + " Exist.";
                    if (deleteTable)
                    {
                        File.Delete(mdFilePath);
                        // Message builds up both lines, so one debug entry records both that the
                        // file existed and that it was deleted.
                        CodebaseTable_LOG.Message += Environment.NewLine +
                                                     "Table " + tableName + " Deleted.";
                    }
                }
                else
                {
                    tableExists = false;
                    CodebaseTable_LOG.Message = "Table " + tableName + " does not Exist.";
                }

                // A successful check writes a log entry only in debug mode; otherwise nothing is
                // logged unless an exception occurs.
                if (Constants.IsDebug)
                {
                    MethodBase methodBase = MethodBase.GetCurrentMethod(); 
                    CodebaseTable_LOG.Source = methodBase.Name;
                    CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                 string.Empty,
                                                 (int)Constants.StatusType.DEBUG,
                                                 CodebaseTable_LOG.Message);
                }
            }
            catch (Exception ex)
            {
                // ex.Message replaces any text already built, so a half-finished status message is
                // not logged after a failure.
                CodebaseTable_LOG.Message = ex.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                CodebaseTable_LOG.Source = methodBase.Name;
                CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                             string.Empty,
                                             (int)Constants.StatusType.ERROR,
                                             CodebaseTable_LOG.Message);
            }
            finally
            {
                CodebaseTable_LOG = null;
            }

            return tableExists;
        }

        /// <summary>
        /// Creates ABBRCODE with CREATE TABLE, then opens it exclusively and builds the ABBR_TAG
        /// index. Returns true in every case, including a closed connection or a failed statement,
        /// which show up only as ERROR log entries. If CREATE TABLE throws, control jumps to the
        /// catch, so the USE and INDEX steps are not attempted.
        /// </summary>
        public bool CreateMDTable_ABBRCODE(
                                   OleDbConnection connection,
                                   OleDbCommand command
                                   )
        {
            CodebaseTable_LOG CodebaseTable_LOG = new CodebaseTable_LOG();
            StringBuilder sb = new StringBuilder();
            string tableName = string.Empty;
            tableName = "ABBRCODE";

            // Removes parameters left on the shared command by earlier calls; this DDL takes none,
            // so the debug message built below is just the command text.
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sb.Append("CREATE TABLE ");
                    sb.Append(tableName);
                    sb.Append(" (");

                    // Column attribute 
                    sb.Append("ABBR C(10) NOT NULL");
                    sb.Append(",");
                    // The finished statement is "CREATE TABLE ABBRCODE (ABBR C(10) NOT
                    // NULL,ABBRTEXT C(100) NOT NULL)": a 10-character code column and a
                    // 100-character text column, neither of which accepts nulls.
                    sb.Append("ABBRTEXT C(100) NOT NULL");

                    sb.Append(")");
                    command.CommandText = sb.ToString();

                    if (Constants.IsDebug)
                    {
                        // Aggregate starts from the command text and appends " - Param: name =
                        // value,  " for each parameter whose value is not null; with no parameters
                        // it returns the command text unchanged.
                        string message = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        CodebaseTable_LOG.Message = message;

                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        CodebaseTable_LOG.Source = methodBase.Name;
                        CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                     string.Empty,
                                                     (int)Constants.StatusType.DEBUG,
                                                     CodebaseTable_LOG.Message);
                    }

                    command.ExecuteNonQuery();
                    // SELECT(0) picks an unused work area, and the table opened there is the one
                    // the following INDEX ON command acts on, so these two commands must keep this
                    // order.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    // Create the first index tag, which automatically opens it
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(ABBR) TAG ABBR_TAG])";
                    // Indexing UPPER(ABBR) orders and matches codes regardless of case, so "hb"
                    // and "HB" fall on the same key.
                    command.ExecuteNonQuery();
                }
                else
                {
                    CodebaseTable_LOG.Message = "Table Connection State not open.  Table not created.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    CodebaseTable_LOG.Source = methodBase.Name;
                    CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                 string.Empty,
                                                 (int)Constants.StatusType.ERROR,
                                                 CodebaseTable_LOG.Message);
                }
            }
            catch (Exception ex)
            {
                CodebaseTable_LOG.Message = ex.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                CodebaseTable_LOG.Source = methodBase.Name;
                CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                             string.Empty,
                                             (int)Constants.StatusType.ERROR,
                                             CodebaseTable_LOG.Message);
            }
            finally
            {
                sb = null;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the ABBR_TAG index by deleting ABBRCODE.cdx, reopening the table exclusively
        /// and running the same INDEX ON command used at creation. The .cdx path comes from
        /// GetMDDatabaseDirectory. Returns true whether or not the rebuild succeeded; a closed
        /// connection or an exception is only logged.
        /// </summary>
        public bool CreateMDTableIndex_ABBRCODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG CodebaseTable_LOG = new CodebaseTable_LOG();

            string tableName = string.Empty;
            tableName = "ABBRCODE";

            string path = MDRegistry.GetMDDatabaseDirectory();
            string mdFilePath = path + tableName + ".cdx";

            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {

                    // The file is deleted only when the connection is open and the file is
                    // present, so a rebuild with no existing .cdx goes straight to the index
                    // commands.
                    if (File.Exists(mdFilePath))
                    {
                        File.Delete(mdFilePath);
                    }

                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    // Create the first index tag, which automatically opens it
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(ABBR) TAG ABBR_TAG])";
                    command.ExecuteNonQuery();
                    // This debug entry is written only after both commands succeed; if either
                    // throws, control passes to the catch and only the error is logged.
                    if (Constants.IsDebug)
                    {
                        CodebaseTable_LOG.Message
                                      = "Table Reindexed.";
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        CodebaseTable_LOG.Source = methodBase.Name;
                        CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                     string.Empty,
                                                     (int)Constants.StatusType.DEBUG,
                                                     CodebaseTable_LOG.Message);
                    }

                }
                else
                {
                    CodebaseTable_LOG.Message
                                  = "Unable to rebuild index.  Connection is not open.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    CodebaseTable_LOG.Source = methodBase.Name;
                    CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                 string.Empty,
                                                 (int)Constants.StatusType.ERROR,
                                                 CodebaseTable_LOG.Message);
                }
            }
            catch (Exception ex)
            {
                CodebaseTable_LOG.Message = ex.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                CodebaseTable_LOG.Source = methodBase.Name;
                CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                             string.Empty,
                                             (int)Constants.StatusType.ERROR,
                                             CodebaseTable_LOG.Message);
            }
            finally
            {
                CodebaseTable_LOG = null;
            }
            return true;
        }


        /// <summary>
        /// Inserts the fixed set of 22 abbreviation rows, running one parameterised INSERT once per
        /// pair, and returns true whatever the outcome. There is no transaction, so an exception
        /// partway through keeps the rows already inserted and skips the rest. Nothing checks for
        /// existing rows, so running this on a table that is already filled adds every code a
        /// second time.
        /// </summary>
        public bool PopulateMDTable_ABBRCODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG CodebaseTable_LOG = new CodebaseTable_LOG();
            StringBuilder sb = new StringBuilder();

            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    sb.Append("Insert into ABBRCODE ( ");
                    sb.Append("ABBR");
                    sb.Append(",ABBRTEXT");

                    // The statement reads "Insert into ABBRCODE ( ABBR,ABBRTEXT) values (?, ?)".
                    // OLE DB binds ? placeholders by position, so parameters must be added in
                    // column order.
                    sb.Append(") values (?, ?)");


                    // abbr and abbrText are parallel arrays paired by index, 22 entries each; for
                    // example, index 0 pairs "GWS" with "Get Well Soon" and index 13 pairs "L"
                    // with "Love,". Every code fits the 10-character column and every text fits
                    // the 100-character one. Adding to one array without the other shifts the
                    // pairing, and if abbrText is shorter the loop throws when it runs past its
                    // end.
                    string[] abbr = {
                           "GWS",
                           "HA",
                           "HB",
                           "HE",
                           "HFD",
                           "HH",
                           "HMD",
                           "HSW" ,
                           "HT" ,
                           "HVD" ,
                           "ILM" ,
                           "ILY" ,
                           "JB" ,
                           "L" ,
                           "MC" ,
                           "TOY" ,
                           "WDS" ,
                           "WL" ,
                           "WLS" ,
                           "WLY" ,
                           "WML" ,
                           "WOS"
                       };

                    string[] abbrText = {
                            "Get Well Soon",
                            "Happy Anniversary",
                            "Happy Birthday!",
                            "Happy Easter!",
                            "Happy Fathers Day!",
                            "Happy Holidays!",
                            "Happy Mothers Day!",
                            "Happy Secretaries Week!",
                            "Happy Thanksgiving!",
                            "Happy Valentines Day!",
                            "In Loving Memory.",
                            "I Love You.",
                            "Just Because.",
                            "Love,",
                            "Merry Christmas!",
                            "Thinking Of You.",
                            "With Deepest Sympathy.",
                            "With Love,",
                            "With Love & Sympathy",
                            "We Love You.",
                            "With All My Love,",
                            "With Our Sympathy"
                       };

                    // abbr.Count() sets the loop bound, so the length of abbr decides how many
                    // rows are inserted.
                    for (int i = 0; i < abbr.Count(); i++)
                    {
                        command.CommandText = sb.ToString();

                        // The names given to AddWithValue serve only as labels in the debug
                        // message; the order of these two calls is what binds the values to ABBR
                        // and ABBRTEXT.
                        command.Parameters.AddWithValue("ABBR", abbr[i]);
                        command.Parameters.AddWithValue("ABBRTEXT", abbrText[i]);

                        if (Constants.IsDebug)
                        {
                            string message = command.Parameters.Cast<OleDbParameter>()
                                .Where(p => p != null)
                                .Where(p => p.Value != null)
                                .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                            CodebaseTable_LOG.Message = message;

                            MethodBase methodBase = MethodBase.GetCurrentMethod();
                            CodebaseTable_LOG.Source = methodBase.Name;
                            CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                         string.Empty,
                                                         (int)Constants.StatusType.DEBUG,
                                                         CodebaseTable_LOG.Message);
                        }
                        command.ExecuteNonQuery();

                        // Clearing after each insert keeps exactly two parameters on the command;
                        // without it, the second row would send four values for two placeholders.
                        command.Parameters.Clear();
                    }
                }
                else
                {
                    CodebaseTable_LOG.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    CodebaseTable_LOG.Source = methodBase.Name;
                    CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                 string.Empty,
                                                 (int)Constants.StatusType.ERROR,
                                                 CodebaseTable_LOG.Message);
                }
            }
            catch (Exception ex)
            {
                CodebaseTable_LOG.Message = ex.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                CodebaseTable_LOG.Source = methodBase.Name;
                CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                             string.Empty,
                                             (int)Constants.StatusType.ERROR,
                                             CodebaseTable_LOG.Message);
            }
            finally
            {
                sb = null;
                CodebaseTable_LOG = null;
            }
            return true;
        }

        /// <summary>
        /// Returns ABBR and ABBRTEXT rows from ABBRCODE: only the matching code when messageAbbr is
        /// non-empty, and all rows when it is null or empty. The query runs on a new command bound
        /// to the supplied connection; the command passed in is only cleared. When nothing matches
        /// or an error occurs, the DataTable has no rows and no columns because Load is never
        /// called, so callers must check before reading columns. There is no connection-state
        /// check, so a closed connection shows up as a logged exception and an empty table.
        /// </summary>
        public DataTable SelectMDTableRecord_ABBRCODE(
                                              OleDbConnection connection,
                                              OleDbCommand command,
                                              string messageAbbr
                                              )
        {
            CodebaseTable_LOG CodebaseTable_LOG = new CodebaseTable_LOG();
            StringBuilder sb = new StringBuilder();

            DataTable codebaseDataTable
                       = new DataTable();

            command.Parameters.Clear();

            OleDbCommand sqlStatementCommand = new OleDbCommand();
            sqlStatementCommand.Connection = connection;
            sqlStatementCommand.Parameters.Clear();
            OleDbDataReader codebaseReader = null;

            try
            {
                sb.Append("SELECT ");
                sb.Append(" ABBR ");
                sb.Append(", ABBRTEXT ");
                sb.Append("FROM ABBRCODE ");

                if (!string.IsNullOrEmpty(messageAbbr))
                {
                    // The column name is quoted with backticks, and the code is bound as a
                    // positional parameter instead of being written into the SQL text.
                    sb.Append("WHERE `ABBR` =  ? ");
                    sqlStatementCommand.Parameters.AddWithValue("ABBR", messageAbbr);
                }

                sqlStatementCommand.CommandText = sb.ToString();
                if (Constants.IsDebug)
                {
                    string message = sqlStatementCommand.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(sqlStatementCommand.CommandText, (current, parameter) => current + parameter);
                    CodebaseTable_LOG.Message = message;

                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    CodebaseTable_LOG.Source = methodBase.Name;
                    CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                 string.Empty,
                                                 (int)Constants.StatusType.DEBUG,
                                                 CodebaseTable_LOG.Message);
                }

                codebaseReader
                               = sqlStatementCommand.ExecuteReader();

                // HasRows guards Load, so with no matching rows the returned table has neither
                // rows nor a schema.
                if (codebaseReader.HasRows)
                {
                    codebaseDataTable.Load(codebaseReader);
                }
            }
            catch (Exception ex)
            {
                CodebaseTable_LOG.Message = ex.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                CodebaseTable_LOG.Source = methodBase.Name;
                CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                             string.Empty,
                                             (int)Constants.StatusType.ERROR,
                                             CodebaseTable_LOG.Message);
            }
            finally
            {
                sb = null;
                CodebaseTable_LOG = null;
                // codebaseReader stays null if ExecuteReader or any earlier step throws, which is
                // why it is checked before Close.
                if (codebaseReader != null)
                {
                    codebaseReader.Close();
                }
                sqlStatementCommand = null;
            }
            return codebaseDataTable;
        }


        /// <summary>
        /// Opens ABBRCODE exclusively and runs PACK, which permanently removes records marked as
        /// deleted. PACK needs exclusive use of the table, which is why the USE command runs first.
        /// Like the other table commands here, it returns true even when the connection is closed
        /// or a command fails, and such failures appear only in the log.
        /// </summary>
        public bool PackMDTable_ABBRCODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG CodebaseTable_LOG = new CodebaseTable_LOG();

            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([USE ABBRCODE IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    CodebaseTable_LOG.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    CodebaseTable_LOG.Source = methodBase.Name;
                    CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                                 string.Empty,
                                                 (int)Constants.StatusType.ERROR,
                                                 CodebaseTable_LOG.Message);
                }
            }
            catch (Exception ex)
            {
                CodebaseTable_LOG.Message = ex.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                CodebaseTable_LOG.Source = methodBase.Name;
                CodebaseTable_LOG.LogMessage(CodebaseTable_LOG.Source,
                                             string.Empty,
                                             (int)Constants.StatusType.ERROR,
                                             CodebaseTable_LOG.Message);
            }
            finally
            {
                CodebaseTable_LOG = null;
            }
            return true;
        }
        #endregion
    }
}
