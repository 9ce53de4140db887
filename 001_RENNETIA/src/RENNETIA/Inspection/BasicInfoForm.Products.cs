/*
 * Event handlers for a partial XtraForm that edit the current check object, pick or view a remark,
 * build and remove product records, fill ButtonEdit fields from picker dialogs, and dispose the
 * form. Products live in the shared in-memory list productItems, which is bound to productGrid;
 * each add or remove rebinds the grid. A new product is filled either from a CheckProduct entered
 * in a dialog or, for other owner values, with only the owner text as its type. Deleting touches
 * the database only for products that already have an Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RENNETIA.Public;
using PublicForm = RENNETIA.Public;
using NHibernate.Criterion;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA.Public.Product;
using RENNETIA.CheckObjectManage;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;


namespace RENNETIA.Inspection
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing unless a check object with a non-empty id is loaded. On OK, the edited
        /// object from the dialog replaces checkObject.
        /// </summary>
        private void EditCheckObjectClick(object sender, EventArgs e)
        {
            if (checkObject == null || IsTextEmpty(GetCheckObjectId(checkObject)))
            {
                return;
            }

            EditCheckObjectForm editForm = new EditCheckObjectForm(((string)(GetCheckObjectId(checkObject))));
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                checkObject = editForm.checkObject;
                // Binding a new one-element list makes checkGrid show only the edited object.
                checkGrid.DataSource = new List<CheckObject>() { checkObject };
                RefreshGrid(checkGrid);
            }
        }

        private void SelectRemark(object sender, EventArgs e)
        {
            RecordEditForm recordForm = new RecordEditForm();
            if (recordForm.ShowDialog() == DialogResult.OK)
            {
                // The memo text is replaced only on OK; cancelling leaves it unchanged.
                memoEdit.Text = recordForm.SelectedKey;
            }
        }

        private void ViewRemark(object sender, EventArgs e)
        {
            // The current memo text is passed in and the dialog result is ignored, so nothing is
            // written back.
            new RecordEditForm(((string)(memoEdit.Text))).ShowDialog();
        }

        private void SaveProducts(object sender, EventArgs e)
        {
            // An empty owner shows a message and adds no product.
            if (IsTextEmpty(ownerComboBox.Text))
            {
                ShowMessageBox(LookupByIndex(21488), LookupByIndex(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ProductForXCJC product;
            // Three owner values, each looked up by index, need a full CheckProduct dialog; any
            // other non-empty owner goes to the else branch.
            if (AreStringsEqual(ownerComboBox.Text, LookupByIndex(1720)) || AreStringsEqual(ownerComboBox.Text, LookupByIndex(1762)) || AreStringsEqual(ownerComboBox.Text, LookupByIndex(1804)))
            {
                CheckProduct checkProduct;
                checkProduct = new CheckProduct();
                // A cancelled dialog adds no product.
                if (new CheckProductForm(checkProduct, ownerComboBox.Text).ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                product = new ProductForXCJC();
                // Each field is copied one by one from checkProduct, so a field added to
                // CheckProduct reaches the product only if it is also copied here.
                SetProductType(product, GetCheckProductType(checkProduct));
                SetProductName(product, GetCheckProductName(checkProduct));
                SetProductScdw(product, GetCheckProductScdw(checkProduct));
                SetProductSb(product, GetCheckProductSb(checkProduct));
                SetProductCfzb(product, GetCheckProductCfzb(checkProduct));
                SetProductZxbz(product, GetCheckProductZxbz(checkProduct));
                SetProductZh(product, GetCheckProductZh(checkProduct));
                SetProductGgxh(product, GetCheckProductGgxh(checkProduct));
                SetProductScrqph(product, GetCheckProductScrqph(checkProduct));
                SetProductTxdz(product, GetCheckProductTxdz(checkProduct));
                SetProductYb(product, GetCheckProductYb(checkProduct));
                SetProductLxr(product, GetCheckProductLxr(checkProduct));
                SetProductDh(product, GetCheckProductDh(checkProduct));
                SetProductCz(product, GetCheckProductCz(checkProduct));
                // Created and modified fields get the same user, but GetCurrentTime is called
                // separately for each date.
                SetProductCreatedBy(product, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(product, GetUserName(GetCurrentUser()));
                SetProductCreatedDate(product, GetCurrentTime());
                SetProductModifiedBy(product, GetUserCode(GetCurrentUser()));
                SetProductModifiedByName(product, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(product, GetCurrentTime());
                // The product is only added to the in-memory list; this method makes no database
                // call.
                productItems.Add(product);
            }
            else
            {
                // Only the type, taken from the owner text, and the audit fields are set; the
                // other product fields stay unset.
                product = new ProductForXCJC();
                SetProductType(product, ownerComboBox.Text);
                SetProductCreatedBy(product, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(product, GetUserName(GetCurrentUser()));
                SetProductCreatedDate(product, GetCurrentTime());
                SetProductModifiedBy(product, GetUserCode(GetCurrentUser()));
                SetProductModifiedByName(product, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(product, GetCurrentTime());
                productItems.Add(product);
            }

            // Clearing DataSource before assigning the same list again makes the grid rebind to
            // the changed list instead of keeping the old binding.
            productGrid.DataSource = null;
            productGrid.DataSource = (productItems);
        }

        private void DeleteProduct(object sender, EventArgs e)
        {
            try
            {
                // If no row is focused or the row is not a ProductForXCJC, product is null and
                // nothing changes.
                var row = productGridView.GetRow(productGridView.FocusedRowHandle);
                ProductForXCJC product = row as ProductForXCJC;
                if (product != null)
                {
                    // A product with an empty Id is removed only from the list; one with an Id is
                    // deleted through NHDBHelper first.
                    if (!IsTextEmpty(GetProductId(product)))
                    {
                        NHDBHelper.Delete(product);
                    }
                    // Remove runs after Delete, so if Delete throws, the product stays in the list
                    // and the grid.
                    productItems.Remove(product);
                    productGrid.DataSource = null;
                    productGrid.DataSource = (productItems);
                }
            }
            catch (Exception ex) { ShowError(ex); }
        }

        /// <summary>
        /// ChooseSldw, PickSldw and BrowseSldw do the same thing: on OK, the chosen SLDW goes into
        /// the ButtonEdit that raised the event. The sender must be a ButtonEdit or the cast
        /// throws.
        /// </summary>
        private void ChooseSldw(object sender, ButtonPressedEventArgs e)
        {
            PublicForm.SLDWForm sldwForm;
            sldwForm = new PublicForm.SLDWForm();
            if (sldwForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sldwForm.SLDW;
            }
        }

        private void PickSldw(object sender, ButtonPressedEventArgs e)
        {
            PublicForm.SLDWForm sldwForm;
            sldwForm = new PublicForm.SLDWForm();
            if (sldwForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sldwForm.SLDW;
            }
        }

        /// <summary>
        /// BrowseXsjg and ChooseXsjg both write the dialog's Selection into the sending ButtonEdit,
        /// and only on OK.
        /// </summary>
        private void BrowseXsjg(object sender, ButtonPressedEventArgs e)
        {
            ConnectionForm connectionForm;
            connectionForm = new ConnectionForm();
            if (connectionForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = connectionForm.Selection;
            }
        }

        private void ChooseXsjg(object sender, ButtonPressedEventArgs e)
        {
            ConnectionForm connectionForm;
            connectionForm = new ConnectionForm();
            if (connectionForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = connectionForm.Selection;
            }
        }

        private void BrowseSldw(object sender, ButtonPressedEventArgs e)
        {
            PublicForm.SLDWForm sldwForm;
            sldwForm = new PublicForm.SLDWForm();
            if (sldwForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sldwForm.SLDW;
            }
        }

        private void BrowseGgxh(object sender, ButtonPressedEventArgs e)
        {
            SelectionDialog selectionDialog;
            selectionDialog = new SelectionDialog();
            // On OK, the sending editor takes SelectedValue; cancelling leaves its text unchanged.
            if (selectionDialog.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = selectionDialog.SelectedValue;
            }
        }

        private void BrowseScrqph(object sender, ButtonPressedEventArgs e)
        {
            PublicForm.SCRQPHForm scrqphForm;
            scrqphForm = new PublicForm.SCRQPHForm();
            // On OK, the dialog's dateFormat value becomes the sending editor's text.
            if (scrqphForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = scrqphForm.dateFormat;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            return;
        }
    }
}
