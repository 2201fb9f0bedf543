/*
 * Writes one diagnostic message to the LOG table of a Visual FoxPro database, opening and closing
 * its own connection on every call. LogMessage builds a VFPOLEDB.1 connection string from a
 * directory read out of the current user's registry. It splits the message into pieces of
 * MDConstants.LOG_MESSAGE_FIELD_SIZE characters with SplitIntoChunks, and inserts one row per
 * piece, each carrying the same timestamp, source and severity. The properties only hold values:
 * LogMessage writes what it is given as arguments, and callers such as CodebaseTable_ABBRCODE fill
 * Message and Source and then pass them back in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace Abbreviations
{
    /// <summary>
    /// TableDefs: LOG(DBF)
    /// DATE --> Timestamp --> 
    /// SOURCE --> CStr --> Source
    /// MESSAGE --> CStr --> Message
    /// 	Table Indexes
    /// Name  ===>  Cand  ===>  Unique  ===>  Ascend  ===>  Key
    /// 	Property Name  ===>  Property Type  ===>  Property Value
    /// 	DefaultCharset  ===>  0  ===>  Latin or Western European (CP 1252)
    /// 	Database  ===>  0  ===>  NEWCONTROLLERDB
    /// 	Version  ===>  9  ===>  Visual FoxPro 9
    /// </summary>
    public class CodebaseTable_LOG
    {
        #region [Class Fields]
        /// <summary>
        /// This value is set when the instance is created; LogMessage does not read it and stamps
        /// rows with its own DateTime.Now instead.
        /// </summary>
        private DateTime date = DateTime.Now;
        private string source = string.Empty;
        private int code = 0;
        private int severity = 0;
        private string message = string.Empty;

        #endregion

        #region [Public Methods]
         public DateTime Date {
        get {
          return date;
        }
        set {
            date = value;
        }
            }         
 
    public string Source {
        get {
          return source;
        }
        set {
            source = value;
        }
            }

            public int Code {
            get {
              return code;
            }
            set {
                code = value;
            }
                }

                public int Severity {
                get {
                  return severity;
                }
                set {
                    severity = value;
                }
                    }

                    public string Message {
                    get {
                      return message;
                    }
                    set {
                        message = value;
                    }
                        }

        /// <summary>
        /// Exceptions from the registry read, the connection open or an insert reach the caller. A
        /// failure part way through leaves the earlier chunks already written. CODE is always
        /// stored as 0.
        /// </summary>
        public void LogMessage(string sSource, string sModuleName, short severityLevel, string sMessage)
        {
            //Get DBF Path from Registry
            string keyPath = "Software\\CALVOLOR\\MDIIDialer\\DATABASE";
            // The returned value becomes the Data Source unchanged, so it must point at the
            // location that holds the LOG table.
            string connectionDBPath = registry.GetKeyValue(keyPath, "DIRECTORY", Microsoft.Win32.Registry.CurrentUser);

            OleDbConnectionStringBuilder connectionStringBuilder = new OleDbConnectionStringBuilder();
            connectionStringBuilder["Provider"] = "VFPOLEDB.1";
            connectionStringBuilder["Data Source"] = connectionDBPath;
            string connectionDBF = connectionStringBuilder.ConnectionString;
            connectionStringBuilder = null;

            StringBuilder sqlBuilder = new StringBuilder();
            using (OleDbConnection connection = new OleDbConnection(connectionDBF))
            {
                connection.Open();
                if (connection.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("LOG.DBF"))
                {
                    try
                    {
                        sqlBuilder.Append("Insert into LOG ( ");
                        sqlBuilder.Append("DATE");
                        sqlBuilder.Append(",SOURCE");
                        sqlBuilder.Append(",CODE");
                        sqlBuilder.Append(",SEVERITY");
                        sqlBuilder.Append(",MESSAGE");
                        sqlBuilder.Append(") values (?, ?, ?, ?, ?)");

                        string insertQuery = sqlBuilder.ToString();
                        OleDbCommand command = new OleDbCommand(insertQuery, connection);

                        // The timestamp is taken once and converted back with Convert.ToDateTime,
                        // so every chunk of one message shares it. The default ToString drops
                        // fractions of a second, so the stored time is precise to the second.
                        string date = DateTime.Now.ToString();
                        if (sSource.Length > 50)
                        {
                            sSource = sSource.Substring(0, 49);
                        }

                        string chunk = string.Empty;
                        // A 600-character message with a chunk size of 254 yields pieces of 254,
                        // 254 and 92 characters, written as three rows. An empty message yields no
                        // pieces, so nothing is inserted, and a null message throws.
                        IList<string> split_text = SplitIntoChunks(sMessage, MDConstants.LOG_MESSAGE_FIELD_SIZE);
                        //Splits up the output messages that exceeds the length of the DBF Note field.
                        command.CommandText = sqlBuilder.ToString();
                        for (int i = 0; i <= split_text.Count - 1; i++)
                        {
                            chunk = split_text[i];
                            command.Parameters.AddWithValue("DATE", Convert.ToDateTime(date));
                            command.Parameters.AddWithValue("SOURCE", sSource);
                            command.Parameters.AddWithValue("CODE", 0);
                            command.Parameters.AddWithValue("SEVERITY", severityLevel);
                            command.Parameters.AddWithValue("MESSAGE", chunk);
                            command.ExecuteNonQuery();
                            // Parameters are cleared for each row so that every insert binds
                            // exactly five values, in column order, for its five positional
                            // markers.
                            command.Parameters.Clear();
                        }
                    }
                    catch (Exception exp)
                    {
                        throw exp;
                    }
                    finally
                    {
                        sqlBuilder = null;
                    }
                }
                connection.Close();
            }
        }
        #endregion

        #region [private methods]
        // Splits up the output messages that exceeds the length of the DBF Note field.	
        private IList<string> SplitIntoChunks(string text, int chunkSize)
        {
            // i starts at 0 and steps by chunkSize, and each Skip/Take pass copies up to chunkSize
            // characters, so the last piece holds whatever is left. chunkSize must be positive;
            // with zero the loop never advances.
            List<string> chunk = new List<string>();
            for (int i = 0; i < text.Length; i += chunkSize)
            {
                chunk.Add(new string(text.Skip(i).Take(chunkSize).ToArray()));
            }
            return chunk;
        }
        #endregion
    }
}
