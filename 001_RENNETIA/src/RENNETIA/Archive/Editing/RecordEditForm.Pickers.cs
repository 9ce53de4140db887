/*
 * Event handlers for the record edit form: one removes the focused product row from the grid's
 * list and, when that product already has an id, from the database. The rest open a modal lookup
 * dialog and, only when it closes with OK, write the chosen value into the button editor that
 * raised the event. Dispose releases the form's components before the base class cleanup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace RENNETIA.Archive.Editing
{
    public partial class RecordEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void DeleteProduct(object a, System.EventArgs b)
        {
            try
            {
                var selectedRow = GetFocusedRow(gridView);
                if (selectedRow == null)
                {
                    return;
                }
                // Rows of any other type are ignored, so the handler returns instead of failing a
                // cast.
                var addedItem = selectedRow as TelriRa.ProductForYBCX;
                if (addedItem == null)
                {
                    return;
                }
                // A product with an empty id is held only in the list, so only products with an id
                // are deleted through NHDBHelper before leaving the list.
                if (!IsEmptyText(GetProductId(addedItem)))
                {
                    NHDBHelper.Delete(addedItem);
                }
                // If the database delete throws, this step is skipped and the row stays in both
                // the list and the grid.
                products.Remove(addedItem);
                // Binding null and then the same list makes the grid drop its rows and show the
                // shortened collection.
                BindGridData(productGrid, null);
                BindGridData(productGrid, products);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown.
                ShowErrorMessage(ex);
            }
        }

        private void SelectSldwCode(object a, ButtonPressedEventArgs b)
        {
            var sldwForm = new RENNETIA.Public.SLDWForm();
            if (DialogResult.OK == ShowFormDialog(sldwForm)) {
                // The sender is cast to ButtonEdit, so this handler works only on ButtonEdit
                // controls; cancelling the dialog leaves the text unchanged.
                SetControlText((ButtonEdit)a, GetSelectedSldw(sldwForm));
            }
        }

        private void SelectXsjgCode(object a, ButtonPressedEventArgs b)
        {
            var xsjgForm = new RENNETIA.Public.ConnectionForm();
            if (DialogResult.OK == ShowFormDialog(xsjgForm)) {
                SetControlText((ButtonEdit)a, GetSelectedXsjg(xsjgForm));
            }
        }

        private void SelectSldwName(object a, ButtonPressedEventArgs b)
        {
            var sldwForm = new RENNETIA.Public.SLDWForm();
            if (DialogResult.OK == ShowFormDialog(sldwForm)) {
                SetControlText((ButtonEdit)a, GetSelectedSldw(sldwForm));
            }
        }

        private void SelectGgxhCode(object a, ButtonPressedEventArgs b)
        {
            var ggxhForm = new RENNETIA.Public.SelectionDialog();
            if (DialogResult.OK == ShowFormDialog(ggxhForm)) {
                SetControlText((ButtonEdit)a, GetSelectedGgxh(ggxhForm));
            }
        }

        private void SelectScrqphDate(object a, ButtonPressedEventArgs b)
        {
            var dateForm = new RENNETIA.Public.SCRQPHForm();
            if (DialogResult.OK == ShowFormDialog(dateForm)) {
                // Unlike the other pickers, the text comes straight from the dialog's dateFormat
                // field.
                SetControlText((ButtonEdit)a, dateForm.dateFormat);
            }
        }

        private void SelectSldwDescription(object a, ButtonPressedEventArgs b)
        {
            var sldwForm = new RENNETIA.Public.SLDWForm();
            if (DialogResult.OK == ShowFormDialog(sldwForm)) {
                SetControlText((ButtonEdit)a, GetSelectedSldw(sldwForm));
            }
        }

        private void SelectXsjgDescription(object a, ButtonPressedEventArgs b)
        {
            var xsjgForm = new RENNETIA.Public.ConnectionForm();
            if (DialogResult.OK == ShowFormDialog(xsjgForm)) {
                SetControlText((ButtonEdit)a, GetSelectedXsjg(xsjgForm));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                DisposeObject(components);
            }
            base.Dispose(disposing);
        }
    }
}
