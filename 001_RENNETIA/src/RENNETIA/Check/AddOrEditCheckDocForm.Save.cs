/*
 * Saves a check document together with its one product and one check object, and handles the
 * buttons that pick, reload or reset those two attached records. The form keeps three shared
 * fields, currentDoc, currentProduct and currentObject, which the handlers edit in place and the
 * save handler writes out. Saving runs in a fixed order: the document first, because the product
 * and the object both copy its id, then the product, then the object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using RENNETIA.Public.Product;
using RENNETIA.CheckObjectManage;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Validates, checks for a duplicate, stamps audit fields and persists the three records;
        /// any exception along the way is caught and shown rather than escaping the click handler.
        /// </summary>
        private void SaveCheckDocButtonClick(object sender, EventArgs e)
        {
            try
            {
                // All four fields must be non-empty; if any is missing the handler shows a message
                // and returns before anything is written.
                if (IsEmptyText(GetDocQz1(currentDoc))
                    || IsEmptyText(GetDocQz2(currentDoc))
                    || IsEmptyText(GetCheckNum1(currentDoc))
                    || IsEmptyText(GetCheckNum2(currentDoc)))
                {
                    ShowMessage(ResolveLookup(21380));
                    return;
                }

                // Builds five conditions whose keys come from lookups, the document's own id among
                // them. Hashtable.Add throws on a repeated key, which would land in the catch
                // block.
                Hashtable conditions = new Hashtable();
                conditions.Add(ResolveLookup(72536), GetDocQz1(currentDoc));
                conditions.Add(ResolveLookup(72546), GetDocQz2(currentDoc));
                conditions.Add(ResolveLookup(112482), GetCheckNum1(currentDoc));
                conditions.Add(ResolveLookup(112504), GetCheckNum2(currentDoc));
                conditions.Add(ResolveLookup(9114), GetDocId(currentDoc));
                // If a matching CheckProductDoc already exists, the save stops here and none of
                // the three records is written.
                if (NHDBHelper.CheckObjectIsExist<CheckProductDoc>(conditions))
                {
                    ShowMessage(ResolveLookup(21406));
                    return;
                }

                // An empty id marks an unsaved document: it gets a new GUID-based id, creation
                // fields and version 0. Otherwise only the modified fields change and the version
                // counts up, for example from 3 to 4.
                if (IsEmptyText(GetDocId(currentDoc)))
                {
                    SetDocId(currentDoc, ReplaceText(Guid.NewGuid().ToString(), ResolveLookup(21422), ""));
                    SetDocCreatedDate(currentDoc, DateTime.Now.Date);
                    SetDocCreatedByName(currentDoc, GetUserName(GetCurrentUser()));
                    SetDocCreatedBy(currentDoc, GetUserCode(GetCurrentUser()));
                    SetDocModifiedBy(currentDoc, GetUserCode(GetCurrentUser()));
                    SetDocModifiedByName(currentDoc, GetUserName(GetCurrentUser()));
                    SetDocModifiedDate(currentDoc, DateTime.Now);
                    SetDocVersion(currentDoc, 0);
                }
                else
                {
                    SetDocModifiedBy(currentDoc, GetUserCode(GetCurrentUser()));
                    SetDocModifiedDate(currentDoc, DateTime.Now.Date);
                    SetDocModifiedByName(currentDoc, GetUserName(GetCurrentUser()));
                    SetDocVersion(currentDoc, GetDocVersion(currentDoc) + 1);
                }
                SetDocDwid(currentDoc, GetBaseDwid(GetCurrentUnit()));
                NHDBHelper.SaveOrUpdate<CheckProductDoc>(currentDoc);

                // The flag is kept because the id assignment and the creation stamps both depend
                // on it but sit on either side of the doc-id link.
                bool newProduct = IsEmptyText(GetProductId(currentProduct));
                if (newProduct)
                {
                    SetProductId(currentProduct, ReplaceText(Guid.NewGuid().ToString(), ResolveLookup(21422), ""));
                }
                // The document id used here is final only after the document block above has run.
                SetProductDocId(currentProduct, GetDocId(currentDoc));
                SetProductType(currentProduct, GetDocProductType(currentDoc));
                // Creation fields of the product are set on its first save only.
                if (newProduct)
                {
                    SetProductCreatedDate(currentProduct, DateTime.Now.Date);
                    SetProductCreatedByName(currentProduct, GetUserName(GetCurrentUser()));
                    SetProductCreatedBy(currentProduct, GetUserCode(GetCurrentUser()));
                }
                SetProductModifiedDate(currentProduct, DateTime.Now.Date);
                SetProductModifiedByName(currentProduct, GetUserName(GetCurrentUser()));
                SetProductModifiedBy(currentProduct, GetUserCode(GetCurrentUser()));
                // Unlike the document's counter, product and object versions are overwritten with
                // a timestamp on each save.
                SetProductVersion(currentProduct, GetTimestamp());
                SetProductDwid(currentProduct, GetBaseDwid(GetCurrentUnit()));
                NHDBHelper.SaveOrUpdate<CheckProduct>(currentProduct);

                bool newObject = IsEmptyText(GetObjectId(currentObject));
                if (newObject)
                {
                    SetObjectId(currentObject, ReplaceText(Guid.NewGuid().ToString(), ResolveLookup(21422), ""));
                }
                SetObjectDocId(currentObject, GetDocId(currentDoc));
                SetObjectType(currentObject, GetDocObjectType(currentDoc));
                if (newObject)
                {
                    SetObjectCreatedDate(currentObject, DateTime.Now.Date);
                    SetObjectCreatedByName(currentObject, GetUserName(GetCurrentUser()));
                    SetObjectCreatedBy(currentObject, GetUserCode(GetCurrentUser()));
                }
                SetObjectModifiedDate(currentObject, DateTime.Now.Date);
                SetObjectModifiedByName(currentObject, GetUserName(GetCurrentUser()));
                SetObjectModifiedBy(currentObject, GetUserCode(GetCurrentUser()));
                SetObjectVersion(currentObject, GetTimestamp());
                SetObjectDwid(currentObject, GetBaseDwid(GetCurrentUnit()));
                NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(currentObject);

                // Enabled only after all three saves have returned without throwing.
                lockButton.Enabled = true;
                ShowMessage(ResolveLookup(21428));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }
        /// <summary>
        /// Opens the product editor on currentProduct itself without checking the dialog result,
        /// then shows that product as the grid's only row; the data source is cleared first so the
        /// grid rebinds to the new list.
        /// </summary>
        private void OpenProductDialog(object sender, EventArgs e)
        {
            ShowDialog2(new CheckProductForm(currentProduct, (string)GetDocProductType(currentDoc)));
            ProductGrid.DataSource = null;
            ProductGrid.DataSource = new List<CheckProduct>() { currentProduct };
        }
        /// <summary>
        /// Replaces currentProduct with a fresh CheckProduct carrying only the old id. That id is
        /// non-empty, so the next save treats the product as existing and does not stamp creation
        /// fields on it.
        /// </summary>
        private void LoadSelectedProduct(object sender, EventArgs e)
        {
            ProductGrid.DataSource = null;
            CheckProduct product = new CheckProduct();
            SetProductId(product, GetProductId(currentProduct));
            currentProduct = product;
        }
        /// <summary>
        /// On any dialog result other than OK the handler returns and currentObject stays as it
        /// was.
        /// </summary>
        private void SelectCheckObject(object sender, EventArgs e)
        {
            CheckObject selectedObject = new CheckObject();
            CheckObjectForm objectForm = new CheckObjectForm((string)GetDocObjectType(currentDoc));
            if (ShowDialog2(objectForm) != DialogResult.OK)
            {
                return;
            }
            // Copies the picked object's fields into currentObject through the SetDoc setters, and
            // takes the object type from its Dxlb value.
            selectedObject = (CheckObject)GetFormDsr(objectForm);
            SetDocCz(currentObject, GetObjectCz(selectedObject));
            SetDocDh(currentObject, GetObjectDh(selectedObject));
            SetDocDz(currentObject, GetObjectDz(selectedObject));
            SetDocFrfzr(currentObject, GetObjectFrfzr(selectedObject));
            SetDocObjectLxr(currentObject, GetObjectLxr(selectedObject));
            SetDocQymdmc(currentObject, GetObjectQymdmc(selectedObject));
            SetDocSfz(currentObject, GetObjectSfz(selectedObject));
            SetDocXb(currentObject, GetObjectXb(selectedObject));
            SetDocYb(currentObject, GetObjectYb(selectedObject));
            SetObjectType(currentObject, GetObjectDxlb(selectedObject));
            // Creation fields are stamped on every pick; the save handler stamps them again only
            // while the object id is still empty.
            SetObjectCreatedDate(currentObject, DateTime.Now.Date);
            SetObjectCreatedByName(currentObject, GetUserName(GetCurrentUser()));
            SetObjectCreatedBy(currentObject, GetUserCode(GetCurrentUser()));
            SetObjectModifiedDate(currentObject, DateTime.Now.Date);
            SetObjectModifiedByName(currentObject, GetUserName(GetCurrentUser()));
            SetObjectModifiedBy(currentObject, GetUserCode(GetCurrentUser()));
            ObjectGrid.DataSource = null;
            ObjectGrid.DataSource = new List<CheckObjectForDoc>() { currentObject };
        }
        /// <summary>
        /// If the current object was already saved (non-empty id), it is deleted from the database
        /// before an empty CheckObjectForDoc takes its place.
        /// </summary>
        private void ResetCheckObjectSelection(object sender, EventArgs e)
        {
            ObjectGrid.DataSource = null;
            if (currentObject != null && !IsEmptyText(GetObjectId(currentObject)))
            {
                NHDBHelper.Delete<CheckObjectForDoc>(currentObject);
            }
            currentObject = new CheckObjectForDoc();
            // The document's check object type is then re-read from the mmsPmilNhDY control's
            // text.
            SetDocCheckObjectType(currentDoc, GetControlText(mmsPmilNhDY));
        }
        /// <summary>
        /// Only closes the form.
        /// </summary>
        private void RestoreFormLayout(object sender, EventArgs e)
        {
            Close();
        }
    }
}
