using System;
using System.Reflection;                    // needed for current method detail
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;


// NOTES:
// Values for MESSAGE TYPE
// 0 = Order, 1 = Administative, 3 = Master, 4 = State.


namespace DAL
{

	/// <summary>
	/// Class used to perform Data Access Layer functions on the DBF MT Table (microdata table) named MSGTYPE.
	/// </summary>
	public class CodebaseTable_MSGTYPE
	{

		// Declare objects and properties.
		private string abbr = String.Empty;
		/// <summary>
		/// Abbr matches the three character ABBR column.
		/// </summary>
		public string Abbr
		{
			get { return abbr; }
			set { abbr = value; }
		}

		private string name = String.Empty;
		/// <summary>
		/// Name matches the 30 character NAME column.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// -1 means no type has been set; every TYPE value stored by this class is zero or more.
		/// </summary>
		private int type = -1;
		/// <summary>
		/// Type matches the two digit TYPE column.
		/// </summary>
		public int Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// Creates the DBF Table as an MDTable.
		/// </summary>
		/// <param name="connection">Codebase Connection.</param>
		/// <param name="command">Codebase Command.</param>
		/// <returns>True/False</returns>
		public bool CreateMDTable_MSGTYPE(OleDbConnection connection, OleDbCommand command)
		{
			// Declare objects
			CodebaseTable_LOG logTable = new CodebaseTable_LOG();
			// The statement is built in parts so that the field list and table name can be read
			// one per line.
			StringBuilder builder = new StringBuilder();
			// Table name.
			String name = string.Empty;
			// The table name is used both in CREATE TABLE and in the USE command, so both refer to
			// the same file.
			name = "MSGTYPE";
	
			// Clear the parameters.
			command.Parameters.Clear();

			// Add the error handler code.
			try
			{
				// Make sure the state is open.
				if (connection.State == System.Data.ConnectionState.Open)
				{
					// Build the create SQL code.
					builder.Append("CREATE TABLE ");
					builder.Append(name);
					builder.Append(" (");

					// Add Field names.
					builder.Append("ABBR C(3) NOT NULL");
					builder.Append(",");
					// NAME is 30 characters wide; the longest name inserted, "Report of Orders
					// Filled", is 23 characters.
					builder.Append("NAME C(30) NOT NULL");
					builder.Append(",");
					// TYPE is a two digit numeric field, so values from 0 to 99 fit; the rows
					// inserted use only 0, 1, 3 and 4.
					builder.Append("TYPE N(2) NOT NULL");

					// End table creation.
					builder.Append(")");

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();
					// Debug logging happens before the command runs, so the statement is recorded
					// even when execution throws.
					if (Constants.IsDebug)
					{
						// At table creation no parameters have been added, so the logged text is
						// just the CREATE TABLE statement.
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}

					// Execute the command.
					command.ExecuteNonQuery();

					// Set MDTable. Open the new table in EXCLUSIVE mode using the 0 work area.
					command.CommandText = "EXECSCRIPT([USE " + name + " IN SELECT(0) EXCLUSIVE])";
					// The table must be opened EXCLUSIVE in a free work area before INDEX ON,
					// because the index command works on the table in the current work area.
					command.ExecuteNonQuery();

					// Create index on new MDTable
					command.CommandText = "EXECSCRIPT([INDEX ON UPPER(ABBR) TAG ABBR_TAG])";
					// The tag is built on UPPER(ABBR), so it orders and finds codes without regard
					// to case; the SELECT methods below compare ABBR directly with "=".
					command.ExecuteNonQuery();
				}
				else
				{
					// Show an error message in the log.
					logTable.Message = "Table Connection State not open.  Table not created.";
	
					// Assign the current method name to a string.
					MethodBase method = MethodBase.GetCurrentMethod();
					logTable.Source = method.Name;

					// Write the log record.
					logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
				}
			}
			catch (Exception e)
			{
				// Write message to the debugger and message log.
				logTable.Message = e.Message;
	
				// Assign the current method name to a string.
				MethodBase method = MethodBase.GetCurrentMethod();
				logTable.Source = method.Name;

				// Write the log record.
				logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
			}
			finally
			{
				// Every path reaches this return with true, whether the table was created, the
				// connection was closed or an exception was logged; callers learn of failure only
				// from the log.
				builder = null;
	
			} // end try
	
			// Return value.
			return true;

		} // End CreateMDTable_MSGTYPE function.

