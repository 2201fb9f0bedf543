// Stand-in for the Visual FoxPro OLE DB provider: runs the FoxPro SQL and EXECSCRIPT commands the code
// sends on the SQLite file of the table each statement names.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private const RegexOptions I = RegexOptions.IgnoreCase;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        private CommandType commandType = CommandType.Text;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// Starts at 0 and is never applied to the statements run, whereas the library's
        /// OleDbCommand starts at 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get { return commandType; } set { commandType = value; } }
        /// <summary>
        /// DesignTimeVisible starts false here and UpdatedRowSource starts at None, whereas the
        /// library's command starts with true and Both.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbTransaction Transaction { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        /// <summary>
        /// Does nothing, whereas the library's Cancel asks the provider to stop a running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing and checks nothing, whereas the library's Prepare throws when the
        /// connection is not open.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>
        /// The behavior argument is ignored, so CloseConnection, SingleRow and the rest change
        /// nothing, and every row is read into a table before the reader is returned, whereas the
        /// library's reader honours the behavior and reads from the provider as it goes.
        /// </summary>
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            DataTable result;
            object scalar;
            Execute(out result, out scalar);
            return new OleDbDataReader(result ?? new DataTable());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            DataTable result;
            object scalar;
            return Execute(out result, out scalar);
        }

        public override object ExecuteScalar()
        {
            DataTable result;
            object scalar;
            Execute(out result, out scalar);
            return scalar;
        }

        /// <summary>Runs the text (an EXECSCRIPT, a script, or ';'-separated commands); returns the affected rows.</summary>
        private int Execute(out DataTable result, out object scalar)
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            string text = CommandText ?? string.Empty;
            List<object> values = parameters.Cast<OleDbParameter>().Select(p => p.Value).ToList();
            if (CommandType == CommandType.StoredProcedure && text.Trim().Equals("ExecScript", StringComparison.OrdinalIgnoreCase))
            {
                text = Convert.ToString(values.FirstOrDefault());
                values.Clear();
            }
            Match script = Regex.Match(text, @"^\s*EXECSCRIPT\s*\(\s*\[(.*)\]\s*\)\s*$", I | RegexOptions.Singleline);
            if (script.Success)
            {
                text = script.Groups[1].Value;
            }
            result = null;
            scalar = null;
            int affected = 0;
            int used = 0;
            foreach (string line in Regex.Split(text, @"[\r\n;]+"))
            {
                string statement = line.Trim();
                if (statement.Length == 0)
                {
                    continue;
                }
                int count = statement.Count(c => c == '?');
                affected = Statement(statement, values.Skip(used).Take(count).ToList(), out result, out scalar);
                used += count;
            }
            return affected;
        }

        private int Statement(string statement, List<object> values, out DataTable result, out object scalar)
        {
            result = null;
            scalar = null;
            string word = Regex.Match(statement, @"^\w+").Value.ToUpperInvariant();
            if (word == "SET" || word == "INDEX")
            {
                return 0;
            }
            if (word == "USE" || word == "PACK")
            {
                string table = Regex.Match(statement, @"^\w+\s+([\w.]+)").Groups[1].Value;
                if (table.Length > 0)
                {
                    Connection.Table(table, false);
                    Connection.CurrentTable = table;
                }
                return 0;
            }
            if (Regex.IsMatch(statement, @"^RETURN\s+RECCOUNT\s*\(\s*\)$", I))
            {
                Run(Connection.CurrentTable ?? string.Empty, "SELECT count(*) FROM " + Connection.CurrentTable, values, false, out result, out scalar);
                scalar = Convert.ToInt32(scalar);
                return 0;
            }
            bool create = word == "CREATE";
            string sql = Regex.Replace(statement, @"\b(\w+)\.dbf\b", "$1", I);
            string name = Regex.Match(sql, @"\b(?:FROM|INTO|UPDATE|TABLE)\s+`?(\w+)", I).Groups[1].Value;
            if (create)
            {
                sql = Regex.Replace(sql, @"\bC\s*\(\s*\d+\s*\)", "TEXT COLLATE RTRIM", I);
                sql = Regex.Replace(sql, @"\bN\s*\(\s*\d+(\s*,\s*\d+)?\s*\)", "INTEGER", I);
                sql = Regex.Replace(sql, @"\bL\s*\(\s*\d+\s*\)", "BOOLEAN", I);
                sql = Regex.Replace(sql, @"\b[TD]\s*\(\s*\d+\s*\)", "DATETIME", I);
            }
            else
            {
                sql = Regex.Replace(sql, @"(?<![`'""\w])PRIMARY(?![`'""\w])", "\"PRIMARY\"", I);
                sql = Regex.Replace(sql, @"\bDATE\s*\(\s*\)\s*-\s*(\?|\d+)", "date('now','localtime','-' || $1 || ' days')", I);
                if (word == "SELECT" && !Regex.IsMatch(sql, @"\b(count|max|min|sum)\s*\(", I))
                {
                    sql += Regex.IsMatch(sql, @"\bORDER\s+BY\b", I) ? ", rowid" : " ORDER BY rowid";
                }
            }
            return Run(name, sql, values, create, out result, out scalar);
        }

        private int Run(string table, string sql, List<object> values, bool create, out DataTable result, out object scalar)
        {
            result = null;
            scalar = null;
            SqliteConnection file = Connection.Table(table, create);
            OleDbTransaction transaction = Transaction ?? Connection.ActiveTransaction;
            try
            {
                using (SqliteCommand command = file.CreateCommand())
                {
                    command.CommandText = sql;
                    if (transaction != null)
                    {
                        command.Transaction = transaction.On(file);
                    }
                    foreach (object value in values)
                    {
                        command.Parameters.Add(new SqliteParameter { Value = Bind(value) });
                    }
                    if (!sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                    {
                        return command.ExecuteNonQuery();
                    }
                    result = new DataTable();
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            result.Columns.Add(new DataColumn(reader.GetName(i), reader.GetFieldType(i) ?? typeof(object)));
                        }
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                    }
                    scalar = result.Rows.Count > 0 ? result.Rows[0][0] : null;
                    return -1;
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message + " [" + sql + "]", e);
            }
        }

        /// <summary>A value as SQLite stores it: enums as their number, bool as 1/0, dates as ISO text.</summary>
        private static object Bind(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value);
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            return value;
        }
    }
}
