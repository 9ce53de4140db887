/*
 * Event handlers for a form that edits one check document, all working on the shared currentDoc
 * field. One handler binds every editor to a member of that document, so edits flow straight into
 * it. Saving stamps audit fields and a version on the document before persisting it. Report and
 * print both refuse a document with no record id, so the document must be saved before either can
 * run.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using App.Documents;

namespace App.Check.Doc
{
    public partial class CheckDocBindingForm : XtraForm
    {
        private void ValidateInputs(object a, EventArgs b)
        {
            // Each call binds one control with the same first looked-up argument and currentDoc as
            // the source; only the second index changes, choosing the member the control shows.
            Action<Control, int> bind = (control, member) =>
                AddDataBinding(GetControlDataBindings(control), LookupByIndex(21264), currentDoc, LookupByIndex(member));

            bind(startDateEdit, 21750);
            bind(txtCustomer, 124060);
            bind(signatureEdit, 21848);
            bind(pageCountEdit, 21360);
            bind(remarksEdit, 116526);
            bind(codeEdit, 116450);
            bind(caseNumberEdit, 21924);
            bind(noteEdit, 115450);
            bind(serialEdit, 22030);
            bind(amountEdit, 116458);
            bind(statusEdit, 105716);
            bind(issuerEdit, 112608);
            bind(reasonEdit, 116474);
            bind(endDateEdit, 116486);
            bind(limitEdit, 124586);
            bind(txtHumidity, 124596);
            bind(commentEdit, 124610);
            bind(emailEdit, 123652);
            bind(ownerEdit, 123700);
            bind(phoneEdit, 124816);
            bind(titleEdit, 123734);
            bind(dateEdit, 123716);
            bind(addressEdit, 124570);
            bind(quantityEdit, 123668);
            bind(keyEdit, 123750);
            bind(reviewerEdit, 123798);
            bind(txtShift, 124624);
            bind(referenceEdit, 123814);
            bind(approverEdit, 124644);
            bind(checkerEdit, 123830);
            bind(categoryComboBox, 127686);
            bind(stateEdit, 124662);
            bind(txtIssuedBy, 124716);
            bind(cityEdit, 124696);
            bind(deptEdit, 124732);
            bind(regionEdit, 124678);
            bind(countryEdit, 124752);
            bind(txtFooterRef, 124768);
        }

        private void SaveRecord(object a, EventArgs b)
        {
            try
            {
                // An empty record id marks a document that has never been saved, so it gets a new
                // identifier, creator and modifier stamps, and version 0.
                if (IsNullOrEmptyString(ReadDocRecordId(this.currentDoc)))
                {
                    Guid id = NewGuid();
                    string idText = id.ToString();
                    // The identifier is the new GUID's text with every occurrence of the looked-up
                    // substring removed.
                    WriteDocIdentifier(this.currentDoc, ReplaceText(idText, LookupByIndex(21422), ""));
                    WriteCreatedBy(this.currentDoc, ReadUserCode(GetCurrentUser()));
                    WriteCreatedByName(this.currentDoc, ReadUserName(GetCurrentUser()));
                    WriteCreatedDate(this.currentDoc, GetNow());
                    WriteModifiedBy(this.currentDoc, ReadUserCode(GetCurrentUser()));
                    WriteModifiedByName(this.currentDoc, ReadUserName(GetCurrentUser()));
                    WriteModifiedDate(this.currentDoc, GetNow());
                    WriteVersion(this.currentDoc, 0);
                }
                else
                {
                    // On a saved document only the modifier stamps change and the version goes up
                    // by one: a document saved three times in all ends at version 2.
                    WriteModifiedBy(this.currentDoc, ReadUserCode(GetCurrentUser()));
                    WriteModifiedByName(this.currentDoc, ReadUserName(GetCurrentUser()));
                    WriteModifiedDate(this.currentDoc, GetNow());
                    WriteVersion(this.currentDoc, ReadVersion(this.currentDoc) + 1);
                }
                // This runs on both branches, so every save refreshes this code from the current
                // info.
                WriteDwCode(this.currentDoc, ReadDwCode(GetDwInfo()));
                // The stamps above are already written to currentDoc, so if this call throws they
                // stay changed in memory while ShowError reports the failure and the success
                // message is skipped.
                NHDBHelper.SaveOrUpdate<CheckDocument>(this.currentDoc);
                ShowMessage(LookupByIndex(21428));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void CloseForm(object a, EventArgs b)
        {
            this.Close();
        }

        private void ShowReport(object a, EventArgs b)
        {
            if (null == currentDoc || IsNullOrEmptyString(ReadDocRecordId(currentDoc)))
            {
                ShowMessage(LookupByIndex(33846));
                return;
            }
            OpenForm(new DocumentForm(LookupByIndex(58888), LookupByIndex(2576), currentDoc));
        }

        private void PrintRecord(object a, EventArgs b)
        {
            if (null == currentDoc || IsNullOrEmptyString(ReadDocRecordId(currentDoc)))
            {
                ShowMessage(LookupByIndex(33846));
                return;
            }
            // The PrintPage handler draws the content; Print runs only if the dialog returns OK,
            // so cancelling prints nothing.
            PrintDocument ps = new PrintDocument();
            ps.PrintPage += new PrintPageEventHandler(PrintPage);
            PrintDialog pd = new PrintDialog();//创建打印对话框对象
            pd.Document = ps;//把文本文档对象指派给打印机对话框
            DialogResult c = pd.ShowDialog();
            if (c.Equals(DialogResult.OK))
            {
                ps.Print();//启动打印操作
            }
        }
    }
}
