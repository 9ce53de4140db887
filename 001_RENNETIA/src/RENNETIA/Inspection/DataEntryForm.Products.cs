/*
 * Event handlers for a data-entry form. Most open a modal picker and copy its result into a
 * control, and the rest keep an in-memory list of product rows shown in a grid. Saving builds a
 * row, either from a product detail dialog or from the combo text alone, stamps it with the
 * current user and time, appends it to productEntries and rebinds the grid. Deleting drops the
 * focused row from that list, and from the database first when the row already has an id. The
 * handlers share the fields checkObject and productEntries and the grids bound to them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelriRa;
using RENNETIA.Public;
namespace RENNETIA.Inspection
{
    public partial class DataEntryForm : DevExpress.XtraEditors.XtraForm
    {
        private void EditCheckObject(object sender, EventArgs e)
        {

            CheckObjectManage.EditCheckObjectForm frm = null;
            // Editing needs a current check object that already has an id, since the edit dialog
            // is opened by that id. An empty or null id returns silently.
            if (checkObject == null) return;
            if (string.IsNullOrEmpty((string)GetCheckObjectId(checkObject))) return;
            frm = new CheckObjectManage.EditCheckObjectForm((string)GetCheckObjectId(checkObject));
            if (frm.ShowDialog() != DialogResult.OK) return;
            // On OK the field is replaced by the dialog's object, and the grid is rebound to a
            // one-item list holding only that object.
            checkObject = frm.checkObject;
            checkObjectGrid.DataSource = new List<CheckObject>() { this.checkObject };
            RefreshGrid(checkObjectGrid);
        }

        private void PickNote(object sender, EventArgs e)
        {

            RENNETIA.Public.RecordEditForm frmWFQK = new RENNETIA.Public.RecordEditForm();
            if (frmWFQK.ShowDialog() != DialogResult.OK) return;
            // The memo's whole text is overwritten with the picked key, not appended to.
            this.descriptionMemo.Text = frmWFQK.SelectedKey;
        }


        private void ViewNote(object sender, EventArgs e)
        {
            // The current memo text is passed in for display only. The dialog's result is ignored
            // and the memo never changes here.
            new RENNETIA.Public.RecordEditForm(this.descriptionMemo.Text).ShowDialog();
        }

        private void SaveProducts(object sender, EventArgs e)
        {
            // An empty combo shows a message and adds no row.
            if (string.IsNullOrEmpty(productSelectCombo.Text))
            {
                ShowMessageBox(GetItemByIndex(21488), GetItemByIndex(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only these three combo entries open the detail dialog and copy its fields. Any other
            // non-empty text gives a row that holds just the type plus the audit fields.
            if (string.Equals(productSelectCombo.Text, GetItemByIndex(1720))
                || string.Equals(productSelectCombo.Text, GetItemByIndex(1762))
                || string.Equals(productSelectCombo.Text, GetItemByIndex(1804)))
            {
                CheckProduct product = new CheckProduct();
                // A cancelled dialog adds no row.
                if (new RENNETIA.Public.Product.CheckProductForm(product, productSelectCombo.Text).ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Each field of the dialog's product is copied one by one into a new grid row.
                ProductForXCJC xcjcProduct = new ProductForXCJC();
                SetProductTypeValue(xcjcProduct, GetCheckProductType(product));
                SetProductName(xcjcProduct, GetCheckProductName(product));
                SetProductScdw(xcjcProduct, GetCheckProductScdw(product));
                SetProductSb(xcjcProduct, GetCheckProductSb(product));
                SetProductCfzb(xcjcProduct, GetCheckProductCfzb(product));
                SetProductZxbz(xcjcProduct, GetCheckProductZxbz(product));
                SetProductZh(xcjcProduct, GetCheckProductZh(product));
                SetProductGgxh(xcjcProduct, GetCheckProductGgxh(product));
                SetProductScrqph(xcjcProduct, GetCheckProductScrqph(product));
                SetProductTxdz(xcjcProduct, GetCheckProductTxdz(product));
                SetProductYb(xcjcProduct, GetCheckProductYb(product));
                SetProductLxr(xcjcProduct, GetCheckProductLxr(product));
                SetProductDh(xcjcProduct, GetCheckProductDh(product));
                SetProductCz(xcjcProduct, GetCheckProductCz(product));
                // Created and modified are stamped with the same user. DateTime.Now is read
                // separately for each, so the two times can differ slightly.
                SetProductCreatedBy(xcjcProduct, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(xcjcProduct, GetUserName(GetCurrentUser()));
                SetProductCreatedDate(xcjcProduct, DateTime.Now);
                SetProductModifiedBy(xcjcProduct, GetUserCode(GetCurrentUser()));
                SetProductModifiedByName(xcjcProduct, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(xcjcProduct, DateTime.Now);
                productEntries.Add(xcjcProduct);
            }
            else
            {
                ProductForXCJC xcjcProduct = new ProductForXCJC();
                SetProductTypeValue(xcjcProduct, productSelectCombo.Text);
                SetProductCreatedBy(xcjcProduct, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(xcjcProduct, GetUserName(GetCurrentUser()));
                SetProductCreatedDate(xcjcProduct, DateTime.Now);
                SetProductModifiedBy(xcjcProduct, GetUserCode(GetCurrentUser()));
                SetProductModifiedByName(xcjcProduct, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(xcjcProduct, DateTime.Now);
                productEntries.Add(xcjcProduct);
            }
            // Setting the source to null before assigning the same list makes the grid rebind,
            // even though the list reference is unchanged.
            productGrid.DataSource = null;
            productGrid.DataSource = productEntries;
        }

        private void DeleteProduct(object sender, EventArgs e)
        {
            try
            {
                // With no focused row, or one that is not a ProductForXCJC, nothing happens.
                object obj = productGridView.GetFocusedRow();
                if (obj != null)
                {
                    ProductForXCJC equip = obj as ProductForXCJC;
                    if (equip == null) return;
                    // A row with no id was only ever added in memory, so only rows that have an id
                    // are deleted from the database.
                    if (!string.IsNullOrEmpty((string)GetProductId(equip)))
                    {
                        NHDBHelper.Delete<ProductForXCJC>(equip);
                    }
                    // If the database delete throws, this line is skipped and the catch shows the
                    // error. The row then stays in the list and the grid.
                    productEntries.Remove(equip);

                    productGrid.DataSource = null;
                    productGrid.DataSource = productEntries;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void PickCode(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SLDWForm frmSLDW = null;

            frmSLDW = new SLDWForm();
            // Cancelling leaves the editor's text unchanged. The sender is cast to ButtonEdit, so
            // this handler only works on ButtonEdit controls.
            if (frmSLDW.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = frmSLDW.corpName;
        }

        private void PickCodeOrNew(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SLDWForm frmSLDW = null;

            frmSLDW = new SLDWForm();
            if (frmSLDW.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = frmSLDW.corpName;
        }

        private void PickValue(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.ConnectionForm checkInst = null;
            checkInst = new ConnectionForm();
            // On OK the editor's text becomes the selected entry's shortName. Otherwise it is
            // unchanged.
            if (checkInst.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = checkInst.shortName;
        }

        private void PickValueAgain(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.ConnectionForm checkInst = null;
            checkInst = new ConnectionForm();
            if (checkInst.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = checkInst.shortName;
        }

        private void PickCodeSimple(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SLDWForm frmSLDW = null;

            frmSLDW = new SLDWForm();
            // Same as PickCode: on OK the ButtonEdit sender gets the selected corpName.
            if (frmSLDW.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = frmSLDW.corpName;
        }

        /// <summary>
        /// The text is replaced by the dialog's person name only when the dialog returns OK.
        /// Cancelling leaves the text as it was.
        /// </summary>
        private void PickText(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SelectionDialog frmGGXH = null;

            frmGGXH = new SelectionDialog();

            if (frmGGXH.ShowDialog() != DialogResult.OK) return;

            ((ButtonEdit)sender).Text = frmGGXH.PersonName;


        }

        private void PickDateFormat(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SCRQPHForm frmScrqph = null;
            frmScrqph = new SCRQPHForm();
            // On OK the ButtonEdit sender gets the dialog's dateFormat string.
            if (frmScrqph.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = frmScrqph.dateFormat;
        }
       

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer. The base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
