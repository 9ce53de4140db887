/*
 * Event handlers for a document check form built on a DevExpress form. Two button handlers open
 * modal dialogs and copy their returned text into editors. On load, the grid's column layout is
 * set from the key combo, and the current check object may be swapped for a fresh one that keeps
 * only its id. A reset handler saves first, then clears ids and combo texts.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using RENNETIA.Public;
using RENNETIA.View;
using Inspection.Check.Control;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocFormHN : XtraForm
    {
        private void OnSelectReturnButtonPressed(object sender, ButtonPressedEventArgs e)
        {

            ZXSLForm form = new ZXSLForm();
            // ShowDialog blocks until the dialog closes, so returnStr and returnUnit are read only
            // after the user is done with it.
            form.ShowDialog();
            buttonEditReturn.Text = form.returnStr;
            comboUnit.Text = form.returnUnit;
        }
        private void OnBrowseButtonPressed(object sender, ButtonPressedEventArgs e)
        {

            SelectionDialog dialog = new SelectionDialog();
            dialog.ShowDialog();

            ((ButtonEdit)sender).Text = dialog.returnStr;
        }

        private void OnDocumentLoad(object sender, EventArgs e)
        {
            CheckObjectForDoc newObject;

            UpdateFieldStates();
            // Stops with no change when the message is null or empty, or when it does not begin
            // with the key combo text. An empty combo text always matches.
            if (string.IsNullOrEmpty(checkObject.message)) return;
            if (checkObject.message.StartsWith(comboKey.Text) == false)
            { return; }
            dataGrid.DataSource = null;
            newObject = new CheckObjectForDoc();
            // The replacement object carries over only the old object's id; all other fields start
            // fresh.
            SetObjectId(newObject, GetObjectId(checkObject));
            checkObject = newObject;
        }
        private void UpdateFieldStates()
        {
            if (comboKey.Text == DataModel.BCDGF3)
            {
                rpVPZBIeoZLCaption("货物产地证");
                gridColumnEnabled.Visible = false;
                gridColumnRequired.Visible = false;
                commentColumn.Visible = true;
                checkColumn.Visible = false;
            }
            // If the key matches neither constant, the columns keep their current visibility and
            // caption.
            if (comboKey.Text == DataModel.FEJ123)
            {
                rpVPZBIeoZLCaption("汇款回执");
                commentColumn.Visible = false;
                gridColumnEnabled.Visible = true;
                gridColumnRequired.Visible = true;
                checkColumn.Visible = true;
            }
        }

        private void rpVPZBIeoZLCaption(string caption)
        {
            gridColumnCaption.Caption = caption;
        }

        private void ResetInputFields(object sender, EventArgs e)
        {

            // Saving runs first so the entered values are stored before the ids and combo texts
            // below are cleared.
            OnSaveClicked(sender, e);

            SetDocId(checkDoc, "");
            comboProduct.Text = "";
            comboFirst.Text = "";
            approverCombo.Text = "";
            comboSecondary.Text = "";
            SetProductId(checkProduct, "");
            SetProductDocId(checkProduct, "");
            SetObjectId(checkObject, "");
            SetObjectDocId(checkObject, "");

            MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
