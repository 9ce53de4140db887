/*
 * Handles the events of the check document edit form: saving, closing, opening a linked form,
 * picking or resetting the check object, and picking a date. Saving checks four required values on
 * Document and stops if NHDBHelper finds a match. It then stamps audit fields and saves Document,
 * product and ObjectForDoc in that order, with each later object copying values from Document. The
 * three objects are form state shared by every handler. The object picker fills ObjectForDoc, the
 * reset handler replaces it, and the open handler reads all three to build the form it shows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelriRa;
using App.Check.Doc;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 保存档案
        /// </summary>
        private void SaveDocument(object sender, EventArgs e)
        {
            // The catch shows any exception and leaves the form open, so the user can correct the
            // input and save again.
            try
            {
                // All four values must be non-empty. If any one is empty, the message is shown and
                // nothing is stamped or written.
                if (IsEmptyText(GetQz1Value(Document)) || IsEmptyText(GetQz2Value(Document))
                    || IsEmptyText(GetCheckNum1(Document)) || IsEmptyText(GetCheckNum2(Document)))
                {
                    ShowMessage(ResolveLookupValue(21380));
                    return;
                }

                // The existence criteria pair lookup-resolved keys with the four required values
                // and the current document id.
                Hashtable ht = new Hashtable();
                AddToTable(ht, ResolveLookupValue(72536), GetQz1Value(Document));
                AddToTable(ht, ResolveLookupValue(72546), GetQz2Value(Document));
                AddToTable(ht, ResolveLookupValue(112482), GetCheckNum1(Document));
                AddToTable(ht, ResolveLookupValue(112504), GetCheckNum2(Document));
                AddToTable(ht, ResolveLookupValue(9114), GetDocumentId(Document));

                // A match ends the save before any field is touched, so Document keeps its earlier
                // audit values.
                if (NHDBHelper.CheckObjectIsExist<CheckNCPProductDoc>(ht))
                {
                    ShowMessage(ResolveLookupValue(21406));
                    return;
                }

                // An empty id marks a new document. It gets a fresh id, creation and modification
                // stamps for the current user, version 0 and the unit id. Dates keep only the day
                // part.
                if (IsEmptyText(GetDocumentId(Document)))
                {
                    Guid docGuid = NewGuidValue();
                    // The new id is the GUID's string form with a lookup-resolved substring
                    // replaced by the empty string.
                    SetCheckId(Document, ReplaceText(docGuid.ToString(), ResolveLookupValue(21422), ""));
                    SetCreatedDate(Document, GetCurrentTime().Date);
                    SetCreatedByName(Document, GetUserName(GetCurrentUser()));
                    SetCreatedBy(Document, GetUserCode(GetCurrentUser()));
                    SetModifiedDate(Document, GetCurrentTime().Date);
                    SetModifiedByName(Document, GetUserName(GetCurrentUser()));
                    SetModifiedBy(Document, GetUserCode(GetCurrentUser()));
                    SetVersion(Document, 0);
                    SetDwid(Document, GetDwid(GetDwInfo()));
                }
                else
                {
                    // An existing document only refreshes its modification stamps and raises its
                    // version by one, so version 3 becomes 4.
                    SetModifiedDate(Document, GetCurrentTime().Date);
                    SetModifiedByName(Document, GetUserName(GetCurrentUser()));
                    SetModifiedBy(Document, GetUserCode(GetCurrentUser()));
                    SetVersion(Document, GetVersion(Document) + 1);
                }

                // Document is saved first because product and ObjectForDoc copy its id and type
                // values next.
                NHDBHelper.SaveOrUpdate<CheckNCPProductDoc>(Document);

                SetProductDocId(product, GetDocumentId(Document));
                SetCheckProductType(product, GetProductType(Document));
                // Creation stamps are set only while product has no id. The id is generated after
                // the stamps, so both empty-id checks see the same state. Generating it above this
                // line would skip the creation stamps.
                if (IsEmptyText(GetProductId(product)))
                {
                    SetProductCreatedDate(product, GetCurrentTime().Date);
                    SetProductCreatedBy(product, GetUserCode(GetCurrentUser()));
                    SetProductCreatedByName(product, GetUserName(GetCurrentUser()));
                }
                SetProductModifiedDate(product, GetCurrentTime().Date);
                SetProductModifiedByName(product, GetUserName(GetCurrentUser()));
                SetProductModifiedBy(product, GetUserCode(GetCurrentUser()));
                // Unlike Document's counter, product's version takes GetTimestampValue on every
                // save.
                SetProductVersion(product, GetTimestampValue());
                SetProductDwid(product, GetDwid(GetDwInfo()));
                if (IsEmptyText(GetProductId(product)))
                {
                    Guid productGuid = NewGuidValue();
                    SetProductId(product, ReplaceText(productGuid.ToString(), ResolveLookupValue(21422), ""));
                }

                NHDBHelper.SaveOrUpdate<CheckProduct>(product);

                SetObjectDocId(ObjectForDoc, GetDocumentId(Document));
                SetObjectCheckType(ObjectForDoc, GetCheckObjectType(Document));
                SetCheckProductType(product, GetProductType(Document));
                // Same order as for product: creation stamps are set only while the id is empty,
                // and that is checked before the id is generated below.
                if (IsEmptyText(GetObjectId(ObjectForDoc)))
                {
                    SetObjectCreatedDate(ObjectForDoc, GetCurrentTime().Date);
                    SetObjectCreatedByName(ObjectForDoc, GetUserName(GetCurrentUser()));
                    SetObjectCreatedBy(ObjectForDoc, GetUserCode(GetCurrentUser()));
                }
                SetObjectModifiedDate(ObjectForDoc, GetCurrentTime().Date);
                SetObjectModifiedByName(ObjectForDoc, GetUserName(GetCurrentUser()));
                SetObjectModifiedBy(ObjectForDoc, GetUserCode(GetCurrentUser()));
                SetObjectVersion(ObjectForDoc, GetTimestampValue());
                SetObjectDwid(ObjectForDoc, GetDwid(GetDwInfo()));
                if (IsEmptyText(GetObjectId(ObjectForDoc)))
                {
                    Guid objectGuid = NewGuidValue();
                    // This id strips a different lookup-resolved substring than the document and
                    // product ids do.
                    SetObjectId(ObjectForDoc, ReplaceText(objectGuid.ToString(), ResolveLookupValue(116546), ""));
                }

                NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(ObjectForDoc);

                // okButton is enabled only after all three saves succeed. An early return or an
                // exception leaves it in its prior state.
                SetControlEnabled(okButton, true);
                ShowMessage(ResolveLookupValue(21428));
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void RefreshView(object sender, EventArgs e)
        {
            // Closes the form at once, with no save or prompt.
            CloseForm(this);
        }

        /// <summary>
        /// 打开所选类型的档案
        /// </summary>
        private void OpenDocumentForm(object sender, EventArgs e)
        {
            // Nothing happens when the list box has no text.
            if (IsEmptyText(GetControlText(listBox)))
                return;

            string type = (string)GetControlText(listBox);

            // The first three types open editors that take Document directly. Text matching none
            // of the four lookups returns without action.
            if (AreStringsEqual(type, ResolveLookupValue(58984)))
            {
                ShowControl(new CheckProductDocEditForm(Document));
                return;
            }
            if (AreStringsEqual(type, ResolveLookupValue(59008)))
            {
                ShowControl(new NcpProductDocForm(Document));
                return;
            }
            if (AreStringsEqual(type, ResolveLookupValue(2576)))
            {
                ShowControl(new CheckDocumentForm3(Document));
                return;
            }
            if (!AreStringsEqual(type, ResolveLookupValue(58952)))
                return;

            // For the fourth type, an existing CheckDocRecord is looked up by a property equal to
            // the document id. If none is found, a new record gets today's date formatted with a
            // lookup format string. An existing record keeps its stored date.
            CheckDocRecord record = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>((string)ResolveLookupValue(21250), GetDocumentId(Document));
            if ((object)record == null)
            {
                record = new CheckDocRecord();
                SetSummaryZzrq(record, GetCurrentTime().Date.ToString((string)ResolveLookupValue(21004)));
            }

            // These fields are refilled on every open from unit info, product, Document and
            // ObjectForDoc, overwriting what the record held.
            SetSummaryCfjg(record, GetDwmc(GetDwInfo()));
            SetSummaryCheckProductId(record, GetProductId(product));
            SetSummaryCplb(record, GetCheckProductType(product));
            SetSummaryCysj(record, GetCheckDate(Document));
            SetSummaryDh(record, GetDh(GetDwInfo()));
            SetSummaryDocId(record, GetDocumentId(Document));
            SetSummaryDsr(record, GetObjectQymdmc(ObjectForDoc));
            SetSummaryDz(record, GetDz(GetDwInfo()));
            SetSummaryLxr(record, GetDocWorkLxr(GetDwInfo()));
            SetSummaryProductName(record, GetProductName(product));
            SetCheckProductInfoProductType(record, GetCheckProductType(product));
            SetSummaryDz(record, GetDz(GetDwInfo()));

            if ((object)product != null)
            {
                SetCheckProductInfoBzmc(record, GetCheckProductCode(product));
            }
            if ((object)ObjectForDoc != null)
            {
                // If ObjectForDoc's type equals the lookup value, one lookup string is stored. Any
                // other type stores the other string.
                if (AreStringsEqual(GetCheckObjectType2(ObjectForDoc), ResolveLookupValue(21440)))
                    SetCheckProductInfoDsrcw(record, ResolveLookupValue(64638));
                else
                    SetCheckProductInfoDsrcw(record, ResolveLookupValue(64632));
            }

            // The record goes to CheckDocumentForm6 without being saved here.
            ShowControl(new CheckDocumentForm6(record));
        }

        /// <summary>
        /// 重置检查对象
        /// </summary>
        private void LoadCheckObjects(object sender, EventArgs e)
        {
            // The grid is cleared and ObjectForDoc becomes a blank object that keeps only the
            // previous id. Because that id is non-empty, the next save updates the same row and
            // skips creation stamps and id generation.
            SetGridDataSource(ObjectGrid, null);
            CheckObjectForDoc item = new CheckObjectForDoc();
            SetObjectId(item, GetObjectId(ObjectForDoc));
            ObjectForDoc = item;
        }

        /// <summary>
        /// 选择检查对象
        /// </summary>
        private void ManageCheckObjects(object sender, EventArgs e)
        {
            CheckObject item = new CheckObject();
            // The picker dialog receives Document's check object type as a string. If it is
            // cancelled, ObjectForDoc is left unchanged.
            RENNETIA.CheckObjectManage.CheckObjectForm checkObjectForm = new RENNETIA.CheckObjectManage.CheckObjectForm((string)GetCheckObjectType(Document));
            if (ShowAsDialog(checkObjectForm) != DialogResult.OK)
            {
                return;
            }
            item = (CheckObject)GetCheckObjectFormDsr(checkObjectForm);

            // Nine contact fields are copied onto the existing ObjectForDoc, so its id and audit
            // fields stay as they were.
            SetCheckObjectDocCz(ObjectForDoc, GetCheckObjectCz(item));
            SetCheckObjectDocDh(ObjectForDoc, GetCheckObjectDh(item));
            SetCheckObjectDocDz(ObjectForDoc, GetCheckObjectDz(item));
            SetCheckObjectDocFrfzr(ObjectForDoc, GetCheckObjectFrfzr(item));
            SetCheckObjectDocLxr(ObjectForDoc, GetCheckObjectLxr(item));
            SetCheckObjectDocQymdmc(ObjectForDoc, GetCheckObjectQymdmc(item));
            SetCheckObjectDocSfz(ObjectForDoc, GetCheckObjectSfz(item));
            SetCheckObjectDocXb(ObjectForDoc, GetCheckObjectXb(item));
            SetCheckObjectDocYb(ObjectForDoc, GetCheckObjectYb(item));

            // The grid is set to null before the one-element list is bound, so it rebinds to the
            // fresh list.
            SetGridDataSource(ObjectGrid, null);
            SetGridDataSource(ObjectGrid, new List<CheckObjectForDoc>() { ObjectForDoc });
        }

        /// <summary>
        /// 选择日期
        /// </summary>
        private void SelectDate(object sender, ButtonPressedEventArgs e)
        {
            // If the dialog is cancelled, ProductButtonEdit keeps its current text.
            RENNETIA.Public.SCRQPHForm dateForm = new RENNETIA.Public.SCRQPHForm();
            if (ShowAsDialog(dateForm) != DialogResult.OK)
            {
                return;
            }
            // The button text takes the date string the dialog holds once it closes.
            SetControlText(ProductButtonEdit, dateForm.dateFormat);
        }
    }
}
