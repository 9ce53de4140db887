// Stand-in for SQL Server Compact's System.Data.SqlServerCe, handing on to SQLite (Mono.Data.Sqlite); written for this project.
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private SqliteCommand inner = new SqliteCommand();
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand() { }

        // How a DateTime is kept in the SQLite file.
        private const string Stored = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        // Copies text, connection, transaction and parameters onto the SQLite command just before it runs.
        // A fresh SQLite command each run: a statement left unfinalized would keep the file locked.
        private SqliteCommand Prepared()
        {
            inner.Dispose();
            inner = new SqliteCommand();
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            // SQL CE takes "DELETE table" without FROM; SQLite needs the FROM.
            inner.CommandText = Text.RegularExpressions.Regex.Replace(CommandText, @"^(\s*delete)\s+(?!from\b)", "$1 FROM ", Text.RegularExpressions.RegexOptions.IgnoreCase);
            // SQL CE reads a quoted date in the current culture's format where it meets a datetime column; SQLite
            // compares text, so a literal that is exactly a DateTime.ToString() of the current culture is given in
            // the stored form below.
            inner.CommandText = Text.RegularExpressions.Regex.Replace(inner.CommandText, "'([^']*)'", m =>
                DateTime.TryParseExact(m.Groups[1].Value, CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns('G'), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d)
                    ? "'" + d.ToString(Stored, CultureInfo.InvariantCulture) + "'" : m.Value);
            inner.Parameters.Clear();
            foreach (SqlCeParameter p in parameters)
            {
                var sp = new SqliteParameter(p.ParameterName, p.DbType) { Direction = p.Direction, Size = p.Size, SourceColumn = p.SourceColumn, SourceVersion = p.SourceVersion };
                object value = p.Value;
                if (value is DateTime)
                {
                    // Stored as fixed text without a time-zone suffix, so values sort and compare as text and
                    // read back (through the DATETIME column type) as the same DateTime.
                    value = ((DateTime)value).ToString(Stored, CultureInfo.InvariantCulture);
                    sp.DbType = DbType.String;
                }
                sp.Value = value ?? DBNull.Value;
                inner.Parameters.Add(sp);
            }
            return inner;
        }

        public override int ExecuteNonQuery() { using (var c = Prepared()) return c.ExecuteNonQuery(); }
        // Null when the query returns no rows, as SQL CE does. SQLite hands every whole number back as Int64; SQL CE
        // gives COUNT(*) and int columns as Int32, so a value that fits comes back as int.
        public override object ExecuteScalar()
        {
            using (var c = Prepared())
            {
                object v = c.ExecuteScalar();
                return v is long l && l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : v;
            }
        }
        public new SqlCeDataReader ExecuteReader() { return (SqlCeDataReader)ExecuteDbDataReader(CommandBehavior.Default); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new SqlCeDataReader(Prepared().ExecuteReader(behavior)); }

        public override void Prepare() { }
        public override void Cancel() { inner.Cancel(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
