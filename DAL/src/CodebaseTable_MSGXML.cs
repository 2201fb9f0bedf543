/*
 * Stores a message's XML text in the MSGXML Visual FoxPro table by cutting it into fixed-size
 * pieces, one row per piece, keyed by the message ID (ID) and the piece's position (IDX). The
 * create and reindex methods build the schema and its two index tags. Inserts, deletes, selects
 * and packs then run against that table in one of two ways: through a caller-supplied
 * OleDbConnection and command, or, in the methods without a connection argument, through a
 * connection each builds from the DIRECTORY registry value. Table maintenance (indexing, PACK)
 * goes through EXECSCRIPT, which first opens MSGXML exclusively in a fresh work area. Failures are
 * caught and written through CodebaseTable_LOG, and several methods still return true afterwards,
 * so the log is where most errors show up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Data.OleDb;

namespace DAL
{
   /// <summary>
   /// One instance acts both as a row value (MsgXmlID, Idx, Xml) and as the object whose methods
   /// act on the table; the insert methods read MsgXmlID and Xml from the record passed in and take
   /// IDX from each chunk's position, not from Idx.
   /// </summary>
   public class CodeBaseTable_MSGXML
    {
         long msgXmlID;
        short idx;
        /// <summary>
        /// Xml starts as an empty string, so an untouched record splits into no chunks and the
        /// inserts write no rows for it.
        /// </summary>
        string xml = string.Empty;
        public long MsgXmlID { get { return msgXmlID; } set { this.msgXmlID= value; } }
        public short Idx { get { return idx; } set { this.idx= value; } }
        public string Xml { get { return xml; } set { this.xml = value; } }
        /// <summary>
        /// Creates MSGXML with a 16-digit numeric ID, a 2-digit numeric IDX and a 254-character XML
        /// column, then builds the ID and IDIDX index tags. It needs an already-open connection;
        /// when the connection is closed the table is not created and only an error is logged. The
        /// result is true on every path, including after a caught exception.
        /// </summary>
        public bool CreateMDTable_MSGXML(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG logObj = new CodebaseTable_LOG();
            StringBuilder sqlString = new StringBuilder();

            string table_name = string.Empty;
            table_name = "MSGXML";
            // Clearing the parameters keeps leftovers from an earlier use of the shared command
            // from being sent with the DDL, so the debug log below shows only the SQL text.
            command.Parameters.Clear();

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                   
                    // Once the columns are appended the text reads CREATE TABLE MSGXML (ID N(16)
                    // NOT NULL,IDX N(2) NOT NULL,XML C(254) NOT NULL).
                    sqlString.Append("CREATE TABLE ");
                    sqlString.Append(table_name);
                    sqlString.Append(" (");

                    sqlString.Append("ID N(16) NOT NULL");


                    sqlString.Append(",");

                    sqlString.Append("IDX N(2) NOT NULL");


                    sqlString.Append(",");

                    sqlString.Append("XML C(254) NOT NULL");


                    sqlString.Append(")");

                    command.CommandText = sqlString.ToString();

                    if (Constants.IsDebug)
                    {

                        // Appends " - Param: name = value,  " to the command text for each
                        // parameter with a non-null value; no parameters exist here, so the
                        // message is the CREATE statement alone.
                        string msg = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        logObj.Message = msg;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        logObj.Source = m.Name;
                        logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                        m = null;
                    }
                    command.ExecuteNonQuery();

                    // EXECSCRIPT runs FoxPro commands through the provider; the table is opened
                    // exclusively in the lowest free work area (SELECT(0)) before the tags are
                    // built on it.
                    command.CommandText = "EXECSCRIPT([USE " + table_name + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();


                    // The ID tag orders and looks up rows by message ID alone, so all chunks of
                    // one message sit together.
                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                    command.ExecuteNonQuery();
                    
                    // STR right-aligns ID in 17 characters and IDX in 3, with no decimals, so the
                    // joined key sorts by ID and then by IDX numerically; for ID 42 and IDX 1 the
                    // key is 15 spaces, "42", two spaces and "1".
                    command.CommandText = "EXECSCRIPT([INDEX ON STR(ID,17,0) + STR(IDX,3,0) TAG IDIDX])";
                    command.ExecuteNonQuery();

                }
                else
                {
                    logObj.Message = "Table Connection not open.  Table not created.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                    m = null;

                }
            }
            catch (Exception ex)
            {
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
            }
            finally
            {
                sqlString = null;
            }
            return true;

        }

        /// <summary>
        /// Rebuilds the MSGXML index tags from scratch. It deletes the compound index file
        /// MSGXML.cdx in the database directory if present, reopens the table exclusively, and
        /// creates the ID and IDIDX tags again with the same expressions as CreateMDTable_MSGXML.
        /// Returns true on every path.
        /// </summary>
        public bool CreateMDTableIndex_MSGXML(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG logObj = new CodebaseTable_LOG();
            string table_name = string.Empty;
            table_name = "MSGXML";


            string mdDBDir = MDRegistry.GetMDDatabaseDirectory();

            string table_file_name = string.Concat(mdDBDir, "\\",table_name, ".dbf");
            // The .cdx path is the directory returned by MDRegistry.GetMDDatabaseDirectory joined
            // by a backslash to MSGXML.cdx.
            string cdx_file_name = mdDBDir + "\\" + table_name + ".cdx";

            command.Parameters.Clear();

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    
                    // Deleting before the USE means the old tags are not loaded with the table;
                    // when no file exists the tags are simply created.
                    if (File.Exists(cdx_file_name))
                    {
                        File.Delete(cdx_file_name);
                    }
                    command.CommandText = "EXECSCRIPT([USE " + table_name + " IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON ID TAG ID])";
                    command.ExecuteNonQuery();

                    command.CommandText = "EXECSCRIPT([INDEX ON STR(ID,17,0) + STR(IDX,3,0) TAG IDIDX])";
                    command.ExecuteNonQuery();

                    // This debug entry is written only after both tags were built without an
                    // exception.
                    if (Constants.IsDebug)
                    {
                        logObj.Message = "Table Reindexed.";
                        MethodBase m = MethodBase.GetCurrentMethod();
                        logObj.Source = m.Name;
                        logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                        m = null;
                    }


                }
                else
                {
                    logObj.Message = "Unable to rebuild index.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);

                }
            }

            catch (Exception ex)
            {
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
                 
            }
            finally
            {
                logObj = null;
            }
            return true;
        }

        /// <summary>
        /// Writes record.Xml as one row per chunk; every row shares record.MsgXmlID and gets IDX 0,
        /// 1, 2 and so on. Rows are inserted one at a time without a transaction, so an exception
        /// partway leaves the earlier chunks stored; that exception is logged and false is
        /// returned. A closed connection logs an error and still returns true.
        /// </summary>
        public bool InsertMDTableRecord_MSGXML(OleDbConnection connection, OleDbCommand command, CodeBaseTable_MSGXML record)
        {
            CodebaseTable_LOG logObj = new CodebaseTable_LOG();
            StringBuilder sqlString = new StringBuilder();
         

            command.Parameters.Clear();
            
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // OLE DB placeholders are positional, so the three parameters added in the
                    // loop must keep the order ID, IDX, XML.
                    sqlString.Append("Insert into MSGXML ( ");

                    sqlString.Append("ID");

                    sqlString.Append(",IDX");

                    sqlString.Append(",XML");

                    sqlString.Append(") values (?, ?, ?)");

                    // Binding the command to the passed connection here means it does not matter
                    // which connection the caller had attached to it.
                    command.Connection = connection;
                    command.CommandText = "EXECSCRIPT([USE MSGXML.DBF IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();
                    // Cleared again so that the loop's first insert starts with exactly three
                    // parameters.
                    command.Parameters.Clear();

                    string temp = string.Empty;
                    // With a chunk size of 254, a 600-character XML gives chunks of 254, 254 and
                    // 92 characters, stored as IDX 0, 1 and 2; an empty string gives no chunks,
                    // and no insert runs.
                    IList<string> result = SplitIntoChunks(record.Xml, Constants.MSG_XML_FIELD_SIZE_XML);

                    command.CommandText = sqlString.ToString();

                    for (int index = 0; index < result.Count; index++)
                    {
                        temp = result[index];

                        // Each row repeats the record's ID, while IDX takes the loop index.
                        command.Parameters.Add("ID", OleDbType.Numeric).Value = record.MsgXmlID;
                        command.Parameters.Add("IDX", OleDbType.Numeric).Value = index;
                        command.Parameters.Add("XML", OleDbType.VarChar).Value = temp;

                        if (Constants.IsDebug)
                        {

                            // In debug mode each chunk's insert is logged with its ID, IDX and XML
                            // values appended to the SQL.
                            string msg = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                            logObj.Message = msg;
                            MethodBase m = MethodBase.GetCurrentMethod();
                            logObj.Source = m.Name;
                            logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                            m = null;
                        }
                        command.ExecuteNonQuery();
                        // Clearing after each execute keeps the next iteration at three
                        // parameters; without it the positional list would grow to six, nine and
                        // so on.
                        command.Parameters.Clear();
                    }
                   
                }
                else
                {
                    logObj.Message = "Unable to insert Record.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                    m = null;
                }
            }


            catch (Exception ex)
            {
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
                return false;
            }
            finally
            {
                sqlString = null;
                logObj = null;
                // Only this method's copy of the reference is set to null; the caller's command
                // object is unaffected.
                command = null;
            }
            return true;
        }

        /// <summary>
        /// Removes every MSGXML row whose ID equals msgID, which is all chunks of one message. A
        /// FoxPro DELETE only marks rows as deleted; when packTable is true the table is then
        /// opened exclusively and PACKed to remove them physically. Returns true on every path,
        /// including a closed connection or a caught exception.
        /// </summary>
        public bool DeleteMDTableRecord_MSGXML(OleDbConnection connection, OleDbCommand command, int msgID, bool packTable)
        {
            CodebaseTable_LOG logObj = new CodebaseTable_LOG();
            StringBuilder sqlString = new StringBuilder();
            string temp = string.Empty;

            command.Parameters.Clear();

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {

                    sqlString.Append("DELETE FROM MSGXML ");
                    // ID is quoted with backticks, and the single positional parameter supplies
                    // msgID.
                    sqlString.Append("WHERE `ID` =  ? ");

                    command.CommandText = sqlString.ToString();
                    command.Parameters.AddWithValue("ID", msgID);


                    if (Constants.IsDebug)
                    {

                        string msg = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
                        logObj.Message = msg;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        logObj.Source = m.Name;
                        logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                        m = null;
                    }
                    command.ExecuteNonQuery();


                    // PACK needs the table open exclusively, hence the USE step before it; with
                    // packTable false the marked rows stay in the file until a later pack such as
                    // PackMDTable_MSGXML.
                    if (packTable)
                    {

                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([USE MSGXML IN SELECT(0) EXCLUSIVE])";
                        command.ExecuteNonQuery();

                        command.Parameters.Clear();
                        command.CommandText = "EXECSCRIPT([PACK])";
                        command.ExecuteNonQuery();
                    }


                }
                else
                {
                    logObj.Message = "Unable to delete records.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);

                }
            }


            catch (Exception ex)
            {
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
            }
            finally
            {

                sqlString = null;
                logObj = null;

            }
            return true;
        }

        /// <summary>
        /// Reads chunk rows into a DataTable: only the rows of msgID when it is greater than zero,
        /// otherwise every row ordered by ID. It runs on the passed connection through a new
        /// command of its own, so the caller's command only has its parameters cleared. The
        /// connection state is not checked first; a closed connection makes ExecuteReader throw,
        /// which is logged, and the returned table is then empty.
        /// </summary>
        public DataTable SelectMDTableRecord_MSGXML(OleDbConnection connection, OleDbCommand command, int msgID)
        {
            CodebaseTable_LOG logObj = new CodebaseTable_LOG();
            StringBuilder sqlString = new StringBuilder();
            string temp = string.Empty;
            DataTable tempTable = new DataTable(); 

            command.Parameters.Clear();
            OleDbCommand temp_command = new OleDbCommand();

            temp_command.Connection = connection;
            temp_command.Parameters.Clear();

            try
            {
                sqlString.Append("SELECT ");

               
                sqlString.Append(" ID ");
                 
                sqlString.Append(", IDX ");

                sqlString.Append(", XML ");


                sqlString.Append("FROM MSGXML ");
                // Zero or a negative msgID selects all rows. The filtered query has no ORDER BY,
                // so chunk order there is left to the provider, and IDX is among the returned
                // columns so the chunks can be put in order.
                if (msgID > 0)
                {
                    sqlString.Append("WHERE `ID` =  ? ");
                    temp_command.Parameters.AddWithValue("ID", msgID);
                }
                else
                {
                    sqlString.Append("ORDER BY ID ");
                }


                temp_command.CommandText = sqlString.ToString();

                if (Constants.IsDebug)
                {

                    string msg = temp_command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(temp_command.CommandText, (current, parameter) => current + parameter);
                    logObj.Message = msg;
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                    m = null;
                }



                      OleDbDataReader reader = temp_command.ExecuteReader(); 

                     // Load runs only when rows exist, so a message with no chunks yields a
                     // DataTable with no columns as well as no rows.
                     if (reader.HasRows)
                      {
               tempTable.Load(reader);

                      }
                     reader.Close();
                     reader = null;
            }
            catch (Exception ex)
            {
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
            }
            finally
            {

                temp_command = null;
               
                sqlString = null;
                logObj = null;

            }
            return tempTable;
        }

        /// <summary>
        /// Physically removes rows earlier marked by DELETE, by opening the table exclusively and
        /// running PACK. It needs an open connection and returns true on every path.
        /// </summary>
        public bool PackMDTable_MSGXML(OleDbConnection connection, OleDbCommand command)
        {
            CodebaseTable_LOG logObj = new CodebaseTable_LOG();
            string temp = string.Empty;

            command.Parameters.Clear();

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    
                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([USE MSGXML IN SELECT(0) EXCLUSIVE])";
                    command.ExecuteNonQuery();


                    command.Parameters.Clear();
                    command.CommandText = "EXECSCRIPT([PACK])";
                    command.ExecuteNonQuery();


                }
                else
                {
                    logObj.Message = "Unable to pack table.  Connection is not open.";
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                    m = null;
                }
            }


            catch (Exception ex)
            {
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
            }
            finally
            {

               
                logObj = null;
               
            }
            return true;
        }
        /// <summary>
        /// Inserts on a dedicated connection built from the registry's DIRECTORY value. All chunks
        /// are committed in one transaction, so a failure leaves none of them stored. On
        /// failure, the matching row is removed through CodebaseTable_MSG using this same MSGXML
        /// connection, and then an ArgumentException is thrown instead of returning.
        /// </summary>
        public bool InsertMDTableRecord_MSGXML_Tran(CodeBaseTable_MSGXML record)
        {


            // The database directory comes from the DIRECTORY value under the current user's
            // registry key at REGISTRY_PATH followed by REGISTRY_DB_PATH.
            string msgPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string dbDirectory = MDRegistry.GetKeyValue(msgPath, "DIRECTORY", Registry.CurrentUser);

            string indexPath = dbDirectory;

            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();

            builder["Provider"] = "VFPOLEDB.1";
            // The data source is the MSGXML.DBF file inside that directory, opened read-write.
            builder["Data Source"] = indexPath + "\\MSGXML.DBF";
            builder["Mode"] = "ReadWrite";


            string connectString = builder.ConnectionString;
            // This connection belongs to the method, which opens it itself and closes it on both
            // the success and the failure path.
            OleDbConnection connection = new OleDbConnection(connectString);
       
            StringBuilder sqlString = new StringBuilder();
            
            OleDbTransaction t = null;

            try
            {
                connection.Open();



                sqlString.Append("Insert into MSGXML ( ");

                sqlString.Append("ID");

                sqlString.Append(",IDX");

                sqlString.Append(",XML");

                sqlString.Append(") values (?, ?, ?)");

                string temp = string.Empty;
                // Chunks are sized by the same constant as the insert that takes a caller's
                // connection, so both produce the same rows for the same record.
                IList<string> result = SplitIntoChunks(record.Xml, Constants.MSG_XML_FIELD_SIZE_XML);

                // One transaction covers every chunk of the message; it is committed after the
                // last insert.
                t = connection.BeginTransaction(IsolationLevel.ReadCommitted);

                for (int index = 0; index < result.Count; index++)
                {

                    // Each chunk gets a fresh command bound to the connection and to the one open
                    // transaction; an OleDbCommand run on a connection with a pending transaction
                    // must carry that transaction or execution fails.
                    OleDbCommand temp_command = new OleDbCommand();
                    temp_command.Connection = connection;

                     temp_command.Transaction = t;

                    temp_command.CommandText = sqlString.ToString();

                    temp = result[index];
                    // Positions stay ID, IDX, XML to match the placeholders, and the XML chunk is
                    // sent as fixed-length Char of 254.
                    temp_command.Parameters.Add("ID", OleDbType.Numeric,3).Value = record.MsgXmlID;
                           temp_command.Parameters.Add("IDX", OleDbType.Numeric,17).Value = index;
                temp_command.Parameters.Add("XML", OleDbType.Char,254).Value = temp;

                    if (Constants.IsDebug)
                    {
                        CodebaseTable_LOG logObj = new CodebaseTable_LOG();
                        string msg = temp_command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(temp_command.CommandText, (current, parameter) => current + parameter);
                        logObj.Message = msg;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        logObj.Source = m.Name;
                        logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                        m = null;
                        logObj = null;
                    }
                    temp_command.ExecuteNonQuery();
                    temp_command.Parameters.Clear();
                    temp_command = null;
                }
                // Commit is reached only after every chunk insert succeeded.
                t.Commit();

             

                connection.Close();

            }

            catch (Exception ex)
            {
                CodebaseTable_LOG logObj = new CodebaseTable_LOG();
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;

                connection.Close();
                logObj = null;


                OleDbCommand temp_command = new OleDbCommand();
                CodebaseTable_MSG msg = new CodebaseTable_MSG();
                // MsgXmlID goes through its string form to Int32; an ID above Int32.MaxValue makes
                // Convert.ToInt32 throw OverflowException, which leaves the catch block in place
                // of the ArgumentException.
                msg.MsgID = Convert.ToInt32(record.MsgXmlID.ToString());

                string connectString1 = builder.ConnectionString;
                OleDbConnection connection1 = new OleDbConnection(connectString1);


                temp_command.Connection = connection1;

                // If this Open or the delete throws, that exception leaves the method instead of
                // the ArgumentException below.
                connection1.Open();
                msg.DeleteMDTableRecord_MSG(connection1, temp_command, msg, false);

                connection1.Close();

                // Callers get an ArgumentException carrying "MSGXML INSERT" and the parameter name
                // "original"; the underlying error text exists only in the log entry written
                // above.
                throw new ArgumentException("MSGXML INSERT", "original");

            }
            finally
            {
              
                sqlString = null;

            }
            // True is returned only when every chunk was committed.
            return true;
        }

        /// <summary>
        /// Runs the same query as SelectMDTableRecord_MSGXML, but on a connection it builds from
        /// the DIRECTORY registry value and closes in finally. The read runs inside a ReadCommitted
        /// transaction that is committed right after ExecuteReader, before the rows are loaded. On
        /// an exception the error is logged and whatever the table holds by then is returned.
        /// </summary>
        public DataTable SelectMDTableRecord_MSGXML_New(int msgID)
        {


            string msgPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string dbDirectory = MDRegistry.GetKeyValue(msgPath, "DIRECTORY", Registry.CurrentUser);

            string indexPath = dbDirectory;

            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();

            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = indexPath + "\\MSGXML.DBF";
            builder["Mode"] = "ReadWrite";


            string connectString = builder.ConnectionString;
            OleDbConnection connection = new OleDbConnection(connectString);

            StringBuilder sqlString = new StringBuilder();
            DataTable tempTable = new DataTable();

            OleDbCommand temp_command = new OleDbCommand();

            temp_command.Connection = connection;
            temp_command.Parameters.Clear();
            
            OleDbTransaction transaction = null;
            try
            {
                connection.Open(); 
                
                transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted);
                // Once a transaction is open on the connection, the command has to carry it, or
                // execution fails.
                temp_command.Transaction = transaction;

                sqlString.Append("SELECT ");


                sqlString.Append(" ID ");

                sqlString.Append(", IDX ");

                sqlString.Append(", XML ");


                sqlString.Append("FROM MSGXML ");
                if (msgID > 0)
                {
                    sqlString.Append("WHERE `ID` =  ? ");
                    temp_command.Parameters.AddWithValue("ID", msgID);
                }
                else
                {
                    sqlString.Append("ORDER BY ID ");
                }


                temp_command.CommandText = sqlString.ToString();

                if (Constants.IsDebug)
                {
                    CodebaseTable_LOG logObj = new CodebaseTable_LOG();
                    string msg = temp_command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(temp_command.CommandText, (current, parameter) => current + parameter);
                    logObj.Message = msg;
                    MethodBase m = MethodBase.GetCurrentMethod();
                    logObj.Source = m.Name;
                    logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                    m = null;
                    logObj = null;
                }



                OleDbDataReader reader = temp_command.ExecuteReader();

                // Because Commit comes before Load, the rows are pulled from the reader after the
                // transaction has ended; the reader is closed before finally closes the
                // connection.
                transaction.Commit();
                if (reader.HasRows)
                {
                    tempTable.Load(reader);

                }
                reader.Close();
                reader = null;
            }
            catch (Exception ex)
            {
                CodebaseTable_LOG logObj = new CodebaseTable_LOG();
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
                logObj = null;
            }
            finally
            {
                // Runs on every path, so the connection is closed even when Open or the query
                // failed.
                connection.Close();
                temp_command = null;

                sqlString = null;
              
            }
            return tempTable;
        }

        /// <summary>
        /// Inserts a fixed record with ID 1 whose XML is a constant message template with today's
        /// short date filled in, over a connection built from the DIRECTORY registry value with no
        /// Mode setting. Unlike the overload taking a record, each chunk runs in its own
        /// transaction, committed right after its insert, so chunks already committed stay when a
        /// later one fails. On failure the error is logged, the current transaction is rolled back,
        /// and true is returned unless the catch itself throws.
        /// </summary>
        public bool InsertMDTableRecord_MSGXML_Tran()
        {


            string msgPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string dbDirectory = MDRegistry.GetKeyValue(msgPath, "DIRECTORY", Registry.CurrentUser);

            string indexPath = dbDirectory;

            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();

            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = indexPath + "\\MSGXML.DBF";

            string connectString = builder.ConnectionString;
            OleDbConnection connection = new OleDbConnection(connectString);

            StringBuilder sqlString = new StringBuilder();

            OleDbTransaction t = null;

            CodeBaseTable_MSGXML record = new CodeBaseTable_MSGXML();

            record.MsgXmlID = (long)1; 
                // MESSAGE_DATE receives DateTime.Now.ToShortDateString(), so its format follows
                // the current culture.
                string xmlStr = string.Format("<CALBETEC_MESSAGE><MESSAGE_ID>1</MESSAGE_ID><MESSAGE_DATE>{0}</MESSAGE_DATE><SENDING_MEMBER_CODE>99-9999AA</SENDING_MEMBER_CODE><MESSAGE_SERVICE_ID>1</MESSAGE_SERVICE_ID><SERVICE_MESSAGE_NUMBER>A9999A-9999</SERVICE_MESSAGE_NUMBER><MESSAGE_STATUS_ID>1</MESSAGE_STATUS_ID><MESSAGE_TYPE>GENERAL MESSAGE</MESSAGE_TYPE><FILLING_MEMBER_CODE>99-9999AA</FILLING_MEMBER_CODE><FILLING_FLORIST_DETAIL>99-9999AA</FILLING_FLORIST_DETAIL><SAK_TEXT>A9999A-9999</SAK_TEXT><MERCNUM>A9999A-9999</MERCNUM><MESSAGE_PRIORITY>X</MESSAGE_PRIORITY><MERCURY_MESSAGE_NUMBER>A9999A-9999</MERCURY_MESSAGE_NUMBER><GENERAL_MESSAGE_TEXT>GENERAL MESSAGE</GENERAL_MESSAGE_TEXT><OPERATOR>MD999999AA</OPERATOR></CALBETEC_MESSAGE>",DateTime.Now.ToShortDateString());
                record.Xml = xmlStr;
         

            try
            {
                connection.Open();



                sqlString.Append("Insert into MSGXML ( ");

                sqlString.Append("ID");

                sqlString.Append(",IDX");

                sqlString.Append(",XML");

                sqlString.Append(") values (?, ?, ?)");

                string temp = string.Empty;
                IList<string> result = SplitIntoChunks(record.Xml, Constants.MSG_XML_FIELD_SIZE_XML);



                for (int index = 0; index < result.Count; index++)
                {

                    OleDbCommand temp_command = new OleDbCommand();
                    temp_command.Connection = connection;

                    // A new transaction is begun for each chunk only after the previous one was
                    // committed, since one connection holds one open transaction at a time.
                    t = connection.BeginTransaction(IsolationLevel.Unspecified);
                    temp_command.Transaction = t;

                    temp_command.CommandText = sqlString.ToString();

                    temp = result[index];
                    temp_command.Parameters.Add("ID", OleDbType.Numeric, 3).Value = record.MsgXmlID;
                    temp_command.Parameters.Add("IDX", OleDbType.Numeric, 17).Value = index;
                    temp_command.Parameters.Add("XML", OleDbType.Char, 254).Value = temp;

                    if (Constants.IsDebug)
                    {
                        CodebaseTable_LOG logObj = new CodebaseTable_LOG();
                        string msg = temp_command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(temp_command.CommandText, (current, parameter) => current + parameter);
                        logObj.Message = msg;
                        MethodBase m = MethodBase.GetCurrentMethod();
                        logObj.Source = m.Name;
                        logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.DEBUG, logObj.Message);
                        m = null;
                        logObj = null;
                    }
                    temp_command.ExecuteNonQuery();
                    t.Commit();
                    temp_command.Parameters.Clear();
                    temp_command = null;
                }

            }

            catch (Exception ex)
            {
                CodebaseTable_LOG logObj = new CodebaseTable_LOG();
                logObj.Message = ex.Message;
                MethodBase m = MethodBase.GetCurrentMethod();
                logObj.Source = m.Name;
                logObj.LogMessage(logObj.Source, "", (int)Constants.StatusType.ERROR, logObj.Message);
                m = null;
                // t is null only when the failure came before the first transaction began;
                // otherwise it is the latest chunk's transaction, so at most that one chunk's
                // insert is undone.
                if (t != null)
                {
                    t.Rollback();
                }
                logObj = null;

            }
            finally
            {

                sqlString = null;
                // Closing here covers success and failure alike.
                connection.Close();

            }
            return true;
        }


        /// <summary>
        /// Cuts text into consecutive pieces of chunkSize characters, with the last piece holding
        /// the remainder. For a 10-character text and a chunkSize of 4, i takes 0, 4 and 8, giving
        /// pieces of 4, 4 and 2 characters. An empty text yields an empty list, and a null text
        /// throws at text.Length. chunkSize must be positive, since zero leaves i unchanged and the
        /// loop never ends.
        /// </summary>
        private IList<string> SplitIntoChunks(string text, int chunkSize)
        {
            List<string> result = new List<string>();

            for (int i = 0; i < text.Length; i += chunkSize)
            {
                // Skip enumerates from the start of text on each pass, then Take copies up to
                // chunkSize characters into a new string.
                result.Add(new string(text.Skip(i).Take(chunkSize).ToArray()));
            }
            return result;
        }
    }
}
