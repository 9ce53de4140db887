/*
 * Derives the local database's file name from NHDBHelper's connection string, keeping only its
 * data source's last path part.
 */
using System.IO;
using System.Data.SqlServerCe;
using RENNETIA;

namespace HeDb
{
    public static class ConstHeDbForm
    {
        /// <summary>
        /// 本地数据库（NHDBHelper 所连接的）文件名
        /// </summary>
        public static string FileName
        {
            get { return Path.GetFileName(new SqlCeConnection(NHDBHelper.connectionString).DataSource); }
        }
    }
}
