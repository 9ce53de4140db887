using System;
using System.ServiceModel;
using System.Windows.Forms;

using DevExpress.XtraBars;

using TelriRa;

using NHibernate;
using RENNETIA;
using RENNETIA.Template.Common;
using TemplatePicker;
using TemplateEditor2;

namespace App.Reporting
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates a document from a picked template under the selected tree node. Cancelling
        /// either dialog returns before anything is saved, so no record is written.
        /// </summary>
        private void HandleEditClick(object sender, EventArgs e)
        {
            // The selected node must have a parent; both node tags are read as string keys.
            TemplatePickerForm picker = new TemplatePickerForm((string)NodeTree.SelectedNode.Parent.Tag, (string)NodeTree.SelectedNode.Tag);
            if (picker.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            MaintenanceRecord record = new MaintenanceRecord();
            // Date and time are stored as separate local-format strings; create and update stamps
            // start equal.
            record.CreateDate = DateTime.Now.ToShortDateString();
            record.CreateTime = DateTime.Now.ToLongTimeString();
            record.CreateUser = LoginInfo.UserName;
            record.UpdateDate = DateTime.Now.ToShortDateString();
            record.UpdateTime = DateTime.Now.ToLongTimeString();
            record.UpdateUser = LoginInfo.UserName;
            record.ParentId = NodeTree.SelectedNode.Parent.Tag;
            record.NodeId = NodeTree.SelectedNode.Tag;
            record.Content = NHDBHelper.FindById<TelriRa.Template>((string)picker.SelectedTemplateId).Content;

            EditWSMCForm nameForm = new EditWSMCForm((string)NodeTree.SelectedNode.Tag);
            if (nameForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            record.DocumentName = nameForm.returnMC;
            record.SourceKey = SourceKey;
            record.UnitCode = LoginInfo.CurrentUnit.UnitCode;
            // A new GUID with dashes removed gives a 32-character hex key.
            record.Id = Guid.NewGuid().ToString().Replace("-", "");
            NHDBHelper.SaveOrUpdate<MaintenanceRecord>(record);

            // The editor opens only after the record is saved, so it can load it by this id.
            new TemplateEditorForm((string)record.Id, (string)SourceKey).Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ParentKey != null)
            {
                ParentKey.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
