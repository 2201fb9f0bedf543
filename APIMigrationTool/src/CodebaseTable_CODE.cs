using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;

namespace APIMigrationTool
{
    public class CodebaseTable_CODE
    {
        #region Properties

        private string code = string.Empty;

        private string service = string.Empty;

        private int storeID;

        private bool active = true;

        private bool primary = false;

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        /// <value>The service.</value>
        public string Service
        {
            get { return this.service; }
            set { this.service = value; }
        }

        /// <summary>
        /// Gets or sets the store ID.
        /// </summary>
        /// <value>The store ID.</value>
        public int StoreID
        {
            get { return this.storeID; }
            set { this.storeID = value; }
        }

        /// <summary>
        /// Gets or sets the active.
        /// </summary>
        /// <value>The active.</value>
        public bool Active
        {
            get { return this.active; }
            set { this.active = value; }
        }

        /// <summary>
        /// Gets or sets the primary.
        /// </summary>
        /// <value>The primary.</value>
        /// <returns>BOOL - Whether branch primary store or not.</returns>
        /// <remarks>Primary = T/F</remarks>
        public bool Primary
        {
            get { return this.primary; }
            set { this.primary = value; }
        }

        #endregion

        #region MDTableExists_CODE() - Test that the table exists
        /// <summary>
        /// This function tests to see whether the specified table exists 
        /// in the directory.
        /// </summary>
        public bool MDTableExists_CODE()
        {
            bool returnValue = true;
            string tableName = String.Empty;

            tableName = "CODE";

            // An empty or missing DIRECTORY registry value gives "\CODE.dbf", a path relative to
            // the current drive root.
            string path = MDRegistry.GetMDDatabaseDirectory();

            string fileName = path + "\\" + tableName + ".dbf";

            try
            {
                // File.Exists returns false rather than throwing on bad paths, so the catch only
                // guards the path building above; any failure leaves the result true.
                if (!File.Exists(fileName))
                {
                    returnValue = false;
                }
            }
            catch (Exception)
            {
            }
            return returnValue;
        }
        #endregion MDTableExists

        #region CreateMDTableIndex_CODE()
        /// <summary>
        /// Creates the md table index_CODE.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="command">The command.</param>
        /// <returns></returns>
        public bool CreateMDTableIndex_CODE(OleDbConnection connection, OleDbCommand command)
        {
            // Always reports success without touching the connection or command.
            return true;
        }
        #endregion CreateMDTableIndex_CODE

        #region SelectMDTableRecord_CODE()
        /// <summary>
        /// Selects the records of the CODE table.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="command">The command.</param>
        /// <param name="record">The codebase table record.</param>
        /// <returns></returns>
        public DataTable SelectMDTableRecord_CODE(OleDbConnection connection, OleDbCommand command, CodebaseTable_CODE record)
        {
            //Set other variables
            StringBuilder selectBuilder = new StringBuilder();
            string tempCommand = String.Empty;
            DataTable returnTable = new DataTable();

            //clear parms - VERY NECESSARY
            command.Parameters.Clear();

            //Create new instance of command not previously belonging to any conn
            OleDbCommand tempSelectCommand = new OleDbCommand();
            // The new command is bound to the caller's connection, which must already be open for
            // ExecuteReader to succeed.
            tempSelectCommand.Connection = connection;
            tempSelectCommand.Parameters.Clear();

            try
            {
                selectBuilder.Append("SELECT ");
                selectBuilder.Append(" CODE ");
                selectBuilder.Append(", SERVICE ");
                selectBuilder.Append(", STOREID ");
                selectBuilder.Append(", ACTIVE ");
                // PRIMARY is selected by name; Program reads it back as row["primary"], which
                // works because DataRow column lookup falls back to a case-insensitive match.
                selectBuilder.Append(", PRIMARY ");
                selectBuilder.Append("FROM CODE ");

                // An empty Code means no filter, so every row of CODE is returned; a non-empty
                // Code limits the result to that one code.
                if (record.Code.Length > 0)
                {
                    // The OLE DB provider uses positional "?" markers, so the parameter name given
                    // below is ignored and only its order matters.
                    selectBuilder.Append("WHERE `CODE` =  ? ");
                    tempSelectCommand.Parameters.AddWithValue("CODE", record.Code);
                }

                tempSelectCommand.CommandText = selectBuilder.ToString();

                using (OleDbDataReader reader = tempSelectCommand.ExecuteReader())
                {
                    // An empty result leaves returnTable with no columns at all, not just no rows.
                    if (reader.HasRows)
                    {
                        returnTable.Load(reader);
                    }
                    reader.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                selectBuilder = null;
                tempSelectCommand = null;
            }
            return returnTable;
        }
        #endregion SelectMDTableRecord_CODE

        #region PackMDTable_CODE()
        /// <summary>
        /// Packs the MD table_CODE.
        /// </summary>
        /// <returns></returns>
        public bool PackMDTable_CODE(OleDbConnection connection, OleDbCommand command)
        {
            string tempCommand = String.Empty;

            //clear parms - VERY NECESSARY
            command.Parameters.Clear();

            //Create new instance of command not previously belonging to any conn
            OleDbCommand tempPackCommand = new OleDbCommand();
            tempPackCommand.Connection = connection;
            tempPackCommand.Parameters.Clear();

            try
            {
                // A closed connection makes this a no-op that still returns true.
                if (connection.State == ConnectionState.Open)
                {
                    tempPackCommand.Parameters.Clear();
                    // PACK needs the table opened exclusively, so the USE with EXCLUSIVE has to
                    // run first.
                    tempPackCommand.CommandText = @"EXECSCRIPT([USE CODE IN SELECT(0) EXCLUSIVE])";
                    tempPackCommand.ExecuteNonQuery();

                    tempPackCommand.Parameters.Clear();
                    // PACK then runs against the table opened exclusively above.
                    tempPackCommand.CommandText = @"EXECSCRIPT([PACK])";
                    tempPackCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                tempPackCommand = null;
            }

            // Returns true whatever happened, including on exceptions.
            return true;
        }
        #endregion PackMDTable_CODE
    }
}
