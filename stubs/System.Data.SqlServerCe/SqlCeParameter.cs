// Stand-in for SQL Server Compact's System.Data.SqlServerCe, handing on to SQLite (Mono.Data.Sqlite); written for this project.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter
    {
        private DbType dbType = DbType.String;

        public SqlCeParameter() { }
        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        public override DbType DbType { get { return dbType; } set { dbType = value; } }
        // NHibernate's SqlServerCeDriver sets this by reflection (Image, NText for large objects); SQLite
        // needs no more than the value itself.
        public SqlDbType SqlDbType { get; set; } = SqlDbType.NVarChar;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { dbType = DbType.String; }
    }
}
