using RENNETIA;

namespace DWWSDB
{
    /// <summary>
    /// Plain SQL on the client's database. Written from its caller (YBCXWSEditForm.NodeEditing, renaming a
    /// document): runs the statement through DBHelper on DBHelper.connectionString.
    /// </summary>
    public static class SQLHelper
    {
        /// <summary>
        /// Runs one statement that returns no rows.
        /// </summary>
        public static void ExecuteNonQuery(string sql)
        {
            DBHelper.ExecuteNonQuery(sql);
        }
    }
}
