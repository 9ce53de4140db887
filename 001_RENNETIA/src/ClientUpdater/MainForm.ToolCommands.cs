/*
 * Menu and ribbon handlers for the main form. Choosing a skin applies it at once and saves its
 * name to a .bin file beside the executable. Report items open a new form on each click, and tool
 * items go through ShowOrActivateChildForm. Database backup and restore hand a path picked in a
 * file dialog to ModelTransferUtil.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace ClientUpdater
{
    internal partial class MainForm : XtraForm
    {
        private void OnSkinListItemClick(object a, ListItemClickEventArgs b)
        {
            try
            {
                // The skin is applied before the file is written, so if saving throws, the
                // swallowed exception still leaves the new skin in place.
                defaultLookAndFeel.LookAndFeel.SkinName = skinListItem.Strings[b.Index];
                string fileName = System.Windows.Forms.Application.StartupPath + @"/皮肤.bin";
                // FileMode.OpenOrCreate does not truncate, so the old file is deleted first.
                // Without this, writing "Black" over "Office 2013" would leave "Blacke 2013".
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(skinListItem.Strings[b.Index]);
                sw.Flush();
                fs.Close();
            }
            catch { }
        }

        private void OnDateRangeReport2Click(object a, ItemClickEventArgs b)
        {
            // Each click constructs a fresh form, so repeated clicks open several independent
            // windows.
            new Core.Check.Doc.Other.DateRangeReportForm2().Show();
        }

        private void OnDateRangeReportClick(object a, ItemClickEventArgs b)
        {
            new Core.Check.Doc.Other.DateRangeReportForm().Show();
        }

        private void OnDateRangeReport3Click(object a, ItemClickEventArgs b)
        {
            new Core.Check.Doc.Other.DateRangeReportForm3().Show();
        }

        private void OnDateRangeExportClick(object a, ItemClickEventArgs b)
        {
            new Core.Check.Doc.Other.DateRangeExportForm().Show();
        }

        private void OnBackupDatabaseClick(object a, ItemClickEventArgs b)
        {
            SaveFileDialog diag = null;
            diag = new SaveFileDialog();
            diag.Filter = Tools.Global.Message.DatabaseFileFilter;
            // Cancelling the dialog skips the call, so nothing is saved.
            if (diag.ShowDialog() == DialogResult.OK)
            {
                RENNETIA.Transfer.Model.ModelTransferUtil.SaveDBLogin(diag.FileName);
            }
        }

        private void OnRestoreDatabaseClick(object a, ItemClickEventArgs b)
        {
            OpenFileDialog diag = null;
            diag = new OpenFileDialog();
            diag.Filter = Tools.Global.Message.DatabaseFileFilter;
            // Only a confirmed file path reaches LoadDBLogin.
            if (diag.ShowDialog() == DialogResult.OK)
            {
                RENNETIA.Transfer.Model.ModelTransferUtil.LoadDBLogin(diag.FileName);
            }
        }

        private void OnToolItemOneClick(object a, ItemClickEventArgs b)
        {
            // The child form is passed by type rather than as an instance, so
            // ShowOrActivateChildForm decides whether to create one.
            this.ShowOrActivateChildForm(typeof(ToolOneForm));
        }

        private void OnToolItemTwoClick(object a, ItemClickEventArgs b)
        {
            this.ShowOrActivateChildForm(typeof(ToolTwoForm));
        }

        private void OnToolItemThreeClick(object a, ItemClickEventArgs b)
        {
            this.ShowOrActivateChildForm(typeof(ToolThreeForm));
        }

        private void OnToolItemFourClick(object a, ItemClickEventArgs b)
        {
            this.ShowOrActivateChildForm(typeof(ToolFourForm));
        }

        private void OnToolItemFiveClick(object a, ItemClickEventArgs b)
        {
            this.ShowOrActivateChildForm(typeof(ToolFiveForm));
        }

        private void OnToolItemSixClick(object a, ItemClickEventArgs b)
        {
            this.ShowOrActivateChildForm(typeof(ToolSixForm));
        }

        private void OnPlaceholderItemClick(object a, ItemClickEventArgs b)
        {
        }

        protected override void Dispose(bool a)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer. The base class is always called, so its own cleanup still runs.
            if (a && components != null)
            {
                components.Dispose();
            }
            base.Dispose(a);
        }
    }
}
