/*
 * Partial form code that binds the check document's fields to edit controls, saves that document
 * with audit fields and a version counter, opens a report form for it, closes the form and
 * disposes designer components. The handlers all share the currentDocument field. BindFieldValues
 * links the controls to that object, so edits made in the controls reach the same object that
 * SaveDocument stamps and persists. OpenReport works only after SaveDocument has given the object
 * an id.
 */
using System;
using System.Windows.Forms;
using TelriRa;
using DevExpress.XtraEditors;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each call pairs one control's DataBindings with currentDocument. The second argument is
        /// the same lookup value for every control, and the fourth comes from a separate lookup
        /// number per control. The bindings therefore target whatever object currentDocument holds
        /// when this handler runs.
        /// </summary>
        private void BindFieldValues(object sender, EventArgs e)
        {
            AddDataBinding(GetDataBindings(serialEdit), GetLookupValue(21264), currentDocument, GetLookupValue(21750));
            AddDataBinding(GetDataBindings(rateEdit), GetLookupValue(21264), currentDocument, GetLookupValue(123612));
            AddDataBinding(GetDataBindings(comboBoxEdit2), GetLookupValue(21264), currentDocument, GetLookupValue(124102));
            AddDataBinding(GetDataBindings(textEdit7), GetLookupValue(21264), currentDocument, GetLookupValue(21810));
            AddDataBinding(GetDataBindings(noteEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124090));
            AddDataBinding(GetDataBindings(referenceEdit), GetLookupValue(21264), currentDocument, GetLookupValue(21924));
            AddDataBinding(GetDataBindings(quantityEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124072));
            AddDataBinding(GetDataBindings(amountEdit), GetLookupValue(21264), currentDocument, GetLookupValue(22030));
            AddDataBinding(GetDataBindings(codeEdit), GetLookupValue(21264), currentDocument, GetLookupValue(21848));
            AddDataBinding(GetDataBindings(u6APdevTRU5), GetLookupValue(21264), currentDocument, GetLookupValue(124114));
            AddDataBinding(GetDataBindings(RarPdupBZAr), GetLookupValue(21264), currentDocument, GetLookupValue(124344));
            AddDataBinding(GetDataBindings(comboBoxEdit9), GetLookupValue(21264), currentDocument, GetLookupValue(124232));
            AddDataBinding(GetDataBindings(textEdit3), GetLookupValue(21264), currentDocument, GetLookupValue(124360));
            AddDataBinding(GetDataBindings(GH8PdI1NTWO), GetLookupValue(21264), currentDocument, GetLookupValue(124192));
            AddDataBinding(GetDataBindings(remarkEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124374));
            AddDataBinding(GetDataBindings(nameEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124160));
            AddDataBinding(GetDataBindings(addressEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124144));
            AddDataBinding(GetDataBindings(emailEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124206));
            AddDataBinding(GetDataBindings(dateEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124220));
            AddDataBinding(GetDataBindings(categoryCombo), GetLookupValue(21264), currentDocument, GetLookupValue(124244));
            AddDataBinding(GetDataBindings(z3RPdsy47qX), GetLookupValue(21264), currentDocument, GetLookupValue(124268));
            AddDataBinding(GetDataBindings(checkedComboBoxEdit1), GetLookupValue(21264), currentDocument, GetLookupValue(124256));
            AddDataBinding(GetDataBindings(comboBoxEdit6), GetLookupValue(21264), currentDocument, GetLookupValue(124280));
            AddDataBinding(GetDataBindings(bankEdit), GetLookupValue(21264), currentDocument, GetLookupValue(124292));
            AddDataBinding(GetDataBindings(comboBoxEdit1), GetLookupValue(21264), currentDocument, GetLookupValue(124304));
            AddDataBinding(GetDataBindings(comboBoxEdit7), GetLookupValue(21264), currentDocument, GetLookupValue(124320));
            AddDataBinding(GetDataBindings(comboBoxEdit10), GetLookupValue(21264), currentDocument, GetLookupValue(124332));
            AddDataBinding(GetDataBindings(descriptionMemo), GetLookupValue(21264), currentDocument, GetLookupValue(21360));
        }

        private void SaveDocument(object sender, EventArgs e)
        {
            try
            {
                // An empty id marks a record never saved, so it gets a new id, creator and modifier
                // get the same user and a fresh version of 0; a saved record keeps its creator.
                if (IsTextEmpty(GetNcpId(currentDocument)))
                {
                    // The Replace call removes the dashes from the GUID, leaving 32 hex digits;
                    // for example, 3f2504e0-4f89-11d3-9a0c-0305e82c3301 becomes
                    // 3f2504e04f8911d39a0c0305e82c3301.
                    currentDocument.ID = Guid.NewGuid().ToString().Replace("-", "");
                    SetCreatedBy(currentDocument, GetUserName(GetCurrentUser()));
                    SetCreatedDate(currentDocument, GetCurrentTime());
                    SetModifiedBy(currentDocument, GetUserName(GetCurrentUser()));
                    SetModifiedDate(currentDocument, GetCurrentTime());
                    SetVersion(currentDocument, 0);
                }
                else
                {
                    SetModifiedBy(currentDocument, GetUserName(GetCurrentUser()));
                    SetModifiedDate(currentDocument, GetCurrentTime());
                    // The version counts saves: it is 0 after the first save, 1 after the second,
                    // and so on. All these fields are set on currentDocument before the save call,
                    // so if that call throws they stay changed, and the next attempt takes this
                    // branch.
                    SetVersion(currentDocument, GetVersion(currentDocument) + 1);
                }
                // Dwid is overwritten from GetDwInfo on every save, for new records and saved ones
                // alike.
                SetDwid(currentDocument, GetBdwxxDwid(GetDwInfo()));
                // This single generic call persists currentDocument in both branches above.
                RENNETIA.NHDBHelper.SaveOrUpdate<NcpCheckDocument>(currentDocument);
                // The confirmation appears only when the save returns without throwing.
                ShowMessage(GetLookupValue(21428));
            }
            catch (Exception ex)
            {
                // Any exception from stamping the fields or from the save ends up here. The form
                // stays open, and the user sees the error dialog instead of the confirmation.
                ShowErrorDialog(ex);
            }
        }

        private void CloseForm(object sender, EventArgs e)
        {
            // Hands off to the CloseForm overload that takes a form; the event-handler signature
            // is what sets this one apart.
            CloseForm(this);
        }

        private void OpenReport(object sender, EventArgs e)
        {
            // A report needs a saved record, so a null document or an empty id shows a message and
            // stops here. A new document must therefore go through SaveDocument first.
            if (currentDocument == null || IsTextEmpty(GetNcpId(currentDocument)))
            {
                ShowMessage(GetLookupValue(33846));
                return;
            }
            // The two lookup values are cast to string, so the cast throws if either lookup
            // returns another type. The current document object itself is handed to the new form.
            ShowControl(new App.Documents.DocumentForm((string)GetLookupValue(58888), (string)GetLookupValue(68088), currentDocument));
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, that is, through
            // Dispose() and not a finalizer. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

}
}
