// Stand-in for SQL Server Compact's System.Data.SqlServerCe, handing on to SQLite (Mono.Data.Sqlite); written for this project.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public override int Add(object value) { items.Add((SqlCeParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { items.Remove((SqlCeParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }

        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }
}
