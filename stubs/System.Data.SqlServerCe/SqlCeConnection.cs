// Stand-in for SQL Server Compact's System.Data.SqlServerCe, handing on to SQLite (Mono.Data.Sqlite); written for this project.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                Inner.ConnectionString = "Data Source=" + FilePath(connectionString) + ";FailIfMissing=True;Enlist=False";
            }
        }

        // Only "Data Source" is kept; the other SQL CE keywords (Persist Security Info, Password, ...)
        // mean nothing to SQLite. Windows separators in the path are turned into this system's.
        internal static string FilePath(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object path;
            if (!b.TryGetValue("Data Source", out path)) return "";
            return ((string)path).Trim().Replace('\\', Path.DirectorySeparatorChar);
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(connectionString); } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        // SQLite reads the ambient transaction on opening, which throws on a thread where a completed TransactionScope
        // was left (Mono's WCF leaves them on its threads): it opens with the ambient transaction suppressed.
        public override void Open()
        {
            using (new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress)) Inner.Open();
        }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        // Takes no part in an ambient System.Transactions transaction (Mono's WCF client leaves one on the calling thread).
        public override void EnlistTransaction(System.Transactions.Transaction transaction) { }

        public new SqlCeCommand CreateCommand() { return new SqlCeCommand { Connection = this }; }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // SQLite knows only a deferred (ReadCommitted) or immediate (Serializable) transaction.
            var level = isolationLevel == IsolationLevel.Serializable ? IsolationLevel.Serializable : IsolationLevel.ReadCommitted;
            return new SqlCeTransaction(this, Inner.BeginTransaction(level), isolationLevel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
