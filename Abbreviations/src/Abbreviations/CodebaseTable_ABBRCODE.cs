/*
 * Creates, seeds, queries, edits, reindexes and packs a two-column Visual FoxPro table named
 * ABBRCODE. It works through an OleDbConnection and OleDbCommand that the caller supplies, and
 * stores short abbreviation codes alongside the text each one expands to. Most methods clear the
 * shared command's parameters, check that the connection is open, build SQL or EXECSCRIPT text and
 * run it, then report a closed connection or a caught exception to the LOG table through a fresh
 * CodebaseTable_LOG instead of rethrowing it. CreateMDTable_ABBRCODE has to run before the insert,
 * select, delete, pack and reindex methods, which all open the table by name. When
 * MDConstants.IsDebug is set, each statement is logged together with its bound values before it
 * runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace Abbreviations
{
    /// <summary>
    /// TableDefs: ABBRCODE(DBF)
    /// Abbr --> CStr --> Abbr
    /// AbbrText --> CStr --> Abbr Text
    /// 	Table Indexes
    /// Name  ===>  Cand  ===>  Unique  ===>  Ascend  ===>  Key
    /// Abbr  ===>  .T.   ===>  .F.     ===>  .T.     ===>  UPPER(Abbr)
    /// 	Property Name  ===>  Property Type  ===>  Property Value
    /// 	DefaultCharset  ===>  0  ===>  Latin or Western European (CP 1252)
    /// 	Database  ===>  0  ===>  NEWCONTROLLERDB
    /// 	Version  ===>  9  ===>  Visual FoxPro 9
    /// </summary>
    public class CodebaseTable_ABBRCODE
    {

        #region [Class Fields]
        private string abbr = string.Empty;
        private string abbrText = string.Empty;

        #endregion

        #region [Public Methods]
        /// <summary>
        /// Mirrors the ABBR column, which CreateMDTable_ABBRCODE declares as C(10), so a value
        /// longer than ten characters does not fit that column.
        /// </summary>
        public string Abbr {
            get {
                return abbr;
            }
            set {
                abbr = value;
            }
        }

        /// <summary>
        /// Mirrors the ABBRTEXT column, declared as C(100).
        /// </summary>
        public string AbbrText {
            get {
                return abbrText;
            }
            set {
                abbrText = value;
            }
        }

        /// <summary>
        /// Runs CREATE TABLE ABBRCODE (ABBR C(10),ABBRTEXT C(100)), then opens the new table
        /// exclusively and adds the ABBR_TAG index on UPPER(ABBR). The command must already be
        /// bound to the connection, whose data source decides where the table file goes. The result
        /// is true on every path: a closed connection, or a failure such as the table already
        /// existing, shows up only as a row in LOG.
        /// </summary>
        public bool CreateMDTable_ABBRCODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sqlBuilder = new StringBuilder();
            string tableName = string.Empty;
            tableName = "ABBRCODE";
            // The command is shared between calls, and CREATE TABLE has no placeholders, so
            // parameters left over from an earlier call are removed and cannot appear in the debug
            // text.
            command.Parameters.Clear();
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    sqlBuilder.Append("CREATE TABLE ");
                    sqlBuilder.Append(tableName);
                    sqlBuilder.Append(" (");
                    sqlBuilder.Append("ABBR C(10)");
                    sqlBuilder.Append(",");
                    sqlBuilder.Append("ABBRTEXT C(100)");
                    sqlBuilder.Append(")");

                    command.CommandText = sqlBuilder.ToString();
                    // Aggregate starts from CommandText and appends " - Param: name = value,  "
                    // for each parameter whose value is not null. The collection is empty here, so
                    // the message is just the CREATE TABLE text. IsDebug reads a private flag that
                    // starts false, and nothing in MDConstants changes it.
                    if (MDConstants.IsDebug)
                    {
                        string sqlMessage = command.Parameters
                            .Cast<OleDbParameter>().Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sqlMessage;
                        var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                        log.Source = exMethod.Name;
                        log.LogMessage(log.Source, "", (short)Severity.ssLogMsgDebug, log.Message);
                        exMethod = null;
                    }
                    // The table has to exist before the scripts below, which open it by name.
                    command.ExecuteNonQuery();

                    // EXECSCRIPT hands the bracketed text to the provider as Visual FoxPro code.
                    // SELECT(0) picks an unused work area, and EXCLUSIVE takes sole use of the
                    // table for the index change.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                    // The key UPPER(ABBR) folds case, so "gws" and "GWS" order together under
                    // ABBR_TAG. The tag is a plain index, so it does not stop duplicate codes.
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(ABBR) TAG ABBR_TAG])";
                        command.ExecuteNonQuery();

                }
                else
                {
                    // Nothing is created on this path, yet the caller still receives true.
                    log.Message = "Table Connection State not open.  Table not created.";
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                    exMethod = null;

                }
            }
            catch (Exception exp)
            {
                // LogMessage opens its own connection, so an exception thrown inside it escapes
                // this catch and reaches the caller.
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;
            }
            finally
            {
                sqlBuilder = null;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the ABBR_TAG index. It removes the file at tableFilePath if one exists, reopens
        /// ABBRCODE exclusively and issues the same INDEX ON as CreateMDTable_ABBRCODE.
        /// tableFilePath is used only for that delete; the table itself is found by name through
        /// the connection's data source.
        /// </summary>
        public bool CreateMDTableIndex_ABBRCODE(OleDbConnection connection, OleDbCommand command, string tableFilePath)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            string tableName = string.Empty;
            tableName = "ABBRCODE";
            command.Parameters.Clear();
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                        // File.Exists guards the delete, so a missing file is not treated as an
                        // error; a delete that throws is logged by the catch below.
                        if (File.Exists(tableFilePath))
                        {
                            File.Delete(tableFilePath);
                        }

                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(ABBR) TAG ABBR_TAG])";
                        command.ExecuteNonQuery();

                    // The success message is written only in debug mode, so a normal successful
                    // rebuild leaves no row in LOG.
                    if (MDConstants.IsDebug)
                    {
                        log.Message = "Table Reindexed.";
                        var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                        log.Source = exMethod.Name;
                        log.LogMessage(log.Source, "", (short)Severity.ssLogMsgDebug, log.Message);
                        exMethod = null;
                    }

                }
                else
                {
                    log.Message = "Unable to rebuild index.  Connection is not open.";
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                    exMethod = null;

                }
            }
            catch (Exception exp)
            {
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;

            }
            finally
            {
                log = null;
            }
            return true;
        }

        /// <summary>
        /// Seeds ABBRCODE with 22 fixed abbreviation and text pairs, one parameterised INSERT per
        /// pair. Existing rows are not checked and ABBR_TAG is not unique, so calling this twice
        /// stores every pair twice.
        /// </summary>
        public bool PopulateMDTable_ABBRCODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sqlBuilder = new StringBuilder();
            command.Parameters.Clear();
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // The two ? markers are positional: OleDb binds them in the order the
                    // parameters are added, not by name, so ABBR has to be added before ABBRTEXT.
                    sqlBuilder.Append("Insert into ABBRCODE ( ");
                    sqlBuilder.Append("ABBR");
                    sqlBuilder.Append(",ABBRTEXT");
                    sqlBuilder.Append(") values (?, ?)");

                    // Abbrs and AbbrTexts are parallel arrays in which entry i of one pairs with
                    // entry i of the other. Both must stay the same length, because the loop runs
                    // over the length of Abbrs only.
                    string[] Abbrs = new string[22];
                    string[] AbbrTexts = new string[22];
                    Abbrs[0] = "GWS";
                    AbbrTexts[0] = "Get Well Soon";
                    Abbrs[1] = "HA";
                    AbbrTexts[1] = "Happy Anniversary";
                    Abbrs[2] = "HB";
                    AbbrTexts[2] = "Happy Birthday!";
                    Abbrs[3] = "HE";
                    AbbrTexts[3] = "Happy Easter!";
                    Abbrs[4] = "HFD";
                    AbbrTexts[4] = "Happy Fathers Day!";
                    Abbrs[5] = "HH";
                    AbbrTexts[5] = "Happy Holidays!";
                    Abbrs[6] = "HMD";
                    AbbrTexts[6] = "Happy Mothers Day!";
                    Abbrs[7] = "HSW";
                    AbbrTexts[7] = "Happy Secretaries Week!";
                    Abbrs[8] = "HT";
                    AbbrTexts[8] = "Happy Thanksgiving!";
                    Abbrs[9] = "HVD";
                    AbbrTexts[9] = "Happy Valentines Day!";
                    Abbrs[10] = "ILM";
                    AbbrTexts[10] = "In Loving Memory.";
                    Abbrs[11] = "ILY";
                    AbbrTexts[11] = "I Love You.";
                    Abbrs[12] = "JB";
                    AbbrTexts[12] = "Just Because.";
                    Abbrs[13] = "L";
                    AbbrTexts[13] = "Love,";
                    Abbrs[14] = "MC";
                    AbbrTexts[14] = "Merry Christmas!";
                    Abbrs[15] = "TOY";
                    AbbrTexts[15] = "Thinking Of You.";
                    Abbrs[16] = "WDS";
                    AbbrTexts[16] = "With Deepest Sympathy.";
                    Abbrs[17] = "WL";
                    AbbrTexts[17] = "With Love,";
                    Abbrs[18] = "WLS";
                    AbbrTexts[18] = "With Love & Sympathy";
                    Abbrs[19] = "WLY";
                    AbbrTexts[19] = "We Love You.";
                    Abbrs[20] = "WML";
                    AbbrTexts[20] = "With All My Love,";
                    Abbrs[21] = "WOS";
                    AbbrTexts[21] = "With Our Sympathy";

                    for (int i = 0; i < Enumerable.Count(Abbrs); i++)
                    {
                        // The same INSERT text is assigned on each pass; only the parameter values
                        // change.
                        command.CommandText = sqlBuilder.ToString();
                        command.Parameters.AddWithValue("ABBR", Abbrs[i]);
                        command.Parameters.AddWithValue("ABBRTEXT", AbbrTexts[i]);
                        // For i = 0 the debug text is the INSERT followed by " - Param: ABBR =
                        // GWS,  " and " - Param: ABBRTEXT = Get Well Soon,  ".
                        if (MDConstants.IsDebug)
                        {
                            string sqlMessage = command.Parameters
                                .Cast<OleDbParameter>().Where(p => p != null)
                                .Where(p => p.Value != null)
                                .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                                .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                            log.Message = sqlMessage;
                            var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                            log.Source = exMethod.Name;
                            log.LogMessage(log.Source, "", (short)Severity.ssLogMsgDebug, log.Message);
                            exMethod = null;
                        }
                        // If any row fails, control jumps to the catch. Rows already inserted stay
                        // in the table and the remaining rows are skipped.
                        command.ExecuteNonQuery();
                        // Without this clear, the next pass would add a third and a fourth
                        // parameter against only two markers.
                        command.Parameters.Clear();
                    }
                }
                else
                {
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                    exMethod = null;
                }
            }
            catch (Exception exp)
            {
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;
            }
            finally
            {
                sqlBuilder = null;
                log = null;
            }
            return true;
        }

        /// <summary>
        /// Returns ABBR and ABBRTEXT for the rows whose ABBR equals messageAbbr, or every row when
        /// messageAbbr is null or empty. The connection state is not checked here. Any exception,
        /// including one caused by a closed connection, is logged, and the DataTable is returned as
        /// it stands. The result is never null, but it has no columns when nothing matched or an
        /// error occurred.
        /// </summary>
        public DataTable SelectMDTableRecord_ABBRCODE(OleDbConnection connection, OleDbCommand command, string messageAbbr)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sqlBuilder = new StringBuilder();
            string sqlMessage = string.Empty;
            DataTable datatable = new DataTable();
            command.Parameters.Clear();

            try
            {
                sqlBuilder.Append("SELECT ");
                sqlBuilder.Append(" ABBR ");
                sqlBuilder.Append(", ABBRTEXT ");
                sqlBuilder.Append("FROM ABBRCODE ");
                // The WHERE clause and its parameter are added together, so the number of markers
                // always matches the number of parameters.
                if (!string.IsNullOrEmpty(messageAbbr))
                {
                    // This compares the stored ABBR value itself, not UPPER(ABBR), so the
                    // case-folded key of ABBR_TAG plays no part in the match.
                    sqlBuilder.Append("WHERE `ABBR` =  ? ");
                    command.Parameters.AddWithValue("ABBR", messageAbbr);
                }


                command.CommandText = sqlBuilder.ToString();
                if (MDConstants.IsDebug)
                {
                    sqlMessage = command.Parameters
                        .Cast<OleDbParameter>().Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                    log.Message = sqlMessage;
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgDebug, log.Message);
                    exMethod = null;
                }
                // Load runs only when HasRows is true, so an empty result leaves datatable with no
                // schema at all. The using block disposes the reader once the load is done.
                using (OleDbDataReader reader = command.ExecuteReader())
                if (reader.HasRows)
                {
                    datatable.Load(reader);
                }
            }
            catch (Exception exp)
            {
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;
            }
            finally
            {
                sqlBuilder = null;
                log = null;
            }

            return datatable;
        }


        /// <summary>
        /// Opens ABBRCODE exclusively and runs PACK, which permanently removes rows marked as
        /// deleted. DELETE FROM in Visual FoxPro only marks rows, so those rows and their space
        /// remain until a pack. Exclusive use fails if the table is open anywhere else; that
        /// failure is logged, and true is still returned.
        /// </summary>
        public bool PackMDTable_ABBRCODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            string sqlMessage = string.Empty;
            command.Parameters.Clear();
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    command.Parameters.Clear();

                    // PACK acts on a table that is already open, so this USE has to run first.
                    command.CommandText = "EXECSCRIPT([USE ABBRCODE IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();
                    

                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    log.Message = "Unable to pack table.  Connection is not open.";
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                    exMethod = null;
                }
            }
            catch (Exception exp)
            {
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;
            }
            finally
            {
                log = null;
            }
            return true;
        }

        /// <summary>
        /// Deletes every row whose Abbr equals AbbrCode; there can be more than one, since ABBR is
        /// not unique. When packTable is true the table is packed straight away, otherwise the rows
        /// stay marked as deleted until PackMDTable_ABBRCODE runs.
        /// </summary>
        public bool DeleteMDTableRecord_ABBRCODE(OleDbConnection connection, OleDbCommand command, string AbbrCode, bool packTable)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sqlBuilder = new StringBuilder();
            string sqlMessage = string.Empty;
            command.Parameters.Clear();
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    sqlBuilder.Append("DELETE FROM ABBRCODE ");
                    sqlBuilder.Append("WHERE `Abbr` =  ? ");

                    command.CommandText = sqlBuilder.ToString();
                    command.Parameters.AddWithValue("Abbr", AbbrCode);
                    if (MDConstants.IsDebug)
                    {
                        sqlMessage = command.Parameters
                            .Cast<OleDbParameter>().Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sqlMessage;
                        var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                        log.Source = exMethod.Name;
                        log.LogMessage(log.Source, "", (short)Severity.ssLogMsgDebug, log.Message);
                        exMethod = null;
                    }
                    command.ExecuteNonQuery();
                    // These are the same two scripts that PackMDTable_ABBRCODE runs. Parameters
                    // are cleared first because the DELETE's Abbr value is still attached to the
                    // command.
                    if (packTable)
                    {
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE ABBRCODE IN SELECT(0) EXCLUSIVE])";
                            command.ExecuteNonQuery();


                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    log.Message = "Unable to delete records.  Connection is not open.";
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                    exMethod = null;
                }
            }
            catch (Exception exp)
            {
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;
            }
            finally
            {
                sqlBuilder = null;
                log = null;
            }
            return true;
        }

        /// <summary>
        /// Inserts one pair; AbbrCode has to fit C(10) and AbbrText has to fit C(100). Like the
        /// other methods it returns true whether or not the insert succeeded.
        /// </summary>
        public bool InsertMDTableRecord_ABBRCODE(OleDbConnection connection, OleDbCommand command, string AbbrCode, string AbbrText)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();
            StringBuilder sqlBuilder = new StringBuilder();
            command.Parameters.Clear();
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    sqlBuilder.Append("Insert into ABBRCODE ( ");
                    sqlBuilder.Append("Abbr");
                    sqlBuilder.Append(",Abbrtext");
                    sqlBuilder.Append(") values (?, ?)");
                    // Only this method binds the command to the connection itself; the other
                    // methods execute on whatever connection the caller already set on the
                    // command.
                    command.Connection = connection;
                    command.Parameters.Clear();
                    command.CommandText = sqlBuilder.ToString();
                    command.Parameters.AddWithValue("Abbr", AbbrCode);
                    command.Parameters.AddWithValue("Abbrtext", AbbrText);
                    if (MDConstants.IsDebug)
                    {
                        string sqlMessage = command.Parameters
                            .Cast<OleDbParameter>().Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sqlMessage;
                        var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                        log.Source = exMethod.Name;
                        log.LogMessage(log.Source, "", (short)Severity.ssLogMsgDebug, log.Message);
                        exMethod = null;
                    }
                    command.ExecuteNonQuery();
                    // Clearing afterwards leaves the shared command with no parameters for
                    // whichever call uses it next.
                    command.Parameters.Clear();
                }
                else
                {
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                    log.Source = exMethod.Name;
                    log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                    exMethod = null;
                }
            }
            catch (Exception exp)
            {
                log.Message = exp.Message;
                var exMethod = System.Reflection.MethodBase.GetCurrentMethod();
                log.Source = exMethod.Name;
                log.LogMessage(log.Source, "", (short)Severity.ssLogMsgError, log.Message);
                exMethod = null;
            }
            finally
            {
                sqlBuilder = null;
                log = null;
            }
            return true;
        }
        #endregion
    }
}