		/// <summary>
		/// Creates the DBF Table Indexes.
		/// </summary>
		/// <param name="connection">Codebase Connection.</param>
		/// <param name="command">Codebase Command.</param>
		/// <returns>True/False</returns>
		public bool CreateMDTableIndex_MSGTYPE(OleDbConnection connection, OleDbCommand command)
		{
			// Declare objects
			CodebaseTable_LOG logTable = new CodebaseTable_LOG();
			// Table name.
			String name = string.Empty;
			name = "MSGTYPE";
			// The path to the DBF file is built from the database directory and the table name,
			// for example a directory of C:\Data gives C:\Data\MSGTYPE.dbf.
			String strDBDirectory = MDRegistry.GetMDDatabaseDirectory();
			String strDBFPath = strDBDirectory + @"\" + name + ".dbf";

			// Clear the parameters.
			command.Parameters.Clear();

			// Add the error handler code.
			try
			{
				// Make sure the state is open.
				if (connection.State == System.Data.ConnectionState.Open)
				{
					// Set MDTable. Open the new table in EXCLUSIVE mode using the 0 work area.
					command.CommandText = "EXECSCRIPT([USE " + name + " IN SELECT(0) EXCLUSIVE])";
					// Reindexing needs exclusive use of the table, so this fails and is logged if
					// another user or work area has MSGTYPE open.
					command.ExecuteNonQuery();

					// Create index on new MDTable
					command.CommandText = "EXECSCRIPT([INDEX ON UPPER(ABBR) TAG ABBR_TAG])";
					// This is the same index expression and tag as in CreateMDTable_MSGTYPE; keep
					// the two in step if either changes.
					command.ExecuteNonQuery();

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						logTable.Message = "Table Reindexed.";

						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;
						 
						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------
				}
				else
				{
					// Connection is not open.  Print message.
					logTable.Message = "Unable to rebuild index.  Connection is not open.";

					// Assign the current method name to a string.
					MethodBase method = MethodBase.GetCurrentMethod();
					logTable.Source = method.Name;

					// Write the log record.
					logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
				}

			}
			catch (Exception e)
			{
				// Write message to the debugger and message log.
				logTable.Message = e.Message;
	
				// Assign the current method name to a string.
				MethodBase method = MethodBase.GetCurrentMethod();
				logTable.Source = method.Name;

				// Write the log record.
				logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
			}
			finally
			{
				// The method returns true on every path, including when the connection is closed
				// or reindexing throws.
				logTable = null;
	
			} // end try
	
			// Return value.
			return true;

		} // End CreateMDTableIndex_MSGTYPE function.

