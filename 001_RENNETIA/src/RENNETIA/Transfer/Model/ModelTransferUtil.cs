/*
 * Backs up and restores the local SQL Server Compact database by copying its file, whose path
 * comes from NHDBHelper's connection string.
 */
using System.Data.SqlServerCe;
using System.IO;

namespace RENNETIA.Transfer.Model
{
    /// <summary>
    /// 本地数据库（NHDBHelper 所连接的）文件的备份与恢复
    /// </summary>
    public static class ModelTransferUtil
    {
        private static string DataFile
        {
            get { return new SqlCeConnection(NHDBHelper.connectionString).DataSource; }
        }

        /// <summary>
        /// 备份：把数据库文件复制到所选文件
        /// </summary>
        public static void SaveDBLogin(string fileName)
        {
            // The true argument lets the copy overwrite an existing target file.
            File.Copy(DataFile, fileName, true);
        }

        /// <summary>
        /// 恢复：用所选文件替换数据库文件
        /// </summary>
        public static void LoadDBLogin(string fileName)
        {
            File.Copy(fileName, DataFile, true);
        }
    }
}
