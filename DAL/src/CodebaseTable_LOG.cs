/*
 * Holds the fields of one log record (date, source, code, severity, message) and has methods that
 * create, write, prune and read a FoxPro table named LOG through OLE DB. Table creation, pruning
 * and selection run on a connection the caller supplies. Creation and pruning also use a command
 * the caller supplies, and they clear its parameters first. LogMessage instead opens its own
 * Visual FoxPro provider connection to a directory read from the current user's registry. It
 * writes one row for each chunk of the message. When selection fails, it records the error through
 * LogMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using DAL;
using System.Text;
using System.Linq;
using System.Reflection;

//DATE
//SOURCE
//MESSAGE
//CODE
//SEVERITY

namespace DAL
{
  public class CodebaseTable_LOG
  {
    #region LOG Data Field
    /// <summary>
    /// Defaults to the moment the instance is constructed, not the moment the record is written.
    /// </summary>
    private DateTime date = System.DateTime.Now;
    public DateTime Date
    {
        get { return date; } set { date = value; }
    }

    private string source = string.Empty;
    public string Source
    {
        get { return source; } set { source = value; }
    }

    private int code;
    public int Code
    {
        get { return code; } set { code = value; }
    }

    private int severity;
    public int Severity
    {
        get { return severity; } set { severity = value; }
    }

    private string message = string.Empty;
    public string Message
    {
        get { return message; } set { message = value; }
    }
    #endregion

    #region LOG
    /// <summary>
    /// Builds a FoxPro CREATE TABLE with a datetime (T), character (C) and numeric (N) columns,
    /// then indexes DATE, only when the connection is already open. Any exception is caught and
    /// discarded, so the result is true in every case.
    /// </summary>
    public bool CreateMDTable_LOG(OleDbConnection connection, OleDbCommand command)
    {
      StringBuilder stb = new StringBuilder();

      string fileName = "LOG";

      // The command is shared with the caller, so parameters left by earlier statements would
      // otherwise be sent along with these parameterless ones.
      command.Parameters.Clear();

      try
      {
        if (connection.State == System.Data.ConnectionState.Open)
        {
          // Create the MD table
          stb.Append("CREATE TABLE ");
          stb.Append(fileName);
          stb.Append(" (");
          stb.Append("DATE T(8) NOT NULL");
          stb.Append(",");
          stb.Append("SOURCE C(50) NOT NULL");
          stb.Append(",");
          stb.Append("CODE N(5) NOT NULL");
          stb.Append(",");
          stb.Append("SEVERITY N(2) NOT NULL");
          stb.Append(",");
          stb.Append("MESSAGE C(254) NOT NULL");
          stb.Append(")");
          command.CommandText = stb.ToString();
          command.ExecuteNonQuery();

          // EXECSCRIPT passes native FoxPro commands through the provider; this opens LOG
          // exclusively in an unused work area, SELECT(0), ahead of the index step.
          command.CommandText = "EXECSCRIPT([USE " + fileName + " IN SELECT(0) EXCLUSIVE])";
          command.ExecuteNonQuery();

          // Builds an index tag named DATE_TAG on the DATE column.
          command.CommandText = "EXECSCRIPT([INDEX ON DATE TAG DATE_TAG])";
          command.ExecuteNonQuery();
        }
      }
      catch (System.Exception)
      {
      }
      finally
      {
        stb = null;
      }

      return true;
    }

    /// <summary>
    /// Repeats only the open-and-index steps of CreateMDTable_LOG for a LOG table that already
    /// exists. Errors are swallowed and true is returned.
    /// </summary>
    public bool CreateMDTableIndex_LOG(OleDbConnection connection, OleDbCommand command)
    {
      string indexName = "LOG";
      string mdFilePath = MDRegistry.GetMDDatabaseDirectory();

      string fullIndexPath = mdFilePath + "\\" + indexName + ".dbf";

      command.Parameters.Clear();

      try
      {
        if (connection.State == System.Data.ConnectionState.Open)
        {
          command.CommandText = "EXECSCRIPT([USE " + indexName + " IN SELECT(0) EXCLUSIVE])";
          command.ExecuteNonQuery();

          command.CommandText = "EXECSCRIPT([INDEX ON DATE TAG DATE_TAG])";
          command.ExecuteNonQuery();
        }
      }
      catch (System.Exception)
      {
      }

      return true;
    }

      /// <summary>
      /// Every row written by one call gets the same timestamp, CODE 0 and the given severity. An
      /// empty message yields no chunks and therefore no rows.
      /// </summary>
      public void LogMessage(string sSource, string sModuleName, short severityLevel, string sMessage)
    {
      string strSQL = string.Empty;
      string regPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
      // The registry value is used as the provider's data source, the directory holding the
      // tables.
      string dbPath = MDRegistry.GetKeyValue(regPath, MDRegistryPath.REGISTRY_DB_DIRECTORY, Microsoft.Win32.Registry.CurrentUser);
      OleDbConnectionStringBuilder stb = new OleDbConnectionStringBuilder();
      
      stb["Provider"] = "VFPOLEDB.1";
      stb["Data Source"] = dbPath;
      string _connectionString = stb.ConnectionString;
      
      stb = null;

      StringBuilder stbQuery = new StringBuilder();
      // The using block disposes the connection even when an insert throws.
      using (OleDbConnection _connection = new OleDbConnection(_connectionString))
      {
          _connection.Open();
          if (_connection.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("LOG.DBF"))
              {
              string _CommandText = string.Empty;

              try
              {
                  stbQuery.Append("Insert into LOG ( ");
                  stbQuery.Append("DATE");
                  stbQuery.Append(",SOURCE");
                  stbQuery.Append(",CODE");
                  stbQuery.Append(",SEVERITY");
                  stbQuery.Append(",MESSAGE");
                  // OLE DB binds ? placeholders by position, not by name, so the AddWithValue
                  // calls below must stay in the order DATE, SOURCE, CODE, SEVERITY, MESSAGE.
                  stbQuery.Append(") values (?, ?, ?, ?, ?)");

                  _CommandText = stbQuery.ToString();

                  OleDbCommand _cmd = new OleDbCommand(_CommandText, _connection);

                  //DATE
                  //SOURCE
                  //MESSAGE
                  //CODE
                  //SEVERITY

                  string valDate = System.DateTime.Now.ToString();

                  // Keeps SOURCE within its 50-character column: a 60-character source is stored
                  // as its first 49 characters.
                  if (sSource.Length > 50)
                  {
                      sSource = sSource.Substring( 0, 49 );
                  }

                  // Splits the message into pieces of at most Constants.LOG_MESSAGE_FIELD_SIZE
                  // characters, so a long message becomes several consecutive rows.
                  IList<String> valMessageList = SplitIntoChunks(sMessage, Constants.LOG_MESSAGE_FIELD_SIZE );

                  string valMessage = string.Empty;
                  
                  _cmd.CommandText = stbQuery.ToString();

                  for (int i = 0; i < valMessageList.Count; i++)
                  {
                      valMessage = valMessageList[i];

                      // valDate is taken once before the loop, so all chunks share one DATE. The
                      // round trip through DateTime.ToString() drops fractional seconds.
                      _cmd.Parameters.AddWithValue("DATE", Convert.ToDateTime(valDate));
                      _cmd.Parameters.AddWithValue("SOURCE", sSource);
                      _cmd.Parameters.AddWithValue("CODE", 0);
                      _cmd.Parameters.AddWithValue("SEVERITY", severityLevel);
                      _cmd.Parameters.AddWithValue("MESSAGE", valMessage);

                      _cmd.ExecuteNonQuery();
                      // Clearing after each row makes the next execution bind exactly five
                      // parameters.
                      _cmd.Parameters.Clear();
                  }

                  _cmd = null;
              }
              catch (System.Exception sysEx)
              {
                  // The error reaches the caller after the finally block runs and the using block
                  // closes the connection.
                  throw sysEx;
              }
              finally
              {
                  stbQuery = null;
              }

          }

        _connection.Close();
      }
    }
    /// <summary>
    /// Returns consecutive pieces of text in order, each chunkSize long except possibly the last.
    /// For example, "abcdefg" with size 3 gives "abc", "def" and "g". chunkSize must be positive
    /// because the loop advances by it.
    /// </summary>
    private IList<string> SplitIntoChunks(string text, int chunkSize)
    {
        List<string> parts = new List<string>();
        for (int i = 0; i < text.Length; i += chunkSize)
        {
            parts.Add(new string( text.Skip(i).Take(chunkSize).ToArray() ) );
        }
        return parts;
    }

    /// <summary>
    /// Deletes rows whose DATE is earlier than today minus the given number of days; for example,
    /// 30 keeps the last 30 days. A non-numeric count throws FormatException, which the method's
    /// own catch discards, so nothing is deleted and true is still returned.
    /// </summary>
    public bool DeleteMDTableRecord_LOG(OleDbConnection connection, OleDbCommand command, string _numofDays, bool packTable)
    {
      StringBuilder stb = new StringBuilder();
      string column = string.Empty;

      command.Parameters.Clear();

      try
      {
        if (connection.State == System.Data.ConnectionState.Open)
        {
          int numOfDays;
          if (!int.TryParse(_numofDays, out numOfDays))
          {
            throw new FormatException("Invalid number of days.");
          }

          // Delete Log items older then numdays
          stb.Append("DELETE FROM ");
          stb.Append("LOG ");
          stb.Append("WHERE `DATE` < DATE() -  ?");
          command.CommandText = stb.ToString();
          command.Parameters.AddWithValue("DAYS", numOfDays);
          command.ExecuteNonQuery();

          // FoxPro DELETE only marks rows. PACK removes marked rows physically and needs the table
          // open exclusively, hence the USE step first.
          if (packTable)
          {
            command.Parameters.Clear();
            command.CommandText = "EXECSCRIPT([USE LOG IN SELECT(0) EXCLUSIVE])";
            command.ExecuteNonQuery();

            command.Parameters.Clear();
            command.CommandText = "EXECSCRIPT([PACK])";
            command.ExecuteNonQuery();
          }
        }
      }
      catch (System.Exception)
      {
      }
      return true;
    }
#endregion
    
#region TABLE SELECTION LOG
    /// <summary>
    /// Reads every LOG row through a new command on the given connection. If that fails, the error
    /// is logged with this method's name as source, and the table is returned empty.
    /// </summary>
    public DataTable SelectTableRecord_LOG(OleDbConnection connection, OleDbCommand command, string severity)
    {
        CodebaseTable_LOG CbTableLOG = new CodebaseTable_LOG();
        StringBuilder stb = new StringBuilder();
        string stbQuery = string.Empty;
        DataTable _dt = new DataTable();

        command.Parameters.Clear();

        OleDbCommand cmdSelect = new OleDbCommand();
        cmdSelect.Connection = connection;
        cmdSelect.Parameters.Clear();
        
        try
        {
            // Select all records
            stb.Append("SELECT ");
            stb.Append(" DATE ");
            stb.Append(", SOURCE ");
            stb.Append(", CODE ");
            stb.Append(", SEVERITY ");
            stb.Append(", MESSAGE ");
            stb.Append("FROM LOG ");
            
            cmdSelect.CommandText = stb.ToString();
            
            OleDbDataReader odr = cmdSelect.ExecuteReader();
            try
            {
                // Load is skipped when there are no rows, so an empty LOG yields a DataTable with
                // no columns at all.
                if (odr.HasRows)
                    _dt.Load(odr);
            }
            finally
            {
                // Closing in finally frees the connection for later commands even if Load throws.
                odr.Close();
            }

            odr = null;
        }
        catch (System.Exception ex)
        {
            CbTableLOG.Message = ex.Message;

            MethodBase methodInfo = MethodInfo.GetCurrentMethod();
            CbTableLOG.Source = methodInfo.Name;

            // LogMessage opens its own connection. An exception it throws here escapes this
            // method.
            CbTableLOG.LogMessage(CbTableLOG.Source, "", (int)Constants.StatusType.ERROR, CbTableLOG.Message);

            methodInfo = null;
        }
        finally
        {
            cmdSelect = null;
            stb = null;
            CbTableLOG = null;
        }
        return _dt;
    }
#endregion

  }
}