		/// <summary>
		/// Populates the DBF Table with data.
		/// </summary>
		/// <param name="connection">Codebase Connection.</param>
		/// <param name="command">Codebase Command.</param>
		/// <returns>True/False</returns>
		public bool PopulateMDTable_MSGTYPE(OleDbConnection connection, OleDbCommand command)
		{
			// Declare objects
			CodebaseTable_LOG logTable = new CodebaseTable_LOG();
			// SQL Result
			StringBuilder builder = new StringBuilder();

			// Clear the parameters.
			command.Parameters.Clear();

			// Add the error handler code.
			try
			{
				// Make sure the state is open.
				if (connection.State == System.Data.ConnectionState.Open)
				{
					// Build the insert SQL code.
					builder.Append("Insert into MSGTYPE ( ");

					// Add Field names.
					builder.Append("abbr");
					builder.Append(",name");
					builder.Append(",type");

					// End field list and add the values.
					builder.Append(") values (?, ?, ?)");

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();

					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "ADJ");
					command.Parameters.AddWithValue("name", "Adjustment");
					command.Parameters.AddWithValue("type", 3);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						// The log text is the SQL followed by one entry per non-null parameter,
						// for example "Insert into MSGTYPE ( abbr,name,type) values (?, ?, ?) -
						// Param: abbr = ADJ,   - Param: name = Adjustment,   - Param: type = 3,
						// ".
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - ANS

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "ANS");
					// Administrative replies such as Answer, Ask, Cancel, Confirm, Deny, Forward
					// and Reject use type 1.
					command.Parameters.AddWithValue("name", "Answer");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - ASK

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "ASK");
					command.Parameters.AddWithValue("name", "Ask");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - CAN

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "CAN");
					command.Parameters.AddWithValue("name", "Cancel");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - CON

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "CON");
					command.Parameters.AddWithValue("name", "Confirm");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - DEN

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "DEN");
					command.Parameters.AddWithValue("name", "Deny");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - FOR

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "FOR");
					command.Parameters.AddWithValue("name", "Forward");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - CALBETEC

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "CALBETEC");
					// Order messages use type 0.
					command.Parameters.AddWithValue("name", "CALBETEC Order");
					command.Parameters.AddWithValue("type", 0);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - GEN

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "GEN");
					// General Message and Report of Orders Filled use type 3, the same as
					// Adjustment.
					command.Parameters.AddWithValue("name", "General Message");
					command.Parameters.AddWithValue("type", 3);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - REC

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "REC");
					command.Parameters.AddWithValue("name", "Report of Orders Filled");
					command.Parameters.AddWithValue("type", 3);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - REJ

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "REJ");
					command.Parameters.AddWithValue("name", "Reject");
					command.Parameters.AddWithValue("type", 1);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - RES

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "RES");
					// Resume, Suspend and Retrieval use type 4.
					command.Parameters.AddWithValue("name", "Resume");
					command.Parameters.AddWithValue("type", 4);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - SUS

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "SUS");
					command.Parameters.AddWithValue("name", "Suspend");
					command.Parameters.AddWithValue("type", 4);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - TEL

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "TEL");
					command.Parameters.AddWithValue("name", "TeleFlora Order");
					command.Parameters.AddWithValue("type", 0);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

					// Insert a new record - RET

					// Clear the parameters.
					command.Parameters.Clear();

					// Assign the SQL Code that will execute as a command.
					command.CommandText = builder.ToString();


					// Send the parameters to the command to be used here.
					command.Parameters.AddWithValue("abbr", "RET");
					command.Parameters.AddWithValue("name", "Retrieval");
					command.Parameters.AddWithValue("type", 4);

					// DEBUG ---------------------------------
					if (Constants.IsDebug)
					{
						string strValue = command.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(command.CommandText, (current, parameter) => current + parameter);
						logTable.Message = strValue;
						// Assign the current method name to a string.
						MethodBase method = MethodBase.GetCurrentMethod();
						logTable.Source = method.Name;

						// Write the log record.
						logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
					}
					// END DEBUG -----------------------------

					// Execute the command.
					command.ExecuteNonQuery();

				}
				else
				{
					// Connection is not open.  Print message.
					logTable.Message = "Unable to insert Record.  Connection is not open.";

					// Assign the current method name to a string.
					MethodBase method = MethodBase.GetCurrentMethod();
					logTable.Source = method.Name;

					// Write the log record.
					logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
				}

			}
			catch (Exception e)
			{
				// Write message to the debugger and message log.
				logTable.Message = e.Message;
	
				// Assign the current method name to a string.
				MethodBase method = MethodBase.GetCurrentMethod();
				logTable.Source = method.Name;

				// Write the log record.
				logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
			}
			finally
			{
				// The method returns true on every path; a failure partway through leaves the rows
				// inserted so far in the table and is only logged.
				builder = null;
				logTable = null;
	
			} // end try
	
			// Return value.
			return true;

		} // End PopulateMDTable_MSGTYPE function.


		/// <summary>
		/// Selects records from the MDTable.
		/// </summary>
		/// <param name="connection">Codebase Connection.</param>
		/// <param name="command">Codebase Command.</param>
		/// <param name="messageAbbr">Message Type Abbreviation.</param>
		/// <returns>DataTable</returns>
		public DataTable SelectMDTableRecord_MSGTYPE(OleDbConnection connection, OleDbCommand command, String messageAbbr)
		{
			// Declare objects.
			CodebaseTable_LOG logTable = new CodebaseTable_LOG();
			StringBuilder builder = new StringBuilder();
			DataTable pDataTable = new DataTable();
			// A new command bound to the given connection is used for the query; the command
			// passed in is only cleared and is not used to run it.
			OleDbCommand pOleDbCommand = new OleDbCommand();
			// strResult is declared and never read in this method.
			String strResult = string.Empty;

			// Clear the parameters.
			command.Parameters.Clear();
	
			// Clear the parameters.
			pOleDbCommand.Connection = connection;
			pOleDbCommand.Parameters.Clear();

			// Add the error handler code.
			try
			{
				// Build the select SQL code.
				builder.Append("SELECT ");
				// Field names.
				builder.Append(" ABBR ");
				builder.Append(", NAME ");
				builder.Append(", TYPE ");

				// From Table.
				builder.Append("FROM MSGTYPE ");


				// A null or empty messageAbbr adds no WHERE clause, so the query returns every row
				// of MSGTYPE instead of none.
				if (!string.IsNullOrEmpty(messageAbbr))
				{
					// Where Clause.
					builder.Append("WHERE `ABBR` =  ? ");
					// OLE DB binds "?" markers by position, not by name; the name "ABBR" is only a
					// label, and this must stay the only parameter added after the single marker.
					pOleDbCommand.Parameters.AddWithValue("ABBR", messageAbbr);

				}

				// Assign the SQL Code that will execute as a command.
				pOleDbCommand.CommandText = builder.ToString();
				// Set the Parameters
				if (Constants.IsDebug)
				{
					// Parameters whose Value is null are left out of the logged text, so the log
					// can show fewer values than the statement has markers.
					string strValue = pOleDbCommand.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(pOleDbCommand.CommandText, (current, parameter) => current + parameter);
					logTable.Message = strValue;
					// Assign the current method name to a string.
					MethodBase method = MethodBase.GetCurrentMethod();
					logTable.Source = method.Name;

					// Write the log record.
					logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
				}

				// Create a DataReader and get records.
				using (OleDbDataReader dataReader = pOleDbCommand.ExecuteReader())
				{
				// When nothing matches, Load is skipped and the returned DataTable has no columns
				// as well as no rows, so callers must check Rows.Count before reading ABBR, NAME
				// or TYPE.
				if (dataReader.HasRows)
				{
					// Load the data.
					pDataTable.Load(dataReader);
				}
				}


			}
			catch (Exception e)
			{
				// Write message to the debugger and message log.
				logTable.Message = e.Message;
	

				// Assign the current method name to a string.
				MethodBase method = MethodBase.GetCurrentMethod();
				logTable.Source = method.Name;

				// Write the log record.
				logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
	
			}
			finally
			{
                // A query that throws is logged here and an empty DataTable is returned, so
                // callers cannot tell an error from no match.
                pOleDbCommand = null;
				builder = null;
				logTable = null;
	
			} // end try

			// Return value.
			return pDataTable;
	
		} // End SelectMDTableRecord_MSGTYPE function.

		/// <summary>
		/// Selects records from the MDTable.
		/// </summary>
		/// <param name="connection">Codebase Connection.</param>
		/// <param name="command">Codebase Command.</param>
		/// <param name="messageName">Message NAME (Name).</param>
		/// <returns>DataTable</returns>
		public DataTable SelectMDTableRecord_MSGTYPEBYNAME(OleDbConnection connection, OleDbCommand command, String messageName)
		{
			// Declare objects.
			CodebaseTable_LOG logTable = new CodebaseTable_LOG();
			StringBuilder builder = new StringBuilder();
			DataTable pDataTable = new DataTable();
			OleDbCommand pOleDbCommand = new OleDbCommand();
			// strResult is declared and never read in this method.
			String strResult = string.Empty;

			// Clear the parameters.
			command.Parameters.Clear();
	
			// Clear the parameters.
			pOleDbCommand.Connection = connection;
			pOleDbCommand.Parameters.Clear();

			// Add the error handler code.
			try
			{
				// Build the select SQL code.
				builder.Append("SELECT ");
				// Field names.
				builder.Append(" ABBR ");
				builder.Append(", NAME ");
				builder.Append(", TYPE ");

				// From Table.
				builder.Append("FROM MSGTYPE ");


				// A null or empty messageName adds no WHERE clause, so every row comes back.
				if (!string.IsNullOrEmpty(messageName))
				{
					// Where Clause.
					builder.Append("WHERE `NAME` =  ? ");
					// The NAME column is fixed width C(30), so how a shorter search value compares
					// against stored padded text depends on the provider's string comparison
					// rules.
					pOleDbCommand.Parameters.AddWithValue("NAME", messageName);

				}

				// Assign the SQL Code that will execute as a command.
				pOleDbCommand.CommandText = builder.ToString();
				// Set the Parameters
				if (Constants.IsDebug)
				{
					string strValue = pOleDbCommand.Parameters.Cast<OleDbParameter>().Where(p => p != null).Where(p => p.Value != null).Select(p => string.Format(" - Param: {0} = {1},  ", p.ParameterName, p.Value.ToString())).Aggregate(pOleDbCommand.CommandText, (current, parameter) => current + parameter);
					logTable.Message = strValue;
					// Assign the current method name to a string.
					MethodBase method = MethodBase.GetCurrentMethod();
					logTable.Source = method.Name;

					// Write the log record.
					logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.DEBUG, logTable.Message);
				}

				// Create a DataReader and get records.
				using (OleDbDataReader dataReader = pOleDbCommand.ExecuteReader())
				{
				// No matching rows leaves the DataTable with no columns, the same as in the lookup
				// by abbreviation.
				if (dataReader.HasRows)
				{
					// Load the data.
					pDataTable.Load(dataReader);
				}
				}


			}
			catch (Exception e)
			{
				// Write message to the debugger and message log.
				logTable.Message = e.Message;
	

				// Assign the current method name to a string.
				MethodBase method = MethodBase.GetCurrentMethod();
				logTable.Source = method.Name;

				// Write the log record.
				logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
	
			}
			finally
			{
                // A query that throws is logged and an empty DataTable is returned, just as when
                // nothing matches.
                pOleDbCommand = null;
				builder = null;
				logTable = null;
	
			} // end try

			// Return value.
			return pDataTable;
	
		} // End SelectMDTableRecord_MSGTYPEBYNAME function.

        /// <summary>
        /// Pack the DBF.
        /// </summary>
        /// <param name="connection">Codebase Connection.</param>
        /// <param name="command">Codebase Command.</param>
        /// <returns>True/False</returns>
        public bool PackMDTable_MSGTYPE(OleDbConnection connection, OleDbCommand command)
        {
            // Declare objects
            CodebaseTable_LOG logTable = new CodebaseTable_LOG();
            // strResult is declared and never read in this method.
            String strResult = string.Empty;

            // Clear the parameters.
            command.Parameters.Clear();

            // Add the error handler code.
            try
            {
                // Make sure the state is open.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    // Clear the parameters.
                    command.Parameters.Clear();

                    // Set MDTable. Open the new table in EXCLUSIVE mode using the 0 work area.
                    command.CommandText = "EXECSCRIPT([USE MSGTYPE IN SELECT(0) EXCLUSIVE])";
                    // PACK needs the table open EXCLUSIVE; without this step the PACK command
                    // fails.
                    command.ExecuteNonQuery();

                    // Clear the parameters.
                    command.Parameters.Clear();

                    // Pack the table.
                    command.CommandText = "EXECSCRIPT([PACK])";
                    // PACK permanently removes rows marked as deleted and rebuilds the open
                    // indexes of the table.
                    command.ExecuteNonQuery();
                }
                else
                {
                    // Show an error message in the log.
                    logTable.Message = "Unable to pack table.  Connection is not open.";

                    // Assign the current method name to a string.
                    MethodBase method = MethodBase.GetCurrentMethod();
                    logTable.Source = method.Name;

                    // Write the log record.
                    logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
                }
            }
            catch (Exception e)
            {
                // Write message to the debugger and message log.
                logTable.Message = e.Message;

                // Assign the current method name to a string.
                MethodBase method = MethodBase.GetCurrentMethod();
                logTable.Source = method.Name;

                // Write the log record.
                logTable.LogMessage(logTable.Source, "", (int)Constants.StatusType.ERROR, logTable.Message);
            }
            finally
            {
                // The method returns true on every path; a failed open or PACK is only logged.
                logTable = null;

            } // end try

            // Return value.
            return true;

        } // End PackMDTable_MSGTYPE function.

	} // End Class.

} // End Namespace.
