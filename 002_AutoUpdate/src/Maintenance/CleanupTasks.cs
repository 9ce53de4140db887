/*
 * Deletes the temp folder beside the executable with everything inside it, and does nothing when
 * that folder is absent.
 */
using System.IO;
using System.Windows.Forms;

namespace Maintenance
{
    static class CleanupTasks
    {
        /// <summary>
        /// 更新前清除上次更新留在 temp 中的备份文件
        /// </summary>
        internal static void Run()
        {
            string temp = Path.Combine(Application.StartupPath, "temp");
            if (Directory.Exists(temp))
                Directory.Delete(temp, true);
        }
    }
}
