// Stand-in for the Visual FoxPro OLE DB provider (VFPOLEDB.1), which only exists on Windows.
// Each free table <folder>/<TABLE>.dbf is a SQLite database file holding one table of that name;
// the FoxPro SQL the code sends is translated in OleDbCommand (README: stand-ins).
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Opens the folder named by the connection string's Data Source key, or the folder of a .dbf
    /// named there, then opens one SQLite connection per table file on first use, caches it by name
    /// without regard to case, and disposes them all on Close. One OleDbTransaction at a time
    /// begins on the first table it touches. The empty string builder here has none of the typed
    /// properties, such as Provider and DataSource, that the real OleDbConnectionStringBuilder
    /// offers.
    /// </summary>
    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
    }

    /// <summary>An error reported by the provider (missing file, bad SQL).</summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }

    public sealed class OleDbConnection : DbConnection
    {
        private ConnectionState state = ConnectionState.Closed;
        private string folder;
        private readonly Dictionary<string, SqliteConnection> tables = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        internal string CurrentTable;
        internal OleDbTransaction ActiveTransaction;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }
        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return folder; } }
        public override string ServerVersion { get { return "09.00.0000"; } }
        public override ConnectionState State { get { return state; } }

        public override void ChangeDatabase(string databaseName)
        {
        }

        /// <summary>
        /// The Provider key is ignored and State is not checked, whereas the real
        /// OleDbConnection.Open throws InvalidOperationException when the connection is already
        /// open.
        /// </summary>
        public override void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString ?? string.Empty;
            object source;
            string path = builder.TryGetValue("Data Source", out source) ? Convert.ToString(source).Replace('\\', '/') : string.Empty;
            if (path.EndsWith(".dbf", StringComparison.OrdinalIgnoreCase))
            {
                path = Path.GetDirectoryName(path);
            }
            if (path.Length == 0 || !Directory.Exists(path))
            {
                throw new OleDbException("Invalid path or file name: '" + path + "'.");
            }
            folder = path;
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            foreach (SqliteConnection table in tables.Values)
            {
                table.Dispose();
            }
            tables.Clear();
            ActiveTransaction = null;
            state = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new OleDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// A second call here silently replaces the active transaction and needs no open
        /// connection; the real OleDbConnection throws InvalidOperationException in both cases,
        /// since it does not support parallel transactions.
        /// </summary>
        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            ActiveTransaction = new OleDbTransaction(this, isolationLevel);
            return ActiveTransaction;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        /// <summary>The SQLite connection to a table's file; create makes a new file.</summary>
        internal SqliteConnection Table(string name, bool create)
        {
            name = Regex.Replace(name.Trim(), @"\.dbf$", "", RegexOptions.IgnoreCase);
            SqliteConnection table;
            if (tables.TryGetValue(name, out table))
            {
                return table;
            }
            string file = Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(Path.GetFileName(f), name + ".dbf", StringComparison.OrdinalIgnoreCase));
            if (file == null)
            {
                if (!create)
                {
                    throw new OleDbException("File '" + name.ToLowerInvariant() + ".dbf' does not exist.");
                }
                file = Path.Combine(folder, name + ".dbf");
            }
            table = new SqliteConnection("Data Source=" + file + ";Version=3");
            table.Open();
            using (SqliteCommand busy = table.CreateCommand())
            {
                busy.CommandText = "PRAGMA busy_timeout = 30000";
                busy.ExecuteNonQuery();
            }
            tables[name] = table;
            return table;
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        private readonly IsolationLevel isolationLevel;
        private SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        /// <summary>The transaction begins on the first table it touches.</summary>
        internal SqliteTransaction On(SqliteConnection table)
        {
            if (inner == null)
            {
                inner = table.BeginTransaction();
            }
            return inner.Connection == table ? inner : null;
        }

        /// <summary>
        /// Committing or rolling back again just does nothing here, whereas a finished real
        /// OleDbTransaction throws InvalidOperationException when used again.
        /// </summary>
        public override void Commit()
        {
            if (inner != null)
            {
                inner.Commit();
            }
            End();
        }

        public override void Rollback()
        {
            if (inner != null)
            {
                inner.Rollback();
            }
            End();
        }

        private void End()
        {
            inner = null;
            if (connection.ActiveTransaction == this)
            {
                connection.ActiveTransaction = null;
            }
        }
    }
}
