/*
 * Creates a new document record from a template for the tree node the user has selected, then
 * opens it in an editor. A template picker dialog runs first, and the new record takes its body
 * from the chosen template. A naming dialog runs next, and then the record is saved. Cancelling
 * either dialog returns before anything is saved.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;

using DevExpress.XtraBars;

using TelriRa;

using NHibernate;
using RENNETIA;
using RENNETIA.Public;
using RENNETIA.Template.Common;
using TemplatePicker;
using TemplateEditor2;

namespace App.Reporting
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        private void CreateDocumentFromTemplateMenu(object sender, EventArgs e)
        {
            // The parent node's tag and the selected node's own tag are passed, so the selected
            // node must have a parent.
            TemplatePickerForm picker = new TemplatePickerForm((string)NodeTree.SelectedNode.Parent.Tag, (string)NodeTree.SelectedNode.Tag);
            if (picker.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            MaintenanceRecord record = new MaintenanceRecord();
            // Create and update stamps start equal.
            record.CreatedDate = DateTime.Now;
            record.CreatedByName = SysPublicObj.CurrentUser.UserName;
            record.ModifiedDate = DateTime.Now;
            record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            record.WSFL = (string)NodeTree.SelectedNode.Parent.Tag;
            record.WSMC = (string)NodeTree.SelectedNode.Tag;
            // The body text is copied from the MBText of the template whose id the picker
            // returned.
            record.WSNR = NHDBHelper.FindById<TelriRa.Template>((string)picker.SelectedTemplateId).MBText;

            EditWSMCForm nameForm = new EditWSMCForm((string)NodeTree.SelectedNode.Tag);
            if (nameForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            record.WSSLMC = nameForm.returnMC;
            record.DSRID = SourceKey;
            record.DWID = SysPublicObj.DWInfo.DWID;
            // The record id is a new GUID written as 32 hex characters with the hyphens removed.
            record.ID = Guid.NewGuid().ToString().Replace("-", "");
            NHDBHelper.SaveOrUpdate<MaintenanceRecord>(record);

            // The editor opens without blocking, and only after the record has been saved.
            new TemplateEditorForm((string)record.ID, (string)SourceKey).Show();
        }

        protected override void Dispose(bool disposing)
        {
            // ParentKey is released only on an explicit Dispose and not on the finalizer path.
            if (disposing && ParentKey != null)
            {
                ParentKey.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
