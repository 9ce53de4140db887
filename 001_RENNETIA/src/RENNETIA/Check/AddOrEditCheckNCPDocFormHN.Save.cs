/*
 * Handles the events of the document edit form, which share three fields: the document (checkDoc),
 * its product record (checkProduct) and its inspection object record (checkObject). Saving
 * validates the document, checks for a duplicate, and then writes the document, product and object
 * in that order, because the product and object take the document's id after it may have been
 * assigned. Other handlers pick an inspection object into checkObject, reset the grid, open a
 * detail form chosen by the list box text, or fill a date format from a dialog.
 */
using System;
using System.Collections.Generic;
using RENNETIA.Public;
using TelriRa;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using RENNETIA.CheckObjectManage;
using App.Check.Doc;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocFormHN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Nothing is written unless both checks pass: all four required values must be non-empty,
        /// and no match may be reported for the five-entry criteria table.
        /// </summary>
        private void OnSaveClicked(object sender, EventArgs e)
        {
            try
            {
                //必填项校验
                if (IsEmptyText(GetDocQz1(checkDoc)) || IsEmptyText(GetDocQz2(checkDoc)) || IsEmptyText(GetCheckNum1(checkDoc)) || IsEmptyText(GetCheckNum2(checkDoc)))
                {
                    ShowMessage(GetLookupValue(21380));
                    return;
                }

                //重复记录校验
                Hashtable ht = new Hashtable();
                // Each key is a lookup value, paired with a field of the document, and the
                // document id is added as a fifth entry; if CheckObjectIsExist reports a match, a
                // message is shown and the method returns before any save.
                AddToTable(ht, GetLookupValue(72536), GetDocQz1(checkDoc));
                AddToTable(ht, GetLookupValue(72546), GetDocQz2(checkDoc));
                AddToTable(ht, GetLookupValue(112482), GetCheckNum1(checkDoc));
                AddToTable(ht, GetLookupValue(112504), GetCheckNum2(checkDoc));
                AddToTable(ht, GetLookupValue(9114), GetDocId(checkDoc));
                if (NHDBHelper.CheckObjectIsExist<CheckNCPProductDoc>(ht))
                {
                    ShowMessage(GetLookupValue(21406));
                    return;
                }

                //保存通知单
                if (IsEmptyText(GetDocId(checkDoc)))
                {
                    // A new document's id is a new GUID string with the text from lookup 21422
                    // removed. Created and modified stamps both use today's date with the time
                    // part dropped, and the version starts at 0.
                    string docId = NewGuidValue().ToString();
                    SetDocId(checkDoc, ReplaceText(docId, GetLookupValue(21422), ""));
                    SetCreatedDate(checkDoc, GetCurrentTime().Date);
                    SetCreatedByName(checkDoc, GetUserName(GetCurrentUser()));
                    SetCreatedBy(checkDoc, GetUserCode(GetCurrentUser()));
                    SetModifiedDate(checkDoc, GetCurrentTime().Date);
                    SetModifiedByName(checkDoc, GetUserName(GetCurrentUser()));
                    SetModifiedBy(checkDoc, GetUserCode(GetCurrentUser()));
                    SetVersion(checkDoc, 0);
                    SetDwid(checkDoc, GetDwid(GetDwInfo()));
                }
                else
                {
                    // On an existing document only the modified stamps change, and the version
                    // counts up by one (3 becomes 4); the created stamps keep their stored values.
                    SetModifiedDate(checkDoc, GetCurrentTime().Date);
                    SetModifiedByName(checkDoc, GetUserName(GetCurrentUser()));
                    SetModifiedBy(checkDoc, GetUserCode(GetCurrentUser()));
                    SetVersion(checkDoc, GetVersion(checkDoc) + 1);
                }
                // The document is saved first so that its id, possibly just assigned above, is set
                // before the product and object copy it.
                NHDBHelper.SaveOrUpdate<CheckNCPProductDoc>(checkDoc);

                //保存产品记录
                SetProductDocId(checkProduct, GetDocId(checkDoc));
                SetProductType(checkProduct, GetDocProductType(checkDoc));
                SetProductCreatedDate(checkProduct, GetCurrentTime().Date);
                SetProductCreatedBy(checkProduct, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(checkProduct, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(checkProduct, GetCurrentTime().Date);
                SetProductModifiedByName(checkProduct, GetUserName(GetCurrentUser()));
                SetProductModifiedBy(checkProduct, GetUserCode(GetCurrentUser()));
                SetProductVersion(checkProduct, GetTimestamp());
                SetProductDwid(checkProduct, GetDwid(GetDwInfo()));
                // An id is generated only when the product has none, using the same removal text
                // as the document id, so a product that already has an id keeps it.
                if (IsEmptyText(GetProductId(checkProduct)))
                {
                    string productId = NewGuidValue().ToString();
                    SetProductId(checkProduct, ReplaceText(productId, GetLookupValue(21422), ""));
                }
                NHDBHelper.SaveOrUpdate<CheckProduct>(checkProduct);

                //保存检查对象
                SetObjectDocId(checkObject, GetDocId(checkDoc));
                // The object is stamped the same way as the product. Its generated id has the text
                // from a different lookup, 116546, removed.
                SetObjectCheckType(checkObject, GetCheckObjecType(checkDoc));
                SetProductType(checkProduct, GetDocProductType(checkDoc));
                SetObjectCreatedDate(checkObject, GetCurrentTime().Date);
                SetObjectCreatedByName(checkObject, GetUserName(GetCurrentUser()));
                SetObjectCreatedBy(checkObject, GetUserCode(GetCurrentUser()));
                SetObjectModifiedDate(checkObject, GetCurrentTime().Date);
                SetObjectModifiedByName(checkObject, GetUserName(GetCurrentUser()));
                SetObjectModifiedBy(checkObject, GetUserCode(GetCurrentUser()));
                SetObjectVersion(checkObject, GetTimestamp());
                SetObjectDwid(checkObject, GetDwid(GetDwInfo()));
                if (IsEmptyText(GetObjectId(checkObject)))
                {
                    string objectId = NewGuidValue().ToString();
                    SetObjectId(checkObject, ReplaceText(objectId, GetLookupValue(116546), ""));
                }
                NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(checkObject);

                // These lines run only after all three saves succeed. Any exception in an earlier
                // step goes to ShowException, and the success message is skipped.
                SetControlEnabled(saveButton, true);
                ShowMessage(GetLookupValue(21428));
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Passes this form to CloseForm.
        /// </summary>
        private void InitializeControls(object sender, EventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// The list box text is compared with four lookup values in turn. The first three each open
        /// a form built on checkDoc and return. The fourth builds an inspection record, while empty
        /// or other text does nothing.
        /// </summary>
        private void OnOpenDetailClicked(object sender, EventArgs e)
        {
            if (IsEmptyText(GetControlText(listBox)))
            {
                return;
            }
            string docType = (string)GetControlText(listBox);
            if (TextEquals(docType, GetLookupValue(58984)))
            {
                ShowControl(new CheckProductDocEditForm(checkDoc));
                return;
            }
            if (TextEquals(docType, GetLookupValue(59008)))
            {
                ShowControl(new NcpProductDocForm(checkDoc));
                return;
            }
            if (TextEquals(docType, GetLookupValue(2576)))
            {
                ShowControl(new CheckDocumentForm3(checkDoc));
                return;
            }
            if (!TextEquals(docType, GetLookupValue(58952)))
            {
                return;
            }

            //查找或新建对应记录
            CheckDocRecord record = null;
            // An existing record is found by the document id. Only a new record gets a date,
            // formatted with the format string from lookup 21004, so a found record keeps its
            // stored date.
            record = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>((string)GetLookupValue(21250), GetDocId(checkDoc));
            if (record == null)
            {
                record = new CheckDocRecord();
                SetZlZzrq(record, GetCurrentTime().Date.ToString((string)GetLookupValue(21004)));
            }
            // Every other field is refreshed on each open from the unit info, the product, the
            // document and the object.
            SetZlCfjg(record, GetDwmc(GetDwInfo()));
            SetZlCheckProductId(record, GetProductId(checkProduct));
            SetZlCplb(record, GetProductType(checkProduct));
            SetZlCysj(record, GetCheckDate(checkDoc));
            SetZlDh(record, GetDh(GetDwInfo()));
            SetZlDocId(record, GetDocId(checkDoc));
            SetZlDsr(record, GetObjectQymdmc(checkObject));
            SetZlDz(record, GetDz(GetDwInfo()));
            SetZlLxr(record, GetLxr(GetDwInfo()));
            SetZlProductName(record, GetProductName(checkProduct));
            SetZlProductType(record, GetProductType(checkProduct));
            SetZlDz(record, GetDz(GetDwInfo()));
            if (checkProduct != null)
            {
                SetZlProductModel(record, GetProductModel(checkProduct));
            }
            if (checkObject != null)
            {
                // An object whose category equals lookup 21440 gets category 64638. Any other
                // category gets 64632.
                if (TextEquals(GetObjectCategory(checkObject), GetLookupValue(21440)))
                {
                    SetZlCategory(record, GetLookupValue(64638));
                }
                else
                {
                    SetZlCategory(record, GetLookupValue(64632));
                }
            }
            ShowControl(new RecordEditForm(record));
        }

        /// <summary>
        /// Clears the grid and replaces checkObject with a fresh instance that carries only the old
        /// object's id. A later save therefore updates the same id while all other values start
        /// empty.
        /// </summary>
        private void LoadGridData(object sender, EventArgs e)
        {
            SetGridDataSource(dataGrid, null);
            CheckObjectForDoc newObject = new CheckObjectForDoc();
            SetObjectId(newObject, GetObjectId(checkObject));
            checkObject = newObject;
        }

        private void OnAddObjectClicked(object sender, EventArgs e)
        {
            //选择检查对象
            CheckObject selected = new CheckObject();
            // The selection dialog is built with the document's check object type and shown
            // modally. Whatever it returns has its fields copied onto the existing checkObject,
            // which keeps that record's id.
            CheckObjectForm form = new CheckObjectForm((string)GetCheckObjecType(checkDoc));
            ShowFormDialog(form);
            selected = (CheckObject)GetSelectedObject(form);

            SetObjectSourceId(checkObject, GetSourceObjectId(selected));
            SetObjectName(checkObject, GetSourceName(selected));
            SetObjectCode(checkObject, GetSourceCode(selected));
            SetObjectAddress(checkObject, GetSourceAddress(selected));
            SetObjectContact(checkObject, GetSourceContact(selected));
            SetObjectPhone(checkObject, GetSourcePhone(selected));
            SetObjectQymdmc(checkObject, GetSourceQymdmc(selected));
            SetObjectLegalPerson(checkObject, GetSourceLegalPerson(selected));
            SetObjectRegion(checkObject, GetSourceRegion(selected));

            // The grid is set to null first and then to a one-item list holding checkObject, so it
            // binds again to the updated values.
            SetGridDataSource(dataGrid, null);
            SetGridDataSource(dataGrid, new List<CheckObjectForDoc>() { checkObject });
        }

        private void OnDatePickerButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            //选择日期格式
            SCRQPHForm dateForm = new SCRQPHForm();
            // The date format form is shown modally, and its dateFormat field is then written into
            // dateEdit2's text.
            ShowFormDialog(dateForm);
            SetEditText(dateEdit2, dateForm.dateFormat);
        }
    }
}
