// Stand-in for SQL Server Compact's System.Data.SqlServerCe, handing on to SQLite (Mono.Data.Sqlite); written for this project.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        // Like SQL CE, refuses to overwrite an existing file; the new file is an empty SQLite database.
        public void CreateDatabase()
        {
            string path = SqlCeConnection.FilePath(connectionString);
            if (IO.File.Exists(path)) throw new IO.IOException("The database file already exists: " + path);
            SqliteConnection.CreateFile(path);
        }
    }
}
