/*
 * Manages the CODE table of a Visual FoxPro database held as CODE.dbf in the directory MDRegistry
 * reports. It checks for or deletes that file, creates the table with an upper-cased CODE index
 * and a 'default' row, and inserts, updates, deletes, selects and packs rows. An instance doubles
 * as the record type: its five properties map onto the table's columns and are passed in as the
 * record argument. The data methods take an open OleDbConnection plus a command the caller shares
 * across calls, and clear that command's parameters before building their own statement. Inserting
 * or deleting a code also adds or removes that code's MSGPRINT rows. Exceptions inside the try
 * blocks are caught and written through CodebaseTable_LOG rather than thrown, and in debug mode
 * the SQL with its parameter values is logged before it runs.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;

namespace DAL
{
    /// <summary>
    /// Class handles 1) Adding, Updating, Deleting and Selecting record in the database for Table CODE.  
    /// </summary>
    public class CodebaseTable_CODE
    {
        #region<Private Properties>
        /// <summary>
        /// Key of the row: update, delete and select match on it. Left empty,
        /// SelectMDTableRecord_CODE returns every row. The column holds 9 characters.
        /// </summary>
        private string code = String.Empty;
        /// <summary>
        /// Stored in the SERVICE column, which is 3 characters wide.
        /// </summary>
        private string service = String.Empty;
        /// <summary>
        /// STOREID is an N(4) column, so it holds at most four digits.
        /// </summary>
        private int storeID;
        /// <summary>
        /// Rows start active unless set otherwise; the 'default' row created with the table sets it
        /// to false.
        /// </summary>
        private bool active = true;
        /// <summary>
        /// Stored in the PRIMARY column, which the CREATE statement writes in quotes.
        /// </summary>
        private bool primary;
        #endregion

        #region<Public Properties>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public string Service
        {
            get { return service; }
            set { service = value; }
        }
        public int StoreID
        {
            get { return storeID; }
            set { storeID = value; }
        }
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        public bool Primary
        {
            get { return primary; }
            set { primary = value; }
        }
        #endregion

        #region<Table Specific>

        /// <summary>
        /// Returns false only when CODE.dbf is missing from the directory. It checks for the file
        /// alone; the table's structure and index are not looked at.
        /// </summary>
        public bool MDTableExists_CODE()
        {
            bool svresult = true;
            string tbl = String.Empty;
            tbl = "CODE";

            // The table file is taken to be <directory>\CODE.dbf.
            string mdDB = MDRegistry.GetMDDatabaseDirectory();

            string MDTableFilespec = mdDB + "\\" + tbl + ".dbf";

            try
            {
                if (System.IO.File.Exists(MDTableFilespec) == false)
                {
                    svresult = false;
                }
            }
            catch (Exception)
            {

            }
            return svresult;
        }
        /// <summary>
        /// Returns true when CODE.dbf exists, including after it has been deleted here, and false
        /// when it is absent. With deleteTable set, the file is removed and both facts go into the
        /// message. That message is logged only in debug mode, so a normal run logs nothing unless
        /// an exception occurs. If File.Delete throws, the result stays true and the exception text
        /// is logged as an error.
        /// </summary>
        public bool MDTableExists_CODE(bool deleteTable)
        {

            // Log entry filled through Message and Source and handed to LogMessage, reused for
            // both the debug and the error path.
            CodebaseTable_LOG ct = new CodebaseTable_LOG();

            bool det = true;
            String TableName = String.Empty;
            TableName = "CODE";
            string mdDB = MDRegistry.GetMDDatabaseDirectory();

            string MDTableFilespec = mdDB + "/" + TableName + ".dbf";

            try
            {

                if (System.IO.File.Exists(MDTableFilespec))
                {
                    ct.Message = "Table " + TableName + " Exist.";
                    if (deleteTable == true)
                    {
                        System.IO.File.Delete(MDTableFilespec);
                        ct.Message = ct.Message + System.Environment.NewLine + "Table " + TableName + " Deleted.";
                    }

                }
                else
                {
                    det = false;
                    ct.Message = "Table " + TableName + " does not Exist.";
                }
                if (Constants.IsDebug == true)
                {
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                    mtd = null;
                }

            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                ct = null;
            }
            return det;
        }
        /// <summary>
        /// Creates CODE, indexes it and adds the 'default' row, in that order: the row insert needs
        /// the table to exist, and the index is built while the table is still empty. Returns true
        /// on every path; a closed connection or a failing statement is reported only as a logged
        /// error.
        /// </summary>
        public bool CreateMDTable_CODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            StringBuilder SQL = new StringBuilder();

            string TableName = String.Empty;
            TableName = "CODE";
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    SQL.Append("CREATE TABLE ");
                    SQL.Append(TableName);
                    SQL.Append(" (");
                    // Column types use xBase notation: C(n) is fixed-width character, N(4) a
                    // four-digit numeric, L a logical. The finished statement is CREATE TABLE CODE
                    // (CODE C(9) NOT NULL,SERVICE C(3) NOT NULL,STOREID N(4) NOT NULL,ACTIVE L(1)
                    // NOT NULL,'PRIMARY' L(1) NOT NULL).
                    SQL.Append("CODE C(9) NOT NULL");
                    SQL.Append(",");
                    SQL.Append("SERVICE C(3) NOT NULL");
                    SQL.Append(",");
                    SQL.Append("STOREID N(4) NOT NULL");
                    SQL.Append(",");
                    SQL.Append("ACTIVE L(1) NOT NULL");
                    SQL.Append(",");
                    SQL.Append("'PRIMARY' L(1) NOT NULL");
                    SQL.Append(")");

                    command.CommandText = SQL.ToString();
                    if (Constants.IsDebug == true)
                    {
                        // Starts from the command text and appends one " - Param: name = value,  "
                        // segment for each parameter with a non-null value. The parameters were
                        // cleared above, so here the CREATE statement is logged on its own.
                        ct.Message =
                            command.Parameters.Cast<OleDbParameter>()
                            .Where(p => p != null)
                            .Where(p => p.Value != null)
                            .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                            .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                        mtd = null;
                    }
                    // If this throws, the index and default-row steps are skipped and only the
                    // exception is logged.
                    command.ExecuteNonQuery();

                    // EXECSCRIPT runs a FoxPro command through the provider. USE ... IN SELECT(0)
                    // EXCLUSIVE opens CODE in the next free work area with exclusive access before
                    // the index command runs on it.
                    command.CommandText = "EXECSCRIPT([USE " + TableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    // The CODE_TAG tag indexes UPPER(CODE), so its ordering ignores letter case.
                    // The WHERE clauses elsewhere in this class compare CODE directly.
                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CODE) TAG CODE_TAG])";
                    command.ExecuteNonQuery();

                    // create default prevention

                    CodebaseTable_CODE ctc = new CodebaseTable_CODE();
                    // Row with code 'default', store 1, inactive. ClearMDTable_CODE deletes every
                    // code except this one, so the row survives clearing. Inserting it also adds
                    // its MSGPRINT rows when none exist.
                    ctc.Code = "default";
                    ctc.Service = String.Empty;
                    ctc.StoreID = 1;
                    ctc.Active = false;
                    ctc.Primary = false;

                    if (InsertMDTableRecord_CODE(connection, command, ctc) == false)
                    {

                        ct.Message = "Default Member record failed to insert.";
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                        mtd = null;

                    }
                }
                else
                {
                    ct.Message = "Table Connection State not open.  Table not created.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                SQL = null;
                ct = null;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the CODE_TAG index on an existing table, using the same two commands
        /// CreateMDTable_CODE runs after creating it. Returns true on every path; failures show
        /// only in the log.
        /// </summary>
        public bool CreateMDTableIndex_CODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();

            string TableName = "CODE";

            string mdDB = MDRegistry.GetMDDatabaseDirectory();

            string MDTableFilespec = mdDB + "\\" + TableName + ".dbf";
            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {

                    command.CommandText = "EXECSCRIPT([USE " + TableName + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON UPPER(CODE) TAG CODE_TAG])";
                    command.ExecuteNonQuery();

                    if (Constants.IsDebug == true)
                    {
                        ct.Message = "Table MSG Reindexed.";
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                        mtd = null;
                    }
                }
                else
                {
                    ct.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                ct = null;
            }
            return true;
        }
        /// <summary>
        /// Removes every row whose code is not 'default' and packs the table, so the deleted rows
        /// are physically removed and only the default row remains. With packTable set, a second
        /// pack runs as a separate text command. Returns true on every path.
        /// </summary>
        public bool ClearMDTable_CODE(OleDbConnection connection, OleDbCommand command, bool packTable)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            StringBuilder SQL = new StringBuilder();
            string TableName = String.Empty;
            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    //remove the delete default literal to have table codes and message print clear


                    string myScript = "SET EXCLUSIVE ON\r\n                               DELETE FROM CODE where code <>  'default'\r\n                                PACK";

                    // The script is sent as a parameter to the ExecScript stored procedure rather
                    // than inlined in the command text. The shared command is set back to Text
                    // before this method returns.
                    command.CommandType = CommandType.StoredProcedure;
                    // The \r\n breaks separate the script's three FoxPro commands. Exclusive mode
                    // comes first because PACK needs the table opened exclusively, then the
                    // delete, then the pack.
                    command.CommandText = "ExecScript";
                    command.Parameters.Add("myScript", OleDbType.Char).Value = myScript;

                    if (Constants.IsDebug == true)
                    {
                        ct.Message =
                        command.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                        mtd = null;
                    }
                    command.ExecuteNonQuery();
                    if (packTable == true)
                    {
                        // Cleared so the script parameter is not sent along with the text command.
                        command.Parameters.Clear();
                        command.CommandText = "SET EXCLUSIVE ON; PACK CODE";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    ct.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                // Runs even when a statement throws, so the next method using the shared command
                // sends plain text again.
                command.CommandType = CommandType.Text;
                ct = null;
            }
            return true;
        }
        /// <summary>
        /// Inserts one CODE row from record. Then, if MemberCodeExist_MSGPRINT reports no MSGPRINT
        /// rows for that code, CodebaseTable_MSGPRINT is asked to add them. The MSGPRINT step runs
        /// only after the CODE insert succeeded, since an exception jumps straight to the catch.
        /// Returns true on every path.
        /// </summary>
        public bool InsertMDTableRecord_CODE(OleDbConnection connection, OleDbCommand command, CodebaseTable_CODE record)
        {

            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            StringBuilder SQL = new StringBuilder();
            string TableName = String.Empty;
            string PKFN = String.Empty;

            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {


                    SQL.Append("Insert into CODE ( ");
                    SQL.Append("CODE");
                    SQL.Append(",SERVICE");
                    SQL.Append(",STOREID");
                    SQL.Append(",ACTIVE");
                    SQL.Append(",PRIMARY");
                    // The ? markers are positional in OleDb: values bind in the order they are
                    // added below, not by name, so the AddWithValue calls must follow the column
                    // list.
                    SQL.Append(") values (?, ?, ?, ?, ?)");

                    // The other methods that use the shared command do not set its connection;
                    // they rely on the caller having done so.
                    command.Connection = connection;
                    command.Parameters.Clear();
                    command.CommandText = SQL.ToString();
                    // AddWithValue infers each OleDb type from the value: strings, an int and two
                    // bools here.
                    command.Parameters.AddWithValue("CODE", record.code);
                    command.Parameters.AddWithValue("SERVICE", record.Service);
                    command.Parameters.AddWithValue("STOREID", record.StoreID);
                    command.Parameters.AddWithValue("ACTIVE", record.Active);
                    command.Parameters.AddWithValue("PRIMARY", record.Primary);

                    if (Constants.IsDebug == true)
                    {
                        ct.Message =
                       command.Parameters.Cast<OleDbParameter>()
                       .Where(p => p != null)
                       .Where(p => p.Value != null)
                       .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                       .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                        mtd = null;
                    }

                    command.ExecuteNonQuery();
                    // Insert the message print records for the member:
                    CodebaseTable_MSGPRINT mp = new CodebaseTable_MSGPRINT();
                    // Passes on the shared command, so its text and parameters after this point
                    // are whatever the MSGPRINT methods leave.
                    bool exsits = mp.MemberCodeExist_MSGPRINT(connection, command, record.code);
                    if (exsits == false)
                    {
                        mp.InsertMDTableRecords_MSGPRINT(connection, command, record.Code);
                    }



                }
                else
                {
                    ct.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                SQL = null;
                ct = null;
            }
            return true;
        }
        /// <summary>
        /// Deletes the CODE row matching record.Code and then that code's MSGPRINT rows. In xBase
        /// tables DELETE only marks rows. With packTable set, CODE and MSGPRINT are each opened
        /// exclusively and packed, so the marked rows are removed from the files. Returns true on
        /// every path.
        /// </summary>
        public bool DeleteMDTableRecord_CODE(OleDbConnection connection, OleDbCommand command, CodebaseTable_CODE record, bool packTable)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            StringBuilder SQL = new StringBuilder();

            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    SQL.Append("DELETE FROM CODE ");
                    SQL.Append("WHERE " + "`CODE` =  ? ");

                    command.CommandText = SQL.ToString();
                    // The parameter name ID does not matter, because OleDb binds the single ? by
                    // position. Example debug text for code abc: DELETE FROM CODE WHERE `CODE` =
                    // ?  - Param: ID = abc,  .
                    command.Parameters.AddWithValue("ID", record.Code);
                    if (Constants.IsDebug == true)
                    {
                        ct.Message =
                         command.Parameters.Cast<OleDbParameter>()
                         .Where(p => p != null)
                         .Where(p => p.Value != null)
                         .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                         .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                        mtd = null;
                    }

                    command.ExecuteNonQuery();

                    CodebaseTable_MSGPRINT mp = new CodebaseTable_MSGPRINT();
                    mp.DeleteMDTableRecords_MSGPRINT(connection, command, record.Code);
                    // delete the messages in message print associated with the member.
                    if (packTable == true)
                    {
                        // Parameters are cleared before each script so the ID value is not sent
                        // with commands that have no marker.
                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE CODE IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();

                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();

                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE MSGPRINT IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();

                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    ct.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                SQL = null;
                ct = null;
            }
            return true;
        }

        /// <summary>
        /// Rewrites SERVICE, STOREID, ACTIVE and PRIMARY of the row whose CODE equals record.Code;
        /// the code itself cannot be changed here. A code with no row updates nothing and raises no
        /// error. Returns true on every path.
        /// </summary>
        public bool UpdateMDTableRecord_CODE(OleDbConnection connection, OleDbCommand command, CodebaseTable_CODE record)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            StringBuilder SQL = new StringBuilder();

            string TableName = String.Empty;

            command.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    TableName = "CODE";
                    // Separator between SET items. The finished text is UPDATE CODE SET `SERVICE`
                    // =  ?  ,`STOREID` =  ?  ,`ACTIVE` =  ?  ,`PRIMARY` =  ? WHERE `CODE` =  ?.
                    string c = " ,";

                    SQL.Append("UPDATE " + TableName + " SET ");
                    SQL.Append("`SERVICE` =  ? ");
                    command.Parameters.AddWithValue("SERVICE", record.Service);
                    SQL.Append(c);

                    SQL.Append("`STOREID` =  ? ");
                    command.Parameters.AddWithValue("STOREID", record.StoreID);
                    SQL.Append(c);

                    SQL.Append("`ACTIVE` =  ? ");
                    command.Parameters.AddWithValue("ACTIVE", record.Active);
                    SQL.Append(c);

                    SQL.Append("`PRIMARY` =  ? ");
                    command.Parameters.AddWithValue("PRIMARY", record.Primary);

                    SQL.Append("WHERE " + "`CODE` =  ?");
                    // Added last because the WHERE marker comes last. Parameters bind by position,
                    // so moving this line earlier would send the code value into another column's
                    // slot.
                    command.Parameters.AddWithValue("CODE", record.Code);

                    command.CommandText = SQL.ToString();

                    if (Constants.IsDebug == true)
                    {
                        ct.Message =
                        command.Parameters.Cast<OleDbParameter>()
                        .Where(p => p != null)
                        .Where(p => p.Value != null)
                        .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                        .Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        MethodBase mtd = MethodInfo.GetCurrentMethod();
                        ct.Source = mtd.Name;
                        ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                        mtd = null;
                    }

                    command.ExecuteNonQuery();
                }
                else
                {
                    ct.Message = "Unable to update record.  Connection is not open.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }
            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                SQL = null;
                ct = null;
            }
            return true;
        }
        /// <summary>
        /// Returns the CODE rows matching record.Code, or all rows when Code is empty. It runs on a
        /// new command over the given connection, so the shared command only has its parameters
        /// cleared. The connection state is not checked: a closed connection makes ExecuteReader
        /// throw, the exception is logged, and the empty table is returned.
        /// </summary>
        public DataTable SelectMDTableRecord_CODE(OleDbConnection connection, OleDbCommand command, CodebaseTable_CODE record)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            StringBuilder SQL = new StringBuilder();

            String TableName = String.Empty;

            DataTable dt = new DataTable();

            command.Parameters.Clear();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            cmd.Parameters.Clear();
            OleDbDataReader rdr = null;
            try
            {
                TableName = "CODE";

                SQL.Append("SELECT ");
                SQL.Append(" CODE ");
                SQL.Append(", SERVICE ");
                SQL.Append(", STOREID ");
                SQL.Append(", ACTIVE ");
                SQL.Append(", PRIMARY ");

                SQL.Append("FROM CODE ");

                // An empty code means no filter; for example, Code = "" gives SELECT  CODE ,
                // SERVICE , STOREID , ACTIVE , PRIMARY FROM CODE . A null Code throws here and
                // yields the empty table.
                if (record.Code.Length > 0)
                {
                    SQL.Append("WHERE " + "`CODE` =  ? ");
                    cmd.Parameters.AddWithValue("CODE", record.Code);
                }


                cmd.CommandText = SQL.ToString();


                if (Constants.IsDebug == true)
                {
                    ct.Message =
                    cmd.Parameters.Cast<OleDbParameter>()
                    .Where(p => p != null)
                    .Where(p => p.Value != null)
                    .Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString()))
                    .Aggregate(cmd.CommandText, (current, parameter) => current + parameter);
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.DEBUG, ct.Message);
                    mtd = null;
                }

                rdr = cmd.ExecuteReader();

                // With no rows Load is skipped, so the caller gets a DataTable that has no columns
                // as well as no rows.
                if (rdr.HasRows == true)
                {
                    dt.Load(rdr);

                }
                // The reader is closed in the finally block, also when loading throws.
            }


            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                SQL = null;
                // rdr stays null when ExecuteReader threw, hence the check.
                if (rdr != null)
                {
                    rdr.Close();
                }
                ct = null;
                cmd = null;
            }
            return dt;
        }

        /// <summary>
        /// Opens CODE exclusively in a new work area and packs it, removing rows marked by earlier
        /// deletes. It uses its own command on the given connection; the shared command only has
        /// its parameters cleared. Returns true on every path.
        /// </summary>
        public bool PackMDTable_CODE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG ct = new CodebaseTable_LOG();
            string TableName = string.Empty;

            command.Parameters.Clear();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            cmd.Parameters.Clear();
            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "EXECSCRIPT([USE CODE IN SELECT(0) EXCLUSIVE])";
                    cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                    cmd.CommandText = "EXECSCRIPT([PACK])";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    ct.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase mtd = MethodInfo.GetCurrentMethod();
                    ct.Source = mtd.Name;
                    ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                    mtd = null;
                }
            }


            catch (Exception ex)
            {
                ct.Message = ex.Message;
                MethodBase mtd = MethodInfo.GetCurrentMethod();
                ct.Source = mtd.Name;
                ct.LogMessage(ct.Source, "", (int)Constants.StatusType.ERROR, ct.Message);
                mtd = null;
            }
            finally
            {
                ct = null;
                cmd = null;
            }
            return true;
        }
        #endregion

    }
}
