/*
 * Event handlers for the check-document editor form: opening a form for the chosen document type,
 * filling button edits from picker dialogs, switching grid columns by status and clearing the
 * document's identifiers. Most handlers open a modal dialog through ShowFormDialog and copy its
 * result into a control. HandleLoad reads the shared CheckDoc, currentProduct and ObjectForDoc
 * fields to pick and prefill the form it shows. ResetFormFields saves the document before blanking
 * the identifiers on those same objects.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelriRa;
using RENNETIA.Public;
using Inspection.Check.Control;
using App.Check.Doc;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocFormHN : XtraForm
    {
        /// <summary>
        /// Opens the form that matches the document type chosen in SelectionList, comparing the
        /// text against lookup items in turn; the first match shows its form and returns, and if
        /// nothing matches no form is shown.
        /// </summary>
        private void HandleLoad(object sender, EventArgs e)
        {
            // With no type chosen there is nothing to open.
            if (IsTextEmpty(GetControlText(SelectionList)))
            {
                return;
            }
            string docType = (string)GetControlText(SelectionList);
            if (AreStringsEqual(docType, GetLookupItem(2510)))
            {
                ShowControl(new CHOUYANGDANForm(CheckDoc));
                return;
            }
            if (AreStringsEqual(docType, GetLookupItem(2654)))
            {
                ShowControl(new CHOUYANGQRDForm(CheckDoc));
                return;
            }
            if (AreStringsEqual(docType, GetLookupItem(2740)))
            {
                ShowControl(new CheckDocumentForm5(CheckDoc));
                return;
            }
            if (AreStringsEqual(docType, GetLookupItem(112926)))
            {
                ShowControl(new CheckProductDocEditForm(CheckDoc));
                return;
            }
            // This type builds a CheckDocRecord and prefills it before showing RecordEditForm.
            if (AreStringsEqual(docType, GetLookupItem(58922)))
            {
                // The record is keyed on the document id, so a document without an id gets a
                // message box and no form.
                if (IsTextEmpty(GetDocId(CheckDoc)))
                {
                    ShowMessageBox(GetLookupItem(33846), GetLookupItem(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Looks for a record saved earlier for this document, matching the document id
                // against the property named by the lookup item.
                CheckDocRecord record = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>((string)GetLookupItem(21250), GetDocId(CheckDoc));
                // Only a new record has its date field set, to today's date formatted with a
                // lookup format string, so a loaded record keeps its earlier date.
                if (record == null)
                {
                    record = new CheckDocRecord();
                    SetZljdZzrq(record, GetCurrentTime().Date.ToString((string)GetLookupItem(21004)));
                }
                // For two product types, a value is copied from the document's CheckDocObject when
                // one exists; for other types that field is left as loaded or empty.
                if (AreStringsEqual(GetProductProductType(currentProduct), GetLookupItem(1720)))
                {
                    CheckDocObject docObject = NHDBHelper.GetObjectByPropertyName<CheckDocObject>((string)GetLookupItem(21250), GetDocId(CheckDoc));
                    if (docObject != null)
                    {
                        SetZljdBzmc(record, GetXcpPdyj(docObject));
                    }
                }
                if (AreStringsEqual(GetProductProductType(currentProduct), GetLookupItem(1762)))
                {
                    CheckDocObject docObject = NHDBHelper.GetObjectByPropertyName<CheckDocObject>((string)GetLookupItem(21250), GetDocId(CheckDoc));
                    if (docObject != null)
                    {
                        SetZljdBzmc(record, GetXcpPdyj(docObject));
                    }
                }
                // These fields are written on every open, overwriting what a loaded record held,
                // so the record always reflects the current document, product and unit info.
                SetWsbh1(record, GetItemXzqhjc(GetDwInfo()));
                SetWsbh2(record, GetDocCheckNum1(CheckDoc));
                SetCfjg(record, GetItemDwmc(GetDwInfo()));
                SetCheckProductId(record, GetProductId(currentProduct));
                SetCplb(record, GetProductProductType(currentProduct));
                SetCysj(record, GetCheckDate(CheckDoc));
                SetDh(record, GetDh(GetDwInfo()));
                SetDocId(record, GetDocId(CheckDoc));
                SetDsr(record, GetQymdmc(ObjectForDoc));
                // The object type chooses which of two lookup texts is written to this field.
                if (AreStringsEqual(GetCheckObjectType(ObjectForDoc), GetLookupItem(21440)))
                {
                    SetDsrcw(record, GetLookupItem(64638));
                }
                else
                {
                    SetDsrcw(record, GetLookupItem(64632));
                }
                SetDz(record, GetDz(GetDwInfo()));
                SetLxr(record, GetLxr(CheckDoc));
                SetProductName(record, GetProductName(currentProduct));
                SetProductType(record, GetProductProductType(currentProduct));
                SetScjg(record, GetJyjg(CheckDoc));
                SetJsyq(record, GetBzzbzz(CheckDoc));
                ShowControl(new RecordEditForm(record));
                return;
            }
            if (AreStringsEqual(docType, GetLookupItem(32378)))
            {
                ShowControl(new CheckProductDocForm(CheckDoc));
            }
        }

        /// <summary>
        /// The chosen date format goes both into the button edit and onto currentProduct, so the
        /// product holds it without a later read of the control.
        /// </summary>
        private void OpenDateFormatDialog(object sender, ButtonPressedEventArgs e)
        {
            SCRQPHForm form = new SCRQPHForm();
            ShowFormDialog(form);
            SetControlText(DocButtonEdit, form.dateFormat);
            SetScrqph(currentProduct, form.dateFormat);
        }

        /// <summary>
        /// This picker and those below copy the dialog's value after it closes, whatever result it
        /// returned.
        /// </summary>
        private void OpenZldjDialog(object sender, ButtonPressedEventArgs e)
        {
            ZLDJForm form = new ZLDJForm();
            ShowFormDialog(form);
            SetControlText(ProductButtonEdit, form.SelectedValue);
        }

        private void OpenZlbzqDialog(object sender, ButtonPressedEventArgs e)
        {
            ListSelectionForm form = new ListSelectionForm();
            ShowFormDialog(form);
            SetControlText(ObjectButtonEdit, form.SelectedValue);
        }

        /// <summary>
        /// The dialog returns a quantity and a unit, which go into two separate controls.
        /// </summary>
        private void OpenReturnDialog(object sender, ButtonPressedEventArgs e)
        {
            ZXSLForm form = new ZXSLForm();
            ShowFormDialog(form);
            SetControlText(GridButtonEdit, form.returnStr);
            SetControlText(QuantityUnitCombo, form.returnUnit);
        }

        private void OpenGgxhDialog(object sender, ButtonPressedEventArgs e)
        {
            SelectionDialog form = new SelectionDialog();
            ShowFormDialog(form);
            // Writes to sender, the button edit that raised the event, so one handler can serve
            // more than one editor.
            SetControlText(sender, GetGgxh(form));
        }

        /// <summary>
        /// Opens SelectionDialog2 for the category chosen in SelectionCombo and writes the picked
        /// value into the calling editor only when the dialog returns OK.
        /// </summary>
        private void PickSourceObject(object sender, ButtonPressedEventArgs e)
        {
            // For one category the focused product row is used: with no focused row nothing opens,
            // and a CheckProduct row passes its name to the dialog as well.
            if (AreStringsEqual(GetControlText(SelectionCombo), GetLookupItem(73166)))
            {
                object row = GetFocusedRowObject(ProductGridView);
                if (row == null)
                {
                    return;
                }
                CheckProduct product = row as CheckProduct;
                SelectionDialog2 dialog;
                if (product != null)
                {
                    dialog = new SelectionDialog2((string)GetControlText(SelectionCombo), (string)GetProductName(product));
                }
                else
                {
                    dialog = new SelectionDialog2((string)GetControlText(SelectionCombo));
                }
                if (ShowFormDialog(dialog) == DialogResult.OK)
                {
                    SetControlText(sender, GetCfzb(dialog));
                }
                return;
            }
            // Every other category opens the dialog with the category text alone.
            SelectionDialog2 form = new SelectionDialog2((string)GetControlText(SelectionCombo));
            if (ShowFormDialog(form) == DialogResult.OK)
            {
                SetControlText(sender, GetCfzb(form));
            }
        }

        /// <summary>
        /// Like PickSourceObject, but without any product name; the value is written only on OK.
        /// </summary>
        private void OpenZxbzDialog(object sender, ButtonPressedEventArgs e)
        {
            SelectionForm2 form = new SelectionForm2((string)GetControlText(SelectionCombo));
            if (ShowFormDialog(form) == DialogResult.OK)
            {
                SetControlText(sender, GetZxbz(form));
            }
        }

        private void OpenYpwgDialog(object sender, ButtonPressedEventArgs e)
        {
            SelectionForm form = new SelectionForm();
            ShowFormDialog(form);
            SetControlText(SearchButtonEdit, form.SelectedValue);
        }

        private void HandleGridRefresh(object sender, EventArgs e)
        {
            UpdateColumnVisibility();
        }

        /// <summary>
        /// Switches ObjectNameColumn's caption and which columns show according to GridStatusCombo;
        /// the two handled values show mutually exclusive column sets, and any other value leaves
        /// the columns unchanged.
        /// </summary>
        private void UpdateColumnVisibility()
        {
            if (AreStringsEqual(GetControlText(GridStatusCombo), GetLookupItem(21440)))
            {
                SetColumnCaption(ObjectNameColumn, GetLookupItem(21448));
                SetColumnVisible(DetailColumn, false);
                SetColumnVisible(SelectionCodeColumn, false);
                SetColumnVisible(SelectionNameColumn, false);
                SetColumnVisible(ObjectDateColumn, true);
                SetColumnVisible(ActionColumn, true);
            }
            if (AreStringsEqual(GetControlText(GridStatusCombo), GetLookupItem(21460)))
            {
                SetColumnCaption(ObjectNameColumn, GetLookupItem(21468));
                SetColumnVisible(ActionColumn, false);
                SetColumnVisible(ObjectDateColumn, false);
                SetColumnVisible(SelectionCodeColumn, true);
                SetColumnVisible(SelectionNameColumn, true);
                SetColumnVisible(DetailColumn, true);
            }
        }

        /// <summary>
        /// Saves first, so the save still sees the current identifiers, then blanks the ids on the
        /// document, product and object and clears four combos, leaving the other entered fields in
        /// place before confirming with a message box.
        /// </summary>
        private void ResetFormFields(object sender, EventArgs e)
        {
            SaveCheckDoc(sender, e);
            SetDocId2(CheckDoc, "");
            SetControlText(SelectionStatusCombo, "");
            SetControlText(SelectionTypeCombo, "");
            SetControlText(OwnerCombo, "");
            SetControlText(DepartmentCombo, "");
            SetProductId(currentProduct, "");
            SetProductDocId(currentProduct, "");
            SetObjDocId(ObjectForDoc, "");
            SetObjDocDocId(ObjectForDoc, "");
            ShowMessageBox(GetLookupItem(112954), GetLookupItem(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
