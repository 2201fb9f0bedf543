/*
 * Defines one SERVICE table row as a plain property holder and the operations that manage that
 * table through a caller-supplied OLE DB connection and command: creating it with three index
 * tags, rebuilding those tags, seeding four fixed rows, reading rows optionally filtered by ABBR,
 * and packing it. The methods that change the table check that the connection is open, clear the
 * shared command's parameters, and send SQL or EXECSCRIPT text through it. Failures are written to
 * a new CodebaseTable_LOG instance and never thrown to the caller. When Constants.IsDebug is set,
 * each statement and its bound values are logged before they run. Populating, selecting,
 * reindexing and packing all need the table that CreateMDTable_SERVICE makes.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Each property mirrors one SERVICE column of the same name; none of the table methods read or
    /// set them, taking their values from arguments or literals instead.
    /// </summary>
    public class CodebaseTable_SERVICE
    {
        /// <summary>
        /// Backs Id for the ID column, which CreateMDTable_SERVICE declares as N(19) and the seed
        /// data fills with 1 to 4.
        /// </summary>
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Backs Abbr for the ABBR column, declared C(3); like the other string fields it starts
        /// empty rather than null.
        /// </summary>
        private string abbr = string.Empty;
        public string Abbr
        {
            get { return abbr; }
            set { abbr = value; }
        }

        private string name = string.Empty;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Backs Mask for the MASK column, declared C(9); every seeded mask is exactly nine
        /// characters, padded with trailing spaces where needed.
        /// </summary>
        private string mask = string.Empty;
        public string Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        /// <summary>
        /// The three flags start as true, false, true, matching the HAVEDIR, DIRONCD and ACTIVE
        /// values of the first seeded row.
        /// </summary>
        private bool haveDir = true;
        public bool HaveDir
        {
            get { return haveDir; }
            set { haveDir = value; }
        }

        private bool dirOnCD = false;
        public bool DirOnCD
        {
            get { return dirOnCD; }
            set { dirOnCD = value; }
        }

        private bool active = true;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        /// <summary>
        /// Creates SERVICE and its ID_TAG, ABBR_TAG and NAME_TAG indexes on the caller's command,
        /// which must already be bound to connection. It returns true on every path, including a
        /// closed connection or a failed statement, so the outcome can only be learned from the
        /// log.
        /// </summary>
        public bool CreateMDTable_SERVICE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder sqlCommand = new StringBuilder();
            string tableName = string.Empty;
            tableName = "SERVICE";

            // Clears parameters left from an earlier use of the shared command, since CREATE TABLE
            // takes none and the debug log lists whatever is still bound.
            command.Parameters.Clear();

            try
            {
                // With a closed connection nothing is sent; the else branch logs an error and does
                // not try to open it.
                if (connection.State == ConnectionState.Open)
                {
                    // Columns use the xBase type letters N (numeric), C (character) and L
                    // (logical) with widths, and all seven are NOT NULL, so each insert must
                    // supply every column.
                    sqlCommand.Append("CREATE TABLE ");
                    sqlCommand.Append(tableName);
                    sqlCommand.Append(" (");
                    sqlCommand.Append("ID N(19) NOT NULL");
                    sqlCommand.Append(",");
                    sqlCommand.Append("ABBR C(3) NOT NULL");
                    sqlCommand.Append(",");
                    sqlCommand.Append("NAME C(40) NOT NULL");
                    sqlCommand.Append(",");
                    sqlCommand.Append("MASK C(9) NOT NULL");
                    sqlCommand.Append(",");
                    sqlCommand.Append("HAVEDIR L(1) NOT NULL");
                    sqlCommand.Append(",");
                    sqlCommand.Append("DIRONCD L(1) NOT NULL");
                    sqlCommand.Append(",");
                    sqlCommand.Append("ACTIVE L(1) NOT NULL");
                    sqlCommand.Append(")");

                    command.CommandText = sqlCommand.ToString();

                    // Starts from the command text and appends one " - Param: name = value," piece
                    // for each bound parameter whose value is not null; parameters were cleared
                    // above, so here the message is just the CREATE TABLE text.
                    if (Constants.IsDebug)
                    {
                        string sErrorMessage = (from p in command.Parameters.Cast<OleDbParameter>()
                                                where p != null
                                                where p.Value != null
                                                select String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sErrorMessage;
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        log.Source = methodBase.Name;
                        // Source is the running method's name, found by reflection, so each log
                        // entry names the method that wrote it.
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        methodBase = null;
                    }

                    // CREATE TABLE has to succeed before the scripts below, which open the new
                    // table and build tags on it; if it throws, control goes to the catch and no
                    // index is built.
                    command.ExecuteNonQuery();

                    // Opens the table exclusively in a free work area; the three INDEX ON scripts
                    // that follow are sent only after this step, on the same command and
                    // connection.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";

                    command.ExecuteNonQuery();

                    // One tag per lookup column; CreateMDTableIndex_SERVICE sends the same three
                    // scripts in the same order.
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID_TAG])";

                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON ABBR TAG ABBR_TAG])";

                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON NAME TAG NAME_TAG])";

                    command.ExecuteNonQuery();

                }
                else
                {
                    log.Message = "Table Connection State not open.  Table not created.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    log.Source = methodBase.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    methodBase = null;
                }
            }
            catch (Exception exception)
            {
                log.Message = exception.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                log.Source = methodBase.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                methodBase = null;
            }
            finally
            {
                sqlCommand = null;
                log = null;
            }

            // This value does not reflect success, so callers must look at the log or the table
            // itself.
            return true;
        }

        /// <summary>
        /// Reopens the existing SERVICE table exclusively and builds the three index tags again, in
        /// the same order as the end of CreateMDTable_SERVICE. It returns true whether or not the
        /// scripts succeed.
        /// </summary>
        public bool CreateMDTableIndex_SERVICE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            string tableName = string.Empty;
            tableName = "SERVICE";
            string directoryName = MDRegistry.GetMDDatabaseDirectory();

            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    // The USE script must come first; if it throws, all three index scripts are
                    // skipped and the catch logs the message.
                    command.CommandText = "EXECSCRIPT([USE " + tableName + " IN SELECT(0) EXCLUSIVE])";

                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID_TAG])";

                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON ABBR TAG ABBR_TAG])";

                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON NAME TAG NAME_TAG])";

                    command.ExecuteNonQuery();

                    // The debug note is written only when all four scripts ran without an
                    // exception.
                    if (Constants.IsDebug)
                    {
                        log.Message = "Table Reindexed.";
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        log.Source = methodBase.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        methodBase = null;
                    }
                }
                else
                {
                    log.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    log.Source = methodBase.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    methodBase = null;
                }
            }
            catch (Exception exception)
            {
                log.Message = exception.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                log.Source = methodBase.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                methodBase = null;
            }
            finally
            {
                log = null;
            }

            return true;
        }

        /// <summary>
        /// Inserts four fixed rows, IDs 1 to 4, through one parameterized INSERT rebound for each
        /// row. Nothing checks for existing rows and CREATE TABLE declares no unique key, so a
        /// second call adds the same four rows again.
        /// </summary>
        public bool PopulateMDTable_SERVICE(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder sqlCommand = new StringBuilder();

            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    // OLE DB binds the ? placeholders by position, so the AddWithValue calls below
                    // must keep the order ID, ABBR, NAME, MASK, HAVEDIR, DIRONCD, ACTIVE; the
                    // names passed only label the values.
                    sqlCommand.Append("Insert into SERVICE ( ");
                    sqlCommand.Append("ID");
                    sqlCommand.Append(",ABBR");
                    sqlCommand.Append(",NAME");
                    sqlCommand.Append(",MASK");
                    sqlCommand.Append(",HAVEDIR");
                    sqlCommand.Append(",DIRONCD");
                    sqlCommand.Append(",ACTIVE");
                    sqlCommand.Append(") values (?, ?, ?, ?, ?, ?, ?)");

                    command.Parameters.Clear();

                    command.CommandText = sqlCommand.ToString();

                    // First row: HAVEDIR and ACTIVE true, DIRONCD false, mask "##-####??" of nine
                    // characters.
                    command.Parameters.AddWithValue("ID", 1);
                    command.Parameters.AddWithValue("ABBR", "CALBETEC");
                    command.Parameters.AddWithValue("NAME", "Florists' Transworld Delivery, Inc.");
                    command.Parameters.AddWithValue("MASK", "##-####??");
                    command.Parameters.AddWithValue("HAVEDIR", true);
                    command.Parameters.AddWithValue("DIRONCD", false);
                    command.Parameters.AddWithValue("ACTIVE", true);

                    // For this row the logged text is the INSERT statement followed by " - Param:
                    // ID = 1," then ABBR, NAME and the rest in order, with booleans shown as True
                    // or False.
                    if (Constants.IsDebug)
                    {
                        string sErrorMessage = (from p in command.Parameters.Cast<OleDbParameter>()
                                                where p != null
                                                where p.Value != null
                                                select String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sErrorMessage;
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        log.Source = methodBase.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        methodBase = null;
                    }

                    // Each row is sent on its own; if one insert throws, rows already inserted
                    // stay and the remaining ones are skipped.
                    command.ExecuteNonQuery();

                    // Clearing before rebinding keeps exactly seven parameters bound; without it
                    // the next row's seven values would be appended after this row's seven.
                    command.Parameters.Clear();

                    command.CommandText = sqlCommand.ToString();

                    command.Parameters.AddWithValue("ID", 2);
                    command.Parameters.AddWithValue("ABBR", "TEL");
                    command.Parameters.AddWithValue("NAME", "Teleflora, Inc.");
                    command.Parameters.AddWithValue("MASK", "##-######");
                    command.Parameters.AddWithValue("HAVEDIR", false);
                    command.Parameters.AddWithValue("DIRONCD", false);
                    command.Parameters.AddWithValue("ACTIVE", true);

                    if (Constants.IsDebug)
                    {
                        string sErrorMessage = (from p in command.Parameters.Cast<OleDbParameter>()
                                                where p != null
                                                where p.Value != null
                                                select String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sErrorMessage;
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        log.Source = methodBase.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        methodBase = null;
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();

                    command.CommandText = sqlCommand.ToString();

                    // Rows 3 and 4 are stored with ACTIVE false; row 3's mask has seven visible
                    // characters plus two spaces to fill the nine-character column.
                    command.Parameters.AddWithValue("ID", 3);
                    command.Parameters.AddWithValue("ABBR", "AFS");
                    command.Parameters.AddWithValue("NAME", "AFS");
                    command.Parameters.AddWithValue("MASK", "##-####  ");
                    command.Parameters.AddWithValue("HAVEDIR", false);
                    command.Parameters.AddWithValue("DIRONCD", false);
                    command.Parameters.AddWithValue("ACTIVE", false);

                    if (Constants.IsDebug)
                    {
                        string sErrorMessage = (from p in command.Parameters.Cast<OleDbParameter>()
                                                where p != null
                                                where p.Value != null
                                                select String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sErrorMessage;
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        log.Source = methodBase.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        methodBase = null;
                    }

                    command.ExecuteNonQuery();

                    command.Parameters.Clear();

                    command.CommandText = sqlCommand.ToString();

                    command.Parameters.AddWithValue("ID", 4);
                    command.Parameters.AddWithValue("ABBR", "VNS");
                    command.Parameters.AddWithValue("NAME", "VNS");
                    command.Parameters.AddWithValue("MASK", "##-######");
                    command.Parameters.AddWithValue("HAVEDIR", false);
                    command.Parameters.AddWithValue("DIRONCD", false);
                    command.Parameters.AddWithValue("ACTIVE", false);

                    if (Constants.IsDebug)
                    {
                        string sErrorMessage = (from p in command.Parameters.Cast<OleDbParameter>()
                                                where p != null
                                                where p.Value != null
                                                select String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        log.Message = sErrorMessage;
                        MethodBase methodBase = MethodBase.GetCurrentMethod();
                        log.Source = methodBase.Name;
                        log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                        methodBase = null;
                    }

                    command.ExecuteNonQuery();
                }
                else
                {
                    // With a closed connection none of the four rows is inserted and only this
                    // error is logged.
                    log.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    log.Source = methodBase.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    methodBase = null;
                }
            }
            catch (Exception exception)
            {
                log.Message = exception.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                log.Source = methodBase.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                methodBase = null;
            }
            finally
            {
                sqlCommand = null;
                log = null;
            }

            return true;
        }

        /// <summary>
        /// Reads SERVICE rows into a new DataTable: all rows when serviceAbbr is null or empty,
        /// otherwise only rows whose ABBR equals it. The caller's command is only cleared, not
        /// used, and any failure is logged while a DataTable is still returned.
        /// </summary>
        public DataTable SelectMDTableRecord_SERVICE(OleDbConnection connection, OleDbCommand command, string serviceAbbr)
        {
            CodebaseTable_LOG log = new CodebaseTable_LOG();

            StringBuilder sqlCommand = new StringBuilder();
            DataTable mdData = new DataTable();

            command.Parameters.Clear();

            // Uses its own command so the caller's command text is left alone; unlike the other
            // methods there is no connection state check, so a closed connection makes
            // ExecuteReader throw and the catch logs it.
            OleDbCommand selectCommand = new OleDbCommand();
            selectCommand.Connection = connection;
            selectCommand.Parameters.Clear();

            try
            {
                sqlCommand.Append("SELECT ");
                sqlCommand.Append(" ID ");
                sqlCommand.Append(", ABBR ");
                sqlCommand.Append(", NAME ");
                sqlCommand.Append(", MASK ");
                sqlCommand.Append(", HAVEDIR ");
                sqlCommand.Append(", DIRONCD ");
                sqlCommand.Append(", ACTIVE ");
                sqlCommand.Append("FROM SERVICE ");

                // Example: serviceAbbr "TEL" appends the WHERE clause and binds "TEL", which after
                // seeding matches the row with ID 2; null or "" leaves the clause off and returns
                // every row.
                if (!String.IsNullOrEmpty(serviceAbbr))
                {
                    sqlCommand.Append("WHERE `ABBR` =  ? ");
                    selectCommand.Parameters.AddWithValue("ABBR", serviceAbbr);
                }

                selectCommand.CommandText = sqlCommand.ToString();

                if (Constants.IsDebug)
                {
                    string sErrorMessage = (from p in selectCommand.Parameters.Cast<OleDbParameter>()
                                            where p != null
                                            where p.Value != null
                                            select String.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(selectCommand.CommandText, (current, parameter) => current + parameter);
                    log.Message = sErrorMessage;
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    log.Source = methodBase.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.DEBUG, log.Message);
                    methodBase = null;
                }

                OleDbDataReader reader = selectCommand.ExecuteReader();

                // Load runs only when rows exist, so an empty result is a DataTable with no
                // columns as well as no rows; callers should test Rows.Count rather than expect
                // column names.
                if (reader.HasRows)
                {
                    mdData.Load(reader);
                }

                // The loaded rows live in mdData, so the reader can be closed here without losing
                // the result.
                reader.Close();
                reader = null;

            }
            catch (Exception exception)
            {
                log.Message = exception.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                log.Source = methodBase.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                methodBase = null;
            }
            finally
            {
                selectCommand = null;
                sqlCommand = null;
                log = null;
            }

            // Returned after an exception too, so an empty table cannot tell a failed query apart
            // from one that matched nothing.
            return mdData;
        }

        /// <summary>
        /// Opens SERVICE exclusively and then runs PACK, the xBase command that permanently removes
        /// rows marked as deleted and needs exclusive use, which is why the USE script runs first.
        /// Returns true on every path.
        /// </summary>
        public bool PackMDTable_SERVICE(OleDbConnection connection, OleDbCommand command)
        {

            CodebaseTable_LOG log = new CodebaseTable_LOG();

            command.Parameters.Clear();

            try
            {
                if (connection.State == ConnectionState.Open)
                {
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([USE SERVICE IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // With a closed connection neither script is sent and only this error is
                    // logged.
                    log.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase methodBase = MethodBase.GetCurrentMethod();
                    log.Source = methodBase.Name;
                    log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                    methodBase = null;
                }
            }
            catch (Exception exception)
            {
                // If the exclusive USE fails, PACK is never sent and only the first failure's
                // message is logged.
                log.Message = exception.Message;
                MethodBase methodBase = MethodBase.GetCurrentMethod();
                log.Source = methodBase.Name;
                log.LogMessage(log.Source, "", (int)Constants.StatusType.ERROR, log.Message);
                methodBase = null;
            }
            finally
            {
                log = null;
            }
            return true;
        }
    }
}
