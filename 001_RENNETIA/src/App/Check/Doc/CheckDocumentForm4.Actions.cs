/*
 * Connects the form's editor controls to the shared `document` object, then saves that object with
 * audit and version stamps, opens a related document view for it, and fills one field from a
 * selection dialog. The `document` field is the state all the handlers share: the bindings write
 * edits into it, and the save and open handlers read it. The bindings have to be set up before
 * edits reach `document`. A saved record id is what lets the open handler proceed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm4 : XtraForm
    {
        /// <summary>
        /// Each call binds one control to one member of `document`. The control-side property name
        /// comes from the same lookup, `LookupByIndex(21264)`, in every call, and only the document
        /// member differs. Adding a field means adding one more call of this shape.
        /// </summary>
        private void BindFields(object sender, EventArgs e)
        {
            AddDataBinding(GetControlDataBindings(priorityEdit), LookupByIndex(21264), document, LookupByIndex(124060));
            AddDataBinding(GetControlDataBindings(emailEdit), LookupByIndex(21264), document, LookupByIndex(124836));
            AddDataBinding(GetControlDataBindings(postCodeEdit), LookupByIndex(21264), document, LookupByIndex(21750));
            AddDataBinding(GetControlDataBindings(amountEdit), LookupByIndex(21264), document, LookupByIndex(22030));
            AddDataBinding(GetControlDataBindings(comboBox07), LookupByIndex(21264), document, LookupByIndex(124846));
            AddDataBinding(GetControlDataBindings(remarksEdit), LookupByIndex(21264), document, LookupByIndex(21924));
            AddDataBinding(GetControlDataBindings(referenceEdit), LookupByIndex(21264), document, LookupByIndex(124414));
            AddDataBinding(GetControlDataBindings(textEdit01), LookupByIndex(21264), document, LookupByIndex(124858));
            AddDataBinding(GetControlDataBindings(dateEdit), LookupByIndex(21264), document, LookupByIndex(124870));
            AddDataBinding(GetControlDataBindings(noteEdit), LookupByIndex(21264), document, LookupByIndex(124374));
            AddDataBinding(GetControlDataBindings(cityEdit), LookupByIndex(21264), document, LookupByIndex(116534));
            AddDataBinding(GetControlDataBindings(codeEdit), LookupByIndex(21264), document, LookupByIndex(22190));
            AddDataBinding(GetControlDataBindings(textEdit02), LookupByIndex(21264), document, LookupByIndex(22170));
            AddDataBinding(GetControlDataBindings(contactEdit), LookupByIndex(21264), document, LookupByIndex(21810));
            AddDataBinding(GetControlDataBindings(descriptionEdit), LookupByIndex(21264), document, LookupByIndex(22242));
            AddDataBinding(GetControlDataBindings(comboBox04), LookupByIndex(21264), document, LookupByIndex(124102));
            AddDataBinding(GetControlDataBindings(categoryBox), LookupByIndex(21264), document, LookupByIndex(124244));
            AddDataBinding(GetControlDataBindings(comboBox03), LookupByIndex(21264), document, LookupByIndex(124882));
            AddDataBinding(GetControlDataBindings(comboBox05), LookupByIndex(21264), document, LookupByIndex(124952));
            AddDataBinding(GetControlDataBindings(channelBox), LookupByIndex(21264), document, LookupByIndex(124280));
            AddDataBinding(GetControlDataBindings(comboBox06), LookupByIndex(21264), document, LookupByIndex(124964));
            AddDataBinding(GetControlDataBindings(buttonEdit01), LookupByIndex(21264), document, LookupByIndex(124256));
            AddDataBinding(GetControlDataBindings(comboBox09), LookupByIndex(21264), document, LookupByIndex(124928));
            AddDataBinding(GetControlDataBindings(phoneEdit), LookupByIndex(21264), document, LookupByIndex(124940));
        }

        /// <summary>
        /// Despite its name, this handler only closes the form.
        /// </summary>
        private void InitializeForm(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveRecord(object sender, System.EventArgs e)
        {
            try
            {
                // An empty record id marks a document that has never been saved. That branch
                // creates the id and the creation stamps. A document that has an id only gets new
                // modification stamps.
                if (IsTextEmpty(GetRecordId(document)))
                {
                    // The id is a new GUID's text with every match of the looked-up string
                    // replaced by an empty string.
                    SetId(document, ReplaceText(CreateGuid().ToString(), LookupByIndex(21422), ""));
                    SetCreatedByName(document, GetUserName(GetCurrentUser()));
                    SetCreatedBy(document, GetUserCode(GetCurrentUser()));
                    // The created and modified times come from separate `GetCurrentTime` calls, so
                    // they may differ slightly.
                    SetCreatedDate(document, GetCurrentTime());
                    SetModifiedBy(document, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(document, GetUserName(GetCurrentUser()));
                    SetModifiedDate(document, GetCurrentTime());
                    // New records start at version 0. Each later save adds one, so a record saved
                    // at version 3 is stored at version 4.
                    SetVersion(document, 0);
                }
                else
                {
                    SetModifiedBy(document, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(document, GetUserName(GetCurrentUser()));
                    SetModifiedDate(document, GetCurrentTime());
                    // The version is read back from `document` before it is incremented, so the
                    // count follows whatever value the object currently holds.
                    SetVersion(document, GetVersion(document) + 1);
                }
                // This value is set on both branches, so every save refreshes it.
                SetDwid(document, GetBatchDwid(GetPublicDwInfo()));
                // Any exception up to here skips the success message and is shown through
                // `ShowErrorMessage`. Stamps already written to `document` stay on the object, and
                // once an id has been assigned, the next save takes the update branch.
                NHDBHelper.SaveOrUpdate<TelriRa.CheckDocObject>(document);
                ShowInfoMessage(LookupByIndex(21428));
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private void EnsureRecord(object sender, EventArgs e)
        {
            // A document without an id has not been saved. The user gets a message and no view is
            // opened.
            if (document == null || IsTextEmpty(GetRecordId(document)))
            {
                ShowInfoMessage(LookupByIndex(33846));
                return;
            }
            // The two looked-up strings and the current `document` are passed to the new
            // `DocumentForm`.
            ShowControl(new App.Documents.DocumentForm((string)LookupByIndex(58888), (string)LookupByIndex(58896), document));
        }

        private void SelectOwner(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Inspection.Check.Control.ItemSelectionForm form = new Inspection.Check.Control.ItemSelectionForm();
            // Only an OK result copies the selection into the field. Any other result leaves its
            // text unchanged.
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                buttonEdit01.Text = form.SelectedItemsText;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base cleanup runs whether or not `components` exists.
            base.Dispose(disposing);
        }
    }
}
