/*
 * Handles the main form's bar-item clicks. One click lets the user pick any file and passes its
 * path to RestoreDataBackup. Several clicks resolve a type from a metadata token of this class's
 * module and hand it to ShowFormOfType. One click does nothing. Disposal also releases the local
 * database handler.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DocumentManagement
{
    /// <summary>
    /// 主窗体
    /// </summary>
    internal partial class MainForm : XtraForm
    {
        private void OnOpenFileClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The pattern after the bar matches every file, so the dialog does not restrict which
            // file can be restored.
            openFileDialog1.Filter = "请选择导入文件的目录|*.*";
            // Cancelling or closing the dialog skips the restore entirely.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.RestoreDataBackup(openFileDialog1.FileName);
            }
        }

        private void OnFirstCommandClick(object sender, ItemClickEventArgs e)
        {
            // ResolveType throws an ArgumentException when the token is not a valid type token in
            // this module.
            this.ShowFormOfType(typeof(MainForm).Module.ResolveType(0x0200004B));
        }

        private void OnSecondCommandClick(object sender, ItemClickEventArgs e)
        {
            this.ShowFormOfType(typeof(MainForm).Module.ResolveType(0x02000015));
        }

        private void OnThirdCommandClick(object sender, ItemClickEventArgs e)
        {
            this.ShowFormOfType(typeof(MainForm).Module.ResolveType(0x02000065));
        }

        private void OnFourthCommandClick(object sender, ItemClickEventArgs e)
        {
            this.ShowFormOfType(typeof(MainForm).Module.ResolveType(0x02000062));
        }

        private void OnFifthCommandClick(object sender, ItemClickEventArgs e)
        {
            this.ShowFormOfType(typeof(MainForm).Module.ResolveType(0x02000041));
        }

        private void OnSixthCommandClick(object sender, ItemClickEventArgs e)
        {
            this.ShowFormOfType(typeof(MainForm).Module.ResolveType(0x02000037));
        }

        private void OnEmptyItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #region - 清理资源 -

        /// <summary>清理正在使用的所有资源</summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The handler is released on an explicit Dispose call but not during finalization; the
            // null check skips it when it was never assigned.
            if (disposing && (localDbHandler != null))
            {
                localDbHandler.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
