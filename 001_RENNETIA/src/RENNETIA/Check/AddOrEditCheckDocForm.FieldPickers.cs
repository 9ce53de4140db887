/*
 * Handlers for an inspection-document form: a click handler that picks a follow-up form by the
 * text of candidateList, and several picker handlers that show a dialog and copy the chosen value
 * into an editor. The handlers share the currentDoc, currentProduct and currentObject fields. For
 * one document kind, the click handler loads or creates a CheckDocRecord, fills it from those
 * fields and the current unit, and shows it in CheckDocumentForm6. At load, UpdateColumnVisibility
 * sets the grid columns from the text of mmsPmilNhDY. ClearInputs runs the save handler before it
 * blanks the ids and inputs.
 */
using DevExpress.XtraEditors;
using RENNETIA.Public;
using TelriRa;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using App.Check.Doc;
using Inspection.Check.Control;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the follow-up form for the kind named in candidateList. Each branch returns after
        /// showing its form, so at most one form opens per click. Only the kind compared at line 46
        /// builds and shows a CheckDocumentForm6.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            // When IsEmptyText reports the kind text as empty, no form opens.
            if (IsEmptyText(candidateList.Text))
            {
                return;
            }
            string docType = candidateList.Text;
            // The kind is checked against looked-up strings in this order, and the first match
            // wins.
            if (docType == (string)ResolveLookup(2510))
            {
                new CHOUYANGDANForm(currentDoc).Show();
                return;
            }
            if (docType == (string)ResolveLookup(2654))
            {
                new CHOUYANGQRDForm(currentDoc).Show();
                return;
            }
            if (docType == (string)ResolveLookup(2740))
            {
                new CheckDocumentForm5(currentDoc).Show();
                return;
            }
            if (docType == (string)ResolveLookup(112926))
            {
                new CheckProductDocEditForm(currentDoc).Show();
                return;
            }
            // Every kind other than ResolveLookup(58922) stops here, and a kind that matches none
            // of the checks opens nothing.
            if (docType != (string)ResolveLookup(58922))
            {
                if (docType == (string)ResolveLookup(32378))
                {
                    new CheckProductDocForm(currentDoc).Show();
                }
                return;
            }
            // Without a doc id there is no key for the record lookup, so a message shows instead.
            if (IsEmptyText(GetDocId(currentDoc)))
            {
                ShowMessageBox(ResolveLookup(33846), ResolveLookup(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            CheckDocRecord record = null;
            // The record is looked up by the property named by ResolveLookup(21250), with the doc
            // id as its value. A found record is reused, so fields that are not assigned below
            // keep their stored values.
            record = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>((string)ResolveLookup(21250), GetDocId(currentDoc));
            if (record == null)
            {
                record = new CheckDocRecord();
                // Only a new record gets SetLocationZzrq, set from today's date formatted with a
                // looked-up pattern.
                SetLocationZzrq(record, GetNow().Date.ToString((string)ResolveLookup(21004)));
            }
            // Both product types make the same lookup. SetLocationBzmc runs only when a
            // CheckDocObject exists for the doc id, and otherwise the field keeps what the record
            // held.
            if (AreStringsEqual(GetProductType(currentProduct), ResolveLookup(1720)))
            {
                CheckDocObject docObject = NHDBHelper.GetObjectByPropertyName<CheckDocObject>((string)ResolveLookup(21250), GetDocId(currentDoc));
                if (docObject != null)
                {
                    SetLocationBzmc(record, GetProcessPdyj(docObject));
                }
            }
            if (AreStringsEqual(GetProductType(currentProduct), ResolveLookup(1762)))
            {
                CheckDocObject docObject = NHDBHelper.GetObjectByPropertyName<CheckDocObject>((string)ResolveLookup(21250), GetDocId(currentDoc));
                if (docObject != null)
                {
                    SetLocationBzmc(record, GetProcessPdyj(docObject));
                }
            }
            // The remaining fields are always overwritten from the current unit, document, product
            // and object, whether the record was found or newly made.
            AssignWsbh1(record, GetBaseXzqhjc(GetCurrentUnit()));
            AssignWsbh2(record, GetCheckNum1(currentDoc));
            AssignCfjg(record, GetBaseDwmc(GetCurrentUnit()));
            AssignCheckProductId(record, GetProductId(currentProduct));
            AssignCplb(record, GetProductType(currentProduct));
            AssignCysj(record, GetCheckDate(currentDoc));
            AssignDh(record, GetBdwxDh(GetCurrentUnit()));
            AssignDocId(record, GetDocId(currentDoc));
            AssignDsr(record, GetQymdmc(currentObject));
            // Dsrcw gets one of two looked-up strings. An object type equal to
            // ResolveLookup(21440) picks the first, and any other type, including empty, picks the
            // second.
            if (AreStringsEqual(GetCheckObjectType(currentObject), ResolveLookup(21440)))
            {
                AssignDsrcw(record, ResolveLookup(64638));
            }
            else
            {
                AssignDsrcw(record, ResolveLookup(64632));
            }
            AssignDz(record, GetBdwxDz(GetCurrentUnit()));
            AssignLxr(record, GetLxr(currentDoc));
            AssignProductName(record, GetProductName(currentProduct));
            AssignProductType(record, GetProductType(currentProduct));
            AssignScjg(record, GetJyjg(currentDoc));
            AssignJsyq(record, GetBzzbzz(currentDoc));
            // The record goes to CheckDocumentForm6 without being saved here.
            new CheckDocumentForm6(record).Show();
        }

        private void OnPickDateButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The chosen date text goes both to ObjectButton and, through AssignScrqph, onto
            // currentProduct, so the product changes at once and not at save.
            SCRQPHForm frm = new SCRQPHForm();
            // Closing the dialog without a choice leaves the field as it was.
            if (frm.ShowDialog() != DialogResult.OK) return;
            ObjectButton.Text = frm.dateFormat;
            AssignScrqph(currentProduct, frm.dateFormat);
        }

        /// <summary>
        /// 质量等级按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPickZldjPressed(object sender, ButtonPressedEventArgs e)
        {
            // Only the editor text changes, and currentProduct is not touched.
            ZLDJForm frm = new ZLDJForm();
            if (frm.ShowDialog() != DialogResult.OK) return;
            QualityGradeButton.Text = frm.SelectedValue;
        }

        private void OnPickZlbzqPressed(object sender, ButtonPressedEventArgs e)
        {
            // The choice goes to LocationButton whichever editor raised the event.
            ListSelectionForm frm = new ListSelectionForm();
            if (frm.ShowDialog() != DialogResult.OK) return;
            LocationButton.Text = frm.SelectedValue;
        }

        private void OnPickReturnPressed(object sender, ButtonPressedEventArgs e)
        {
            // The dialog result is ignored, and a null returnStr is what means no choice.
            // Otherwise the choice fills two editors: returnStr goes to AttachmentButton and
            // returnUnit goes to CheckMethodCombo.
            ZXSLForm frm = new ZXSLForm();
            frm.ShowDialog();
            if (frm.returnStr == null) return;
            AttachmentButton.Text = frm.returnStr;
            CheckMethodCombo.Text = frm.returnUnit;
        }

        /// <summary>
        /// 规格型号按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPickGgxhPressed(object sender, ButtonPressedEventArgs e)
        {
            // The value goes to the editor that raised the event, so this handler can serve
            // several ButtonEdit controls. A sender that is not a ButtonEdit makes the cast throw.
            SelectionDialog frm = new SelectionDialog();
            if (frm.ShowDialog() != DialogResult.OK) return;
            ((ButtonEdit)sender).Text = frm.SelectedValue;
        }

        private void OnPickProductPressed(object sender, ButtonPressedEventArgs e)
        {
            // If the sample text is not ResolveLookup(73166), the dialog gets only that text. For
            // that one text, the focused row of checkGridView2 may also add a product name.
            if (SampleCombo.Text != (string)ResolveLookup(73166))
            {
                var other = new SelectionDialog2(SampleCombo.Text);
                if (other.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonEdit)sender).Text = (string)GetCfzb(other);
                }
                return;
            }

            var row = checkGridView2.GetFocusedRow();
            // With no focused row, no dialog opens at all, unlike the other branches.
            if (row == null)
            {
                return;
            }
            // A focused row that is not a CheckProduct falls through to the dialog without a
            // product name.
            var d = row as CheckProduct;
            if (d != null)
            {
                var p = new SelectionDialog2(SampleCombo.Text, (string)GetProductName(d));
                if (p.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonEdit)sender).Text = (string)GetCfzb(p);
                }
                return;
            }
            var frm = new SelectionDialog2(SampleCombo.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetCfzb(frm);
            }
        }

        private void OnPickZxbzPressed(object sender, ButtonPressedEventArgs e)
        {
            // The dialog is given the sample text, and GetZxbz reads the choice back.
            var frm = new SelectionForm2(SampleCombo.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetZxbz(frm);
            }
        }

        private void OnPickYpwgPressed(object sender, ButtonPressedEventArgs e)
        {
            global::Inspection.Check.Control.SelectionForm frm = new global::Inspection.Check.Control.SelectionForm();
            if (frm.ShowDialog() != DialogResult.OK) return;
            // The choice goes to StandardButton, not to the sender.
            StandardButton.Text = frm.SelectedValue;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The column layout is set once, at load.
            UpdateColumnVisibility();
        }

        private void UpdateColumnVisibility()
        {
            // Each of two texts sets a full layout. With ResolveLookup(21440), price, quantity and
            // OkpP9maia9I are hidden and remark and flag are shown, and ResolveLookup(21460) does
            // the reverse. Any other text leaves the columns as they were.
            if (mmsPmilNhDY.Text == (string)ResolveLookup(21440))
            {
                checkDateColumn.Caption = (string)ResolveLookup(21448);
                OkpP9maia9I.Visible = false;
                priceColumn.Visible = false;
                quantityColumn.Visible = false;
                checkRemarkColumn.Visible = true;
                flagColumn.Visible = true;
            }
            if (mmsPmilNhDY.Text == (string)ResolveLookup(21460))
            {
                checkDateColumn.Caption = (string)ResolveLookup(21468);
                flagColumn.Visible = false;
                checkRemarkColumn.Visible = false;
                priceColumn.Visible = true;
                quantityColumn.Visible = true;
                OkpP9maia9I.Visible = true;
            }
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            // The save runs first, while the fields still hold their values, and the ids and
            // inputs are blanked only afterwards.
            SaveCheckDocButtonClick(sender, e);
            SetDocId(currentDoc, "");
            ApprovalCombo.Text = "";
            NoteEdit.Text = "";
            IsActiveCombo.Text = "";
            InspectorCombo.Text = "";
            // The product and object ids and their doc ids are blanked along with the document id.
            SetProductId(currentProduct, "");
            SetProductDocId(currentProduct, "");
            SetObjectId(currentObject, "");
            SetObjectDocId(currentObject, "");
            // The confirmation uses a looked-up text under the same caption as the missing-id
            // message.
            ShowMessageBox(ResolveLookup(112954), ResolveLookup(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
