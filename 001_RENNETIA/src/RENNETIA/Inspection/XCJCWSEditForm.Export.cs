/*
 * Exports every attachment of the current inspection into a folder the user picks, one file per
 * attachment. The handler checks that the inspection has been saved, asks for a target folder, and
 * builds a subfolder named from the inspection record. It then loads each stored attachment into
 * one DCSoft writer control and saves it in XML format. The Dispose override releases the form's
 * designer components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Inspection
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void ExportItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename;

            // An unsaved inspection has no id to find attachments by, so the user is told to save
            // first and nothing is written.
            if (string.IsNullOrEmpty(InspectionId))
            {
                XtraMessageBox.Show("保存检查登记之后才能继续操作");
                return;
            }

            var folderDialog = new FolderBrowserDialog();
            // Cancelling the dialog ends the export before any database read or folder creation.
            if (folderDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var inspection = NHDBHelper.FindById<InspectionBasicInfo>(InspectionId);
            filename = folderDialog.SelectedPath;
            // Four inspection fields are joined with underscores: values A, B, C, D give the
            // subfolder "A_B_C_D" under the chosen path.
            filename = Path.Combine(filename, string.Format("{0}_{1}_{2}_{3}", inspection.XZQHJC, inspection.CFJGJC, inspection.CCYDM_DM, inspection.LSGX_DM));
            // If the subfolder already exists, it is reused rather than recreated.
            if (!Directory.Exists(filename))
            {
                Directory.CreateDirectory(filename);
            }

            IList<AttachmentRecord> attachments = NHDBHelper.GetAll<AttachmentRecord>("DocID", InspectionId);
            // One writer control serves all attachments; each load replaces the previous document
            // before it is saved.
            var writer = new DCSoft.Writer.Controls.WriterControl();
            foreach (var attachment in attachments)
            {
                // WSNR holds the document as Base64 text and is decoded before loading.
                using (var input = new MemoryStream(Convert.FromBase64String(attachment.WSNR)))
                {
                    writer.LoadDocument(input, "Word2N");
                }

                var parameter = new DCSoft.Writer.Commands.FileSaveCommandParameter();
                parameter.Format = "XML";
                using (var output = new MemoryStream())
                using (var streamWriter = new StreamWriter(output, Encoding.Default))
                {
                    // Each file is named after the attachment's WSSLMC with a ".wf" extension, so
                    // two attachments with the same WSSLMC write to the same path.
                    parameter.FileName = string.Concat(filename, @"\", attachment.WSSLMC, ".wf");
                    writer.ExecuteCommand("FileSave", false, parameter);
                }
            }
            writer.Dispose();

            // This message also appears when the inspection has no attachments and no file was
            // written.
            XtraMessageBox.Show("导出成功。");
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
