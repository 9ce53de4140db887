/*
 * Backup and restore pass the path unchanged to ModelTransferUtil.SaveDBLogin and LoadDBLogin;
 * DatabaseFileFilter is a file-dialog filter listing .sdf files first, then all files.
 */
namespace ClientUpdater
{
    /// <summary>
    /// 数据备份与恢复
    /// </summary>
    internal static class Tools
    {
        internal static void BackupData(string path)
        {
            RENNETIA.Transfer.Model.ModelTransferUtil.SaveDBLogin(path);
        }

        internal static void RestoreData(string path)
        {
            RENNETIA.Transfer.Model.ModelTransferUtil.LoadDBLogin(path);
        }

        internal static class Global
        {
            internal static class Message
            {
                internal const string DatabaseFileFilter = "数据库文件(*.sdf)|*.sdf|所有文件(*.*)|*.*";
            }
        }
    }
}
