/*
 * Creates, indexes, seeds, updates, reads and purges the Visual FoxPro table MSGPRINT over OleDb.
 * Each row holds AUTOPRINT, CHANGABLE and PRINTER settings for one CODE and TYPE pair. An instance
 * carries one row in its properties, which only UpdateMDTable_MSG reads; the other methods work
 * from their arguments alone. Each method takes a caller-owned connection and command, and every
 * method except the two selects checks that the connection is open and runs its statements on that
 * command. Seeding and inserting need the table made by CreateMDTable_MSGPRINT, and
 * PackMDTable_MSGPRINT physically removes rows that DeleteMDTableRecords_MSGPRINT marks.
 * Exceptions inside each try block are logged, not thrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Data.OleDb;

using DAL;
using DAL.DatatypeMethods;

namespace DAL
{
    /// <summary>
    /// Serves both as a holder for one MSGPRINT row and as the place its SQL is built. The five
    /// fields start with an empty code, type and printer and with both flags true. An instance
    /// passed to UpdateMDTable_MSG without setting its properties would therefore write an empty
    /// PRINTER and two true flags.
    /// </summary>
    public class CodebaseTable_MSGPRINT
    {
        #region Class Definition

          /// <summary>
          /// Backs Code, which UpdateMDTable_MSG binds as the CODE value of its WHERE clause. The
          /// CODE column is declared as nine fixed-width characters.
          /// </summary>
          private string code = string.Empty;
          /// <summary>
          /// Backs Type, which is bound as the second key in UpdateMDTable_MSG's WHERE clause
          /// alongside code, so a row is picked out only by the pair.
          /// </summary>
          private string type = string.Empty;
          /// <summary>
          /// Starts true, which is the same AUTOPRINT value that every seeded and every inserted
          /// row receives.
          /// </summary>
          private bool autoPrint = true;
          /// <summary>
          /// Starts true. The seeded rows carry true only for ADJ, GEN, REC, RES, SUS and RET and
          /// false for the other ten types, so a fresh instance agrees with the seed only for those
          /// six.
          /// </summary>
          private bool changable = true;
          /// <summary>
          /// Starts empty. UpdateMDTable_MSG writes this value into PRINTER unchanged, so leaving
          /// it unset clears the stored printer name of the matched row.
          /// </summary>
          private string printer = string.Empty;

        #endregion

        #region Public Properties

        /// <summary>
        /// The first part of the row key. It is copied into the CODE parameter of the update's
        /// WHERE clause, not into SET, so changing it selects a different row rather than renaming
        /// one.
        /// </summary>
        public string Code
        {
            get { return code;}
            set{code = value;}
        }

        /// <summary>
        /// The second part of the row key, matched against TYPE in the update. Like Code, it
        /// selects the row and is never written.
        /// </summary>
        public string Type
        {
            get { return type;}
            set{type = value;}
        }

        /// <summary>
        /// Written to the AUTOPRINT logical column by UpdateMDTable_MSG, as the first of the three
        /// SET values.
        /// </summary>
        public bool AutoPrint
        {
            get { return autoPrint;}
            set{autoPrint = value;}
        }

        /// <summary>
        /// Written to the CHANGABLE logical column, as the second SET value in UpdateMDTable_MSG.
        /// </summary>
        public bool Changable
        {
            get { return changable;}
            set{changable = value;}
        }

        /// <summary>
        /// Written to PRINTER as the third SET value. The column holds up to 254 characters.
        /// </summary>
        public string Printer
        {
            get { return printer;}
            set{printer = value;}
        }

        #endregion

        /// <summary>
        /// Creates Table based on Codebase (Microsoft Visual FoxPro)Table Definition and indexes defined.
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <param name="command">Command.</param>
        /// <returns>true.</returns>
        public bool CreateMDTable_MSGPRINT(OleDbConnection connection, OleDbCommand command)
        {

            // One logger is created per call. Each log path sets its Message and Source first,
            // then passes both to LogMessage with a status from Constants.StatusType.
            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

            string sTable = string.Empty;

            // The table name is spliced into both the CREATE TABLE text and the USE script below,
            // so both name the same table.
            sTable = "MSGPRINT";

            // The caller's command may still carry parameters from an earlier statement. Clearing
            // them keeps the parameter-free DDL and index scripts from being sent with stray
            // values, and keeps those values out of the debug text.
            command.Parameters.Clear();

            try
            {
                // Nothing is attempted on a connection that is not open. The else branch only logs
                // an error, and the method still returns true.
                if (connection.State == ConnectionState.Open)
                {

                    // Builds the DDL as one string: CREATE TABLE MSGPRINT (CODE C(9) NOT NULL,TYPE
                    // C(3) NOT NULL,AUTOPRINT L(1) NOT NULL,CHANGABLE L(1) NOT NULL,PRINTER C(254)
                    // NOT NULL). C is FoxPro's fixed-width, space-padded character type, and L is
                    // its logical type.
                    sbSql.Append("CREATE TABLE ");
                    sbSql.Append(sTable);
                    sbSql.Append(" (");
                    sbSql.Append("CODE C(9) NOT NULL");
                    sbSql.Append(",");
                    sbSql.Append("TYPE C(3) NOT NULL");
                    sbSql.Append(",");
                    sbSql.Append("AUTOPRINT L(1) NOT NULL");
                    sbSql.Append(",");
                    sbSql.Append("CHANGABLE L(1) NOT NULL");
                    sbSql.Append(",");
                    sbSql.Append("PRINTER C(254) NOT NULL");
                    sbSql.Append(")");

                    // CommandText is set before the debug block, so the logged text is exactly the
                    // statement that runs next.
                    command.CommandText = sbSql.ToString();
                    // With debugging on, the statement is logged before it executes. A failing
                    // CREATE therefore leaves its text in the log just ahead of the error entry
                    // written by the catch block.
                    if (Constants.IsDebug)
                    {
                        // Starts from CommandText and appends one " - Param: name = value,  "
                        // piece for each parameter whose value is not null. The parameters were
                        // just cleared, so here the result is the bare CREATE TABLE text. With a
                        // single parameter CODE = X it would read the SQL followed by " - Param:
                        // CODE = X,  ".
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        // Source becomes the running method's name through reflection, here
                        // CreateMDTable_MSGPRINT, so each log entry names the method that wrote
                        // it.
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    // If MSGPRINT already exists or the provider rejects the DDL, this throws.
                    // Control then jumps to the catch, and none of the index scripts below run.
                    command.ExecuteNonQuery();

                    //Refresh Table Object
                    command.CommandText = "EXECSCRIPT([USE " + sTable + " IN SELECT(0) EXCLUSIVE])";
                    // EXECSCRIPT hands the bracketed text to the FoxPro engine as commands.
                    // SELECT(0) picks an unused work area, and EXCLUSIVE opens the table for this
                    // session alone before the INDEX ON commands that follow.
                    command.ExecuteNonQuery();
             
                    //Create Index(tag names must be unique in table)
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CODE) TAG CODE])";
                    // Keys are built from UPPER(CODE), so this tag orders codes without regard to
                    // case. The stored code "default" is keyed as "DEFAULT  ", including its
                    // padding to nine characters.
                    command.ExecuteNonQuery();
                    
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CODE) + UPPER(TYPE) TAG CODETYPE])";
                    // The compound key joins the two padded columns: CODE "default" with TYPE
                    // "ADJ" gives "DEFAULT  ADJ". Because CODE is always nine characters wide, the
                    // TYPE part always starts at the tenth character.
                    command.ExecuteNonQuery();
                    
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(TYPE) TAG TYPE])";
                    // The third tag keys on TYPE alone, again upper-cased, and gives an order by
                    // message type across all codes.
                    command.ExecuteNonQuery();

                }
                else
                {
                    // Reached only when the connection is not open. The failure is logged as
                    // ERROR, and the method falls through to return true.
                    TableLog.Message = "Table Connection State not open.  Table not created.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }
            }
            catch (Exception oEx)
            {
                // Only the exception's Message is logged, not its type or stack trace. The
                // exception is swallowed, so the caller receives the normal return value.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {
                sbSql = null;
                TableLog = null;

            }

            // The result is true on success, on a closed connection and after an exception. It
            // cannot show whether the table was created; the log is the only record of a failure.
            return true;

        }

        /// <summary>
        /// Rebuilds the three index tags on an existing MSGPRINT without recreating the table. Its
        /// INDEX ON scripts repeat those in CreateMDTable_MSGPRINT and must stay identical to them,
        /// so both paths leave the same tags.
        /// </summary>
        public bool CreateMDTableIndex_MSGPRINT(OleDbConnection connection, OleDbCommand command)
        {

            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            string sTable = "MSGPRINT";
            string sSafteyDir = MDRegistry.GetMDDatabaseDirectory();
            // Joins the database directory, a backslash, the table name and ".dbf", so directory D
            // gives D\MSGPRINT.dbf. The scripts below refer to the table by name alone.
            string sFullTableName = sSafteyDir + "\\" + sTable + ".dbf";

            // Clears leftover parameters from the caller's command, since the index scripts take
            // none.
            command.Parameters.Clear();

            try
            {
                // Same rule as table creation: on a closed connection no script runs, and a single
                // error entry is logged.
                if (connection.State == ConnectionState.Open)
                {

                    //Refresh Table Object
                    command.CommandText = "EXECSCRIPT([USE " + sTable + " IN SELECT(0) EXCLUSIVE])";
                    // Opening MSGPRINT with EXCLUSIVE fails if the file is already open elsewhere.
                    // That failure sends control to the catch and skips the whole reindex.
                    command.ExecuteNonQuery();
             
                    //Create Index(tag names must be unique in table)
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CODE) TAG CODE])";
                    // The three scripts run in sequence on one command. If one throws, the tags
                    // after it are not built, and the debug entry below is never written.
                    command.ExecuteNonQuery();
                    
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CODE) + UPPER(TYPE) TAG CODETYPE])";
                    command.ExecuteNonQuery();
                    
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(TYPE) TAG TYPE])";
                    command.ExecuteNonQuery();
                

                    // The debug entry is written only after all three tags succeed. Table
                    // creation, by contrast, logs its SQL before running it.
                    if (Constants.IsDebug)
                    {
                        TableLog.Message = "Table Reindexed.";
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }

                }
                else
                {
                    // A closed connection lands here. No tag is touched, and the method still
                    // returns true.
                    TableLog.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }
            }
            catch (Exception oEx)
            {
                // Any failure in the USE or INDEX scripts is reduced to its Message text here and
                // logged as ERROR.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;
                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {
                TableLog = null;

            }

            // Returns true even when reindexing failed or was skipped.
            return true;
        }


        /// <summary>
        /// Creates All Reference records.
        /// </summary>
        /// <param name="connection">the Connection.</param>
        /// <param name="command">the Command.</param>
        /// <returns>true.</returns>
        public bool PopulateMDTable_MSGPRINT(OleDbConnection connection, OleDbCommand command)
        {

            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

            command.Parameters.Clear();

            try
            {
                // With the connection closed, no row is written and a single error entry is
                // logged.
                if (connection.State == ConnectionState.Open)
                {

                    /* Insert Default Print Setup for general Adjudication */
                    sbSql.Append("Insert into MSGPRINT ( ");
                    // The INSERT text is built once and reused for all 16 rows; only the parameter
                    // values change between executions.
                    sbSql.Append("CODE");
                    sbSql.Append(",TYPE");
                    sbSql.Append(",AUTOPRINT");
                    sbSql.Append(",CHANGABLE");
                    sbSql.Append(",PRINTER");
                    // The five ? placeholders are positional. OleDb ignores the names given to
                    // AddWithValue and binds parameters strictly in the order they are added, so
                    // each block below must add CODE, TYPE, AUTOPRINT, CHANGABLE and PRINTER in
                    // that order.
                    sbSql.Append(") values (?, ?, ?, ?, ?)");
                    // Clearing before each row matters because AddWithValue appends. Without it,
                    // the second execution would carry ten parameters for five placeholders.
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    // Seeded rows use the literal code "default". SelectMDTableRecord_MSGPRINT and
                    // MemberCodeExist_MSGPRINT return these rows when given "default" as
                    // memberCode.
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "ADJ");
                    // AUTOPRINT is true for every one of the 16 seeded rows; only CHANGABLE varies
                    // by type.
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    // ADJ is one of the six types seeded with CHANGABLE true; the others are GEN,
                    // REC, RES, SUS and RET.
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    // Every row takes its printer from Constants.DEFAULT_PRINTER, so all types
                    // start on the same printer until they are updated.
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);

                    // With debugging on, each row's statement and values are logged before it
                    // runs, giving 16 debug entries for a complete run.
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }

                    // Rows are written one statement at a time with no transaction. If a later
                    // insert throws, the rows already written stay, the remaining ones are
                    // skipped, and one error entry is logged.
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Answer */
                    command.Parameters.Clear();
                    // Reassigns the same INSERT text before each row; nothing between executions
                    // has changed it.
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    // ANS and every type after it are written by the same five steps: clear the
                    // parameters, set the text, add five values, optionally log, and execute.
                    command.Parameters.AddWithValue("TYPE", "ANS");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    // ANS is seeded with CHANGABLE false, like every type outside the six true
                    // ones.
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }

                    // Each ExecuteNonQuery writes exactly one row; a throw here leaves ADJ and ANS
                    // in place and skips the remaining fourteen.
                    command.ExecuteNonQuery();

                        /* Insert Default Print Setup for Aliases Search */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "ASK");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Cost Adjustment */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "CAN");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();


                    /* Insert Default Print Setup for Continuance */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "CON");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();
          
                    /* Insert Default Print Setup for Denial */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "DEN");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Client Not Eligible. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "FOR");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();
                    
                    /* Insert Default Print Setup for Final Task Date. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    // Every TYPE value in the list is bound through the same TYPE parameter; none
                    // of them is built from other values.
                    command.Parameters.AddWithValue("TYPE", "CALBETEC");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for General (sustainment) Request Letter. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "GEN");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    // GEN switches CHANGABLE back to true, while the types just before it were
                    // seeded false.
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();



                    /* Insert Default Print Setup for Recertification. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "REC");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Rejection. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "REJ");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();


                    /* Insert Default Print Setup for Response. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "RES");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();


                    /* Insert Default Print Setup for Case Summary. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "SUS");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Telephonic Authorization. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "TEL");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Verification of Non-Authorized Services. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "VNS");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    /* Insert Default Print Setup for Re-Treatment if you re-opening closed case. */
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", "default");
                    command.Parameters.AddWithValue("TYPE", "RET");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    // RET is the last type and is seeded with CHANGABLE true, completing the six
                    // true types.
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    // This is the last of the 16 inserts. A full run writes one "default" row for
                    // each of ADJ, ANS, ASK, CAN, CON, DEN, FOR, CALBETEC, GEN, REC, REJ, RES,
                    // SUS, TEL, VNS and RET, in that order.
                    command.ExecuteNonQuery();

                }
                else
                {
                    TableLog.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }

            }
            catch (Exception oEx)
            {
                // A failed insert is logged by its Message only. Rows written before it are not
                // removed.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {
                sbSql = null;
                TableLog = null;
            }

            // Returns true whether 16 rows, some of them or none were written.
            return true;
        }

        /// <summary>
        /// Inserts all MSGPRINT records
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <param name="command">Command.</param>
        /// <param name="memberCode">CAP Code.</param>
        /// <returns>true.</returns>
        public bool InsertMDTableRecords_MSGPRINT(OleDbConnection connection, OleDbCommand command, string memberCode)
        {
            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

            command.Parameters.Clear();

            try
            {
                // Without an open connection, nothing is inserted for the member and only an error
                // entry is logged.
                if (connection.State == ConnectionState.Open)
                {
                    // This mirrors PopulateMDTable_MSGPRINT with memberCode in place of "default".
                    // The same 16 types and the same CHANGABLE flags are used, so keep the two
                    // lists in step. Nothing checks for existing rows, so calling this twice for
                    // one member creates duplicates.
                    sbSql.Append("Insert into MSGPRINT ( ");
                    sbSql.Append("CODE");
                    sbSql.Append(",TYPE");
                    sbSql.Append(",AUTOPRINT");
                    sbSql.Append(",CHANGABLE");
                    sbSql.Append(",PRINTER");
                    // Uses the same statement text as the seed insert, with the placeholders
                    // binding CODE, TYPE, AUTOPRINT, CHANGABLE and PRINTER in that order.
                    sbSql.Append(") values (?, ?, ?, ?, ?)");
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    // memberCode is bound as given, with no trimming, case change or length check.
                    // The CODE column holds nine characters.
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "ADJ");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    // ADJ gets CHANGABLE true for a member, as it does in the default set.
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    // Debug entries here show memberCode where the seed shows "default", as " -
                    // Param: CODE = <memberCode>,  " right after the SQL.
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    // Each of the 16 executions is separate, so a failure part way through leaves
                    // this member with only the types inserted before it. Running
                    // DeleteMDTableRecords_MSGPRINT and then this method again writes a full set.
                    command.ExecuteNonQuery();

                    // Parameters are cleared before every row, so each execution binds exactly
                    // five values.
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "ANS");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "ASK");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "CAN");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "CON");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "DEN");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "FOR");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "CALBETEC");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "GEN");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "REC");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "REJ");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "RES");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "SUS");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "TEL");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "VNS");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", false);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();
                    command.Parameters.AddWithValue("CODE", memberCode);
                    command.Parameters.AddWithValue("TYPE", "RET");
                    command.Parameters.AddWithValue("AUTOPRINT", true);
                    command.Parameters.AddWithValue("CHANGABLE", true);
                    command.Parameters.AddWithValue("PRINTER", Constants.DEFAULT_PRINTER);
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    // This is the final insert for the member; a complete run adds 16 rows under
                    // memberCode.
                    command.ExecuteNonQuery();

                }
                else
                {
                    // A closed connection lands here. No row is inserted for the member, and the
                    // method still returns true.
                    TableLog.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }

            }
            catch (Exception oEx)
            {
                // Only the Message of the first failing insert is logged. Rows written before it
                // keep memberCode.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {

                sbSql = null;
                TableLog = null;
            }

            // Returns true in every case, so callers must look at the log or query the table to
            // learn what was inserted.
            return true;
        }

        /// <summary>
        /// Marks every MSGPRINT row whose CODE equals memberCode as deleted, for all types at once.
        /// FoxPro keeps marked rows in the file until PackMDTable_MSGPRINT runs.
        /// </summary>
        public bool DeleteMDTableRecords_MSGPRINT(OleDbConnection connection, OleDbCommand command, string memberCode)
        {

            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

            // Clears leftover parameters so that the single ? below binds only memberCode.
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {

                    sbSql.Append("DELETE FROM MSGPRINT ");
                    // Backticks quote the column name for the provider, and the one placeholder
                    // takes memberCode.
                    sbSql.Append("WHERE `CODE` =  ? ");
                    command.Parameters.Clear();
                    command.CommandText = sbSql.ToString();

                    // No UPPER is applied here, unlike the index keys, so the comparison uses the
                    // code as it is stored.
                    command.Parameters.AddWithValue("CODE", memberCode);

                    // The logged text is the DELETE followed by " - Param: CODE = <memberCode>,
                    // ". A null memberCode is left out of the log because parameters with null
                    // values are filtered.
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                    // Deleting a code that has no rows changes nothing and raises no error; the
                    // method returns true either way.
                    command.ExecuteNonQuery();
          
                }
                else
                {
                    // A closed connection lands here, and no row is marked.
                    TableLog.Message = "Unable to delete Record.  Connection is not open.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }

            }
            catch (Exception oEx)
            {
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {

                sbSql = null;
                TableLog = null;
            }

            // Returns true whether or not any row was marked.
            return true;
        }

        /// <summary>
        /// Update MSGPRINT Table based on Supplied Record(class)
        /// </summary>
        /// <param name="connection">Database Connection.</param>
        /// <param name="command">Database Command.</param>
        /// <param name="record">Record to update.</param>
        /// <returns>true.</returns>
        public bool UpdateMDTableRecord_MSG(OleDbConnection connection, OleDbCommand command,CodebaseTable_MSGPRINT record)
        {

            // Writes AUTOPRINT, CHANGABLE and PRINTER from record into the row whose CODE and TYPE
            // equal record.Code and record.Type. Only the record argument is used; the instance
            // the method is called on plays no part.
            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

            string sThisTable = string.Empty;

            // Clears the caller's command, so the five parameters added next are the only ones
            // bound.
            command.Parameters.Clear();

            try
            {
                // On a closed connection no UPDATE is built or run, and only an error is logged.
                if (connection.State == ConnectionState.Open)
                {

                    sThisTable = "MSGPRINT";

                    string delimiter = ", ";
                    // The finished text is: UPDATE MSGPRINT SET `AUTOPRINT` =  ? , `CHANGABLE` =
                    // ? , `PRINTER` =  ?  WHERE `CODE` =  ? AND `TYPE` =  ?. The delimiter goes
                    // only between SET assignments, so no comma comes before WHERE.
                    sbSql.Append("UPDATE " + sThisTable + " SET ");

                    sbSql.Append("`AUTOPRINT` =  ? ");
                    // Each AddWithValue sits next to the text that holds its placeholder because
                    // OleDb binds by position. Moving one append without its parameter would shift
                    // every value after it into the wrong column.
                    command.Parameters.AddWithValue("AUTOPRINT", record.AutoPrint);

                    sbSql.Append(delimiter);

                    sbSql.Append("`CHANGABLE` =  ? ");
                    command.Parameters.AddWithValue("CHANGABLE", record.Changable);

                    sbSql.Append(delimiter);

                    sbSql.Append("`PRINTER` =  ? ");
                    command.Parameters.AddWithValue("PRINTER", record.Printer);

                    // CODE and TYPE appear only in the WHERE clause, so an update never changes a
                    // row's key.
                    sbSql.Append(" WHERE `CODE` =  ?");
                    command.Parameters.AddWithValue("CODE", record.Code);

                    sbSql.Append(" AND `TYPE` =  ?");
                    // Both keys must match, so record.Code "default" with record.Type "ADJ"
                    // changes exactly the seeded ADJ row and no other "default" row.
                    command.Parameters.AddWithValue("TYPE", record.Type);

                    command.CommandText = sbSql.ToString(); 
                 
                    // With debugging on, a record for code "default" and type "ADJ" logs the SQL
                    // followed by " - Param: AUTOPRINT = True,  " and the other four values in
                    // binding order.
                    if (Constants.IsDebug)
                    {
                        string debugInfo = command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);

                        TableLog.Message = debugInfo;
                        MethodBase methodInfo = MethodBase.GetCurrentMethod();
                        TableLog.Source = methodInfo.Name;

                        TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                        methodInfo = null;
                    }
                        // If no row has this CODE and TYPE, nothing changes and no error is
                        // raised. The method still returns true, so the return value does not show
                        // whether a row was updated.
                        command.ExecuteNonQuery();
                        
                }
                else
                {
                    TableLog.Message = "Unable to update record.  Connection is not open.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }

            }
            catch (Exception oEx)
            {
                // Failures are reduced to their Message and logged as ERROR; the row is left as it
                // was if the UPDATE never ran.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {

                sbSql = null;
                TableLog = null;
            }

            // Returns true after success, a closed connection or a logged exception alike.
            return true;
        }


        /// <summary>
        /// Selects MSGPRINT Table Records. if memberCode string is not empty(valid) then method returns Home Based Counselor Records related to the memberCode.
        /// If the memberCode string is empty(not valid) it returns all HBC Table Records.
        /// </summary>
        /// <param name="memberCode">HBC Code(memberCode) String.</param>
        /// <param name="connection">Database Connection.</param>
        /// <param name="command">Database Command.</param>
        /// <returns>Home Based Counselor Records(dataTable).</returns>
        public DataTable SelectMDTableRecord_MSGPRINT(OleDbConnection connection, OleDbCommand command, string memberCode)
        {

            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

           string tableFileName = string.Empty;

           // The table starts with no columns and gains columns and rows only through Load below.
           DataTable dtTable = new DataTable();

           // The caller's command is only cleared here. The query runs on oSelectCommand, so the
           // caller's CommandText is left as it was.
           command.Parameters.Clear();

           // A separate command bound to the same connection carries the SELECT and its optional
           // parameter.
           OleDbCommand oSelectCommand = new OleDbCommand();

           oSelectCommand.Connection = connection;
           oSelectCommand.Parameters.Clear();

           try
           {
                // Selects the five columns in table order, so a loaded DataTable has the columns
                // CODE, TYPE, AUTOPRINT, CHANGABLE and PRINTER.
                sbSql.Append("SELECT ");
                sbSql.Append(" CODE ");
                sbSql.Append(", TYPE ");
                sbSql.Append(", AUTOPRINT ");
                sbSql.Append(", CHANGABLE ");
                sbSql.Append(", PRINTER ");

                sbSql.Append("FROM MSGPRINT ");

               // A null or empty memberCode adds no WHERE clause, so every row of every code is
               // returned, including the "default" rows.
               if (!string.IsNullOrEmpty(memberCode))
               {
                    // Where Code is equal to
                    sbSql.Append("WHERE `CODE` =  ? ");
                    // Added only when the WHERE placeholder is present, keeping exactly one
                    // parameter per ? mark.
                    oSelectCommand.Parameters.AddWithValue("CODE", memberCode);

                }

               oSelectCommand.CommandText = sbSql.ToString();
                // Without a filter the log entry is just the SELECT text, since there are no
                // parameters to append.
                if (Constants.IsDebug)
                {
                    string debugInfo = oSelectCommand.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(oSelectCommand.CommandText, (current, parameter) => current + parameter);

                    TableLog.Message = debugInfo;
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                    methodInfo = null;
                }

                // No connection-state check comes before this call. A closed connection makes
                // ExecuteReader throw; the catch logs it, and an empty table is returned.
                OleDbDataReader oReader = oSelectCommand.ExecuteReader();

                // Load runs only when rows came back, so an empty result gives a DataTable with no
                // columns at all, not five columns and zero rows. Callers should test Rows.Count
                // rather than look up a column.
                if (oReader.HasRows)
                {
                    // DataTable.Load reads the reader to its end and takes column names and types
                    // from the result set.
                    dtTable.Load(oReader);
                }

                // Closes the reader before returning, so the connection is free for the next
                // command.
                oReader.Close();
                oReader = null;
            }
            catch (Exception oEx)
            {
                // On failure the table is still returned, either empty or with whatever Load added
                // before the throw; the error entry in the log is the only sign of it.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {
                oSelectCommand = null;

                sbSql = null;
                TableLog = null;
             

            }

            // Always returns a DataTable instance, never null.
            return dtTable;

        }

        /// <summary>
        /// Select specified record in MSGPRINT Table.  If memberCode string is empty all records are checked.
        /// </summary>
        /// <param name="memberCode">CAP code.</param>
        /// <param name="connection">Database Connection.</param>
        /// <param name="command">Database Command.</param>
        /// <returns>true if count &gt; 0 else false.</returns>
        public bool MemberCodeExist_MSGPRINT(OleDbConnection connection, OleDbCommand command, string memberCode)
        {

            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            StringBuilder sbSql = new StringBuilder();

            string tableFileName = string.Empty;

            DataTable dtTable = new DataTable();

            // Stays false unless the query returns a row. It also stays false when the query
            // throws, so an error reads the same as no match.
            bool bExists = false;

            command.Parameters.Clear();

            OleDbCommand oSelectCommand = new OleDbCommand();

            // Like the select method, this runs on its own command bound to the caller's
            // connection, and it does not check the connection's state first.
            oSelectCommand.Connection = connection;
            oSelectCommand.Parameters.Clear();

            try
            {
                sbSql.Append("SELECT ");
                sbSql.Append(" CODE ");
                sbSql.Append(", TYPE ");
                sbSql.Append(", AUTOPRINT ");
                sbSql.Append(", CHANGABLE ");
                sbSql.Append(", PRINTER ");

                sbSql.Append("FROM MSGPRINT ");

                // With an empty or null memberCode the WHERE clause is dropped, and the result
                // tells whether the table holds any row at all.
                if (!string.IsNullOrEmpty(memberCode))
                {
                    sbSql.Append("WHERE `CODE` =  ? ");
                    oSelectCommand.Parameters.AddWithValue("CODE", memberCode);

                }

                oSelectCommand.CommandText = sbSql.ToString();
                if (Constants.IsDebug)
                {
                    string debugInfo = oSelectCommand.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(oSelectCommand.CommandText, (current, parameter) => current + parameter);

                    TableLog.Message = debugInfo;
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.DEBUG, TableLog.Message);
                    methodInfo = null;
                }

                // Only HasRows is read, so the select list and the reader contents are never used.
                // The reader is closed after HasRows is read, so the table is not left in use on
                // the shared connection.
                OleDbDataReader oReader = oSelectCommand.ExecuteReader();

                if (oReader.HasRows)
                {
                    // One row for the code is enough. A member with only some of the 16 types
                    // still counts as existing.
                    bExists = true;
                }

                oReader.Close();
                oReader = null;
            }
            catch (Exception oEx)
            {
                // A closed connection or a failed query ends here and leaves bExists false.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {

                sbSql = null;
                TableLog = null;
                oSelectCommand = null;

            }

            // Returns false on no match, on an empty table and after any exception.
            return bExists;

        }


        /// <summary>
        /// Method to Pack Table.  Removes Deleted Records.
        /// </summary>
        /// <param name="connection">Database Connection.</param>
        /// <param name="command">Database Command.</param>
        /// <returns>true.</returns>
        public bool PackMDTable_MSGPRINT(OleDbConnection connection, OleDbCommand command)
        {

            CodebaseTable_LOG TableLog = new CodebaseTable_LOG();

            string tFileName = string.Empty;

            // The caller's leftover parameters are dropped, since neither the USE nor the PACK
            // script takes any.
            command.Parameters.Clear();


            try
            {

                // On a closed connection the table is not opened or packed; only an error entry is
                // written.
                if (connection.State == ConnectionState.Open)
                {

                    command.Parameters.Clear();

                    //Refresh Table Object
                    command.CommandText = "EXECSCRIPT([USE MSGPRINT IN SELECT(0) EXCLUSIVE])";
                    // PACK works only on a table in exclusive use, so MSGPRINT is opened with
                    // EXCLUSIVE first. If the file is open elsewhere, this throws and PACK never
                    // runs.
                    command.ExecuteNonQuery();

                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    // PACK rewrites the file without the rows that DELETE marked, so rows removed
                    // by DeleteMDTableRecords_MSGPRINT stay in the file until this runs. PACK also
                    // rebuilds the open table's indexes.
                    command.ExecuteNonQuery();

                }
                else
                {
                    // A closed connection lands here, and marked rows stay in the file.
                    TableLog.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase methodInfo = MethodBase.GetCurrentMethod();
                    TableLog.Source = methodInfo.Name;

                    TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                    methodInfo = null;
                }

            }
            catch (Exception oEx)
            {
                // A failure of either script is logged by its Message. If the USE script failed,
                // PACK was never attempted.
                TableLog.Message = oEx.Message;
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                TableLog.Source = methodInfo.Name;

                TableLog.LogMessage(TableLog.Source, "", (int)Constants.StatusType.ERROR, TableLog.Message);
                methodInfo = null;
            }
            finally
            {
                TableLog = null;

            }

            // Returns true whether or not the table was packed.
            return true;

        }
    }

}
