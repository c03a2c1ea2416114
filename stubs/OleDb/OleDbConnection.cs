// Stand-in for the Jet OLE DB provider's connection (System.Data.OleDb): the .mdb file named by Data Source is a SQLite database, opened through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return Sqlite.ServerVersion; } }
        public override ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }

        // Data Source of the Jet connection string (Provider and password are ignored); |DataDirectory| is the AppDomain's DataDirectory or the program folder.
        public override string DataSource
        {
            get
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                string path = (string)new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"];
                return path.Replace("|DataDirectory|", dir.TrimEnd('/', '\\')).Replace('\\', '/');
            }
        }

        public override void Open()
        {
            if (Sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.", null);
            var c = new SqliteConnection("Data Source=" + path);
            c.Open();
            Sqlite = c;
        }

        public override void Close()
        {
            if (Sqlite != null) {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new OleDbTransaction(this, Sqlite.BeginTransaction()); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Sqlite;
        readonly OleDbConnection connection;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction transaction) { this.connection = connection; Sqlite = transaction; }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Sqlite.IsolationLevel; } }
        public override void Commit() { Sqlite.Commit(); }
        public override void Rollback() { Sqlite.Rollback(); }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}
