using System;
using System.Windows.Forms;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnPublicButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SelectionDialog form = new RENNETIA.Public.SelectionDialog();
            if (ShowAsDialog(form) != DialogResult.OK) return;
            ((DevExpress.XtraEditors.ButtonEdit)sender).Text = form.SelectedValue;
        }

        private void OnProductButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            global::Inspection.Check.Control.ZXSLForm zXSLForm = new global::Inspection.Check.Control.ZXSLForm();
            ShowAsDialog(zXSLForm);
            if (zXSLForm.returnStr == null) return;
            AttachmentButtonEdit.Text = zXSLForm.returnStr;
            OwnerComboBox.Text = zXSLForm.returnUnit;
        }

        private void RefreshObjectGrid(object sender, EventArgs e)
        {
            UpdateColumnVisibility();
            if (IsEmptyText(GetCheckObjectType2(ObjectForDoc)))
            {
                return;
            }
            if (GetCheckObjectType2(ObjectForDoc) != GetControlText(DepartmentComboBox))
            {
                SetGridDataSource(ObjectGrid, null);
                TelriRa.CheckObjectForDoc objectForDoc = new TelriRa.CheckObjectForDoc();
                SetObjectId(objectForDoc, GetObjectId(ObjectForDoc));
                ObjectForDoc = objectForDoc;
            }
        }

        private void UpdateColumnVisibility()
        {
            if (AreStringsEqual(GetControlText(DepartmentComboBox), ResolveLookupValue(21440)))
            {
                s0EPITE25ii.Caption = ResolveLookupValue(21448);
                pendingColumnName.Visible = false;
                lotColumn.Visible = false;
                dateColumn.Visible = true;
                pendingColumnDate.Visible = false;
            }
            if (AreStringsEqual(GetControlText(DepartmentComboBox), ResolveLookupValue(21460)))
            {
                s0EPITE25ii.Caption = ResolveLookupValue(21468);
                dateColumn.Visible = false;
                pendingColumnName.Visible = true;
                lotColumn.Visible = true;
                pendingColumnDate.Visible = true;
            }
        }

        private void SaveAndContinue(object sender, EventArgs e)
        {
            SaveDocument(sender, e);
            SetCheckId(Document, "");
            ReviewComboBox.Text = "";
            FollowUpComboBox.Text = "";
            PriorityComboBox.Text = "";
            StageComboBox.Text = "";
            SetProductId(product, "");
            SetProductDocId(product, "");
            SetObjectId(ObjectForDoc, "");
            SetObjectDocId(ObjectForDoc, "");
            MessageBox.Show(ResolveLookupValue(112954), ResolveLookupValue(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
