/*
 * Saves a check document together with its product record and its check-object link record, and
 * handles the dialogs that fill those two records. Saving runs in a fixed order. It first checks
 * that four document values are non-empty and that no matching record exists. It then stamps audit
 * fields on CheckDoc and persists it, followed by currentProduct and ObjectForDoc. Those two are
 * saved last because each copies the document's id, which a new document only receives in that
 * first step. The fields CheckDoc, currentProduct and ObjectForDoc are shared by all handlers, and
 * the two grids show them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using TelriRa.Class;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocFormHN : XtraForm
    {
        #region 事件
        private void SaveCheckDoc(object sender, EventArgs e)
        {
            try
            {
                //检查登记信息验证
                if (IsTextEmpty(GetDocQz1(CheckDoc)) || IsTextEmpty(GetDocQz2(CheckDoc))
                    || IsTextEmpty(GetDocCheckNum1(CheckDoc)) || IsTextEmpty(GetDocCheckNum2(CheckDoc)))
                {
                    ShowMessage(GetLookupItem(21380));
                    return;
                }
                // Lookup keys are mapped to the document's current values, including its id, and
                // passed to CheckObjectIsExist. Hashtable.Add throws if two lookups return the
                // same key, and that exception ends up in the catch below.
                Hashtable ht = new Hashtable();
                ht.Add(GetLookupItem(72536), GetDocQz1(CheckDoc));
                ht.Add(GetLookupItem(72546), GetDocQz2(CheckDoc));
                ht.Add(GetLookupItem(112482), GetDocCheckNum1(CheckDoc));
                ht.Add(GetLookupItem(112504), GetDocCheckNum2(CheckDoc));
                ht.Add(GetLookupItem(9114), GetDocId(CheckDoc));
                // A match stops the save before any record is written.
                if (NHDBHelper.CheckObjectIsExist<CheckProductDoc>(ht))
                {
                    ShowMessage(GetLookupItem(21406));
                    return;
                }

                // An empty id marks a new document. The new id is a GUID string with whatever
                // GetLookupItem(21422) returns removed by ReplaceText. Created and modified fields
                // are set, and the version starts at 0.
                if (IsTextEmpty(GetDocId(CheckDoc)))
                {
                    SetDocId2(CheckDoc, ReplaceText(Guid.NewGuid().ToString(), GetLookupItem(21422), ""));
                    SetDocCreatedDate(CheckDoc, GetCurrentTime().Date);
                    SetDocCreatedByName(CheckDoc, GetUserName(GetCurrentUser()));
                    SetDocCreatedBy(CheckDoc, GetUserCode(GetCurrentUser()));
                    SetDocModifiedBy(CheckDoc, GetUserCode(GetCurrentUser()));
                    SetDocModifiedByName(CheckDoc, GetUserName(GetCurrentUser()));
                    SetDocModifiedDate(CheckDoc, GetCurrentTime());
                    SetDocVersion(CheckDoc, 0);
                }
                else
                {
                    // For an existing document only the modified fields change, and the version
                    // counts up by one, so version 3 is saved as 4.
                    SetDocModifiedBy(CheckDoc, GetUserCode(GetCurrentUser()));
                    SetDocModifiedDate(CheckDoc, GetCurrentTime().Date);
                    SetDocModifiedByName(CheckDoc, GetUserName(GetCurrentUser()));
                    SetDocVersion(CheckDoc, GetDocVersion(CheckDoc) + 1);
                }
                // The Dwid is re-read from GetDwInfo on every save, for new and existing documents
                // alike.
                SetDocDwid(CheckDoc, GetItemDwid(GetDwInfo()));
                //save检查信息
                NHDBHelper.SaveOrUpdate(CheckDoc);

                // An id is generated only when the product has none. This keeps the id left in
                // place by RefreshProductSelection, so the same record is saved again.
                if (IsTextEmpty(GetProductId(currentProduct)))
                {
                    SetProductId(currentProduct, ReplaceText(Guid.NewGuid().ToString(), GetLookupItem(21422), ""));
                }
                // The document id is read here, after the document branch above has assigned it if
                // it was missing.
                SetProductDocId(currentProduct, GetDocId(CheckDoc));
                SetProductProductType(currentProduct, GetDocProductType(CheckDoc));
                SetProductCreatedDate(currentProduct, GetCurrentTime().Date);
                SetProductCreatedByName(currentProduct, GetUserName(GetCurrentUser()));
                SetProductCreatedBy(currentProduct, GetUserCode(GetCurrentUser()));
                SetProductModifiedDate(currentProduct, GetCurrentTime().Date);
                SetProductModifiedByName(currentProduct, GetUserName(GetCurrentUser()));
                SetProductModifiedBy(currentProduct, GetUserCode(GetCurrentUser()));
                // The product's version comes from GetTimestamp instead of a counter like the
                // document's.
                SetProductVersion(currentProduct, GetTimestamp());
                SetProductDwid(currentProduct, GetItemDwid(GetDwInfo()));
                NHDBHelper.SaveOrUpdate(currentProduct);

                // Follows the same pattern as the product: the link gets a generated id only if it
                // has none, and then takes the document's id and check object type.
                if (IsTextEmpty(GetObjDocId(ObjectForDoc)))
                {
                    SetObjDocId(ObjectForDoc, ReplaceText(Guid.NewGuid().ToString(), GetLookupItem(21422), ""));
                }
                SetObjDocDocId(ObjectForDoc, GetDocId(CheckDoc));
                SetObjDocCheckObjectType(ObjectForDoc, GetDocCheckObjecType(CheckDoc));
                SetObjDocCreatedDate(ObjectForDoc, GetCurrentTime().Date);
                SetObjDocCreatedByName(ObjectForDoc, GetUserName(GetCurrentUser()));
                SetObjDocCreatedBy(ObjectForDoc, GetUserCode(GetCurrentUser()));
                SetObjDocModifiedDate(ObjectForDoc, GetCurrentTime().Date);
                SetObjDocModifiedByName(ObjectForDoc, GetUserName(GetCurrentUser()));
                SetObjDocModifiedBy(ObjectForDoc, GetUserCode(GetCurrentUser()));
                SetObjDocVersion(ObjectForDoc, GetTimestamp());
                SetObjDocDwid(ObjectForDoc, GetItemDwid(GetDwInfo()));
                NHDBHelper.SaveOrUpdate(ObjectForDoc);

                // Exit becomes available only after all three saves have completed without an
                // exception.
                this.ExitButton.Enabled = true;
                ShowMessage(GetLookupItem(21428));
            }
            catch (Exception ex)
            {
                // An exception at any step skips the remaining steps, including the ones after a
                // save that has already run.
                ShowErrorMessage(ex);
            }
        }

        private void OpenProductForm(object sender, EventArgs e)
        {
            // The dialog receives currentProduct itself, so any edits made there apply to it
            // directly.
            RENNETIA.Public.Product.CheckProductForm CheckProductForm = new RENNETIA.Public.Product.CheckProductForm(currentProduct, (string)GetDocProductType(CheckDoc));
            CheckProductForm.ShowDialog();
            // Setting the DataSource to null before assigning a new one-item list makes the grid
            // rebind and show the edited product.
            this.productGrid.DataSource = null;
            this.productGrid.DataSource = new List<CheckProduct>() { currentProduct };
        }

        private void RefreshProductSelection(object sender, EventArgs e)
        {
            this.productGrid.DataSource = null;
            // Builds a fresh product that keeps only the previous id, so all other fields are
            // cleared while the next save still reuses that id.
            CheckProduct product = new CheckProduct();
            SetProductId(product, GetProductId(currentProduct));
            currentProduct = product;
        }

        private void SelectCheckObject(object sender, EventArgs e)
        {
            CheckObjectManage.CheckObjectForm CheckObjectForm = new CheckObjectManage.CheckObjectForm((string)GetDocCheckObjecType(CheckDoc));
            CheckObjectForm.ShowDialog();
            // The chosen object is read from the dialog through GetCheckObjectFormDsr and cast to
            // CheckObject.
            CheckObject checkObject = (CheckObject)GetCheckObjectFormDsr(CheckObjectForm);

            SetObjDocCz(ObjectForDoc, GetObjCz(checkObject));
            SetObjDocDh(ObjectForDoc, GetObjDh(checkObject));
            SetObjDocDz(ObjectForDoc, GetObjDz(checkObject));
            SetObjDocFrfzr(ObjectForDoc, GetObjFrfzr(checkObject));
            SetObjDocLxr(ObjectForDoc, GetObjLxr(checkObject));
            SetObjDocQymdmc(ObjectForDoc, GetObjQymdmc(checkObject));
            SetObjDocSfz(ObjectForDoc, GetObjSfz(checkObject));
            SetObjDocXb(ObjectForDoc, GetObjXb(checkObject));
            SetObjDocYb(ObjectForDoc, GetObjYb(checkObject));
            // The link's check object type comes from the chosen object's Dxlb, not from the
            // document.
            SetObjDocCheckObjectType(ObjectForDoc, GetObjDxlb(checkObject));
            SetObjDocCreatedDate(ObjectForDoc, GetCurrentTime().Date);
            SetObjDocCreatedByName(ObjectForDoc, GetUserName(GetCurrentUser()));
            SetObjDocCreatedBy(ObjectForDoc, GetUserCode(GetCurrentUser()));
            SetObjDocModifiedDate(ObjectForDoc, GetCurrentTime().Date);
            SetObjDocModifiedByName(ObjectForDoc, GetUserName(GetCurrentUser()));
            SetObjDocModifiedBy(ObjectForDoc, GetUserCode(GetCurrentUser()));

            // The grid is rebound the same way as the product grid, showing the single link
            // record.
            this.objectGrid.DataSource = null;
            this.objectGrid.DataSource = new List<CheckObjectForDoc>() { ObjectForDoc };
        }

        private void DeleteCheckObject(object sender, EventArgs e)
        {
            this.objectGrid.DataSource = null;
            // A database delete is attempted only when the link exists and has an id; an unsaved
            // link is simply dropped.
            if (ObjectForDoc != null && !IsTextEmpty(GetObjDocId(ObjectForDoc)))
            {
                NHDBHelper.Delete(ObjectForDoc);
            }
            ObjectForDoc = new CheckObjectForDoc();
            // The document's check object type is reset from the current text of GridStatusCombo.
            SetDocCheckObjecType(CheckDoc, GridStatusCombo.Text);
        }
        #endregion

        private void OnFormLoaded(object sender, EventArgs e)
        {
            // Closes the form as soon as this handler runs.
            this.Close();
        }
    }
}
