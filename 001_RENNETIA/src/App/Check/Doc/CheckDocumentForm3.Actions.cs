/*
 * Event handlers for this check-document form work on the shared `document` field: they bind the
 * editor controls to it, save it through NHibernate with audit fields stamped, and open preview or
 * print for it. Bindings push edits into `document`, so saving reads the object rather than the
 * controls. Preview and print both refuse a document whose Id is blank. The Id is only filled in
 * by a save, so a new document must be saved before it can be previewed or printed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA;
using RENNETIA.Check;
using App.Documents;
using NHibernate.Criterion;
using NHibernate;
using Aspose.Cells;
using System.Drawing.Printing;
namespace App.Check.Doc
{
    public partial class CheckDocumentForm3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 绑定字段
        /// </summary>
        private void BindDocumentFields(object sender, EventArgs e)
        {
            // Every line binds the same control property, named by the string at index 21264, to a
            // `document` member named by a second indexed string. This should run once per form,
            // because WinForms rejects a second binding to the same control property.
            WidthBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(21750));
            textEdit01.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124060));
            PreparedByBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(21848));
            ApprovedByBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(21360));
            TitleBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(116526));
            StatusBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(116450));
            IdBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(21924));
            LocationBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(115450));
            ResultBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(22030));
            textEdit02.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(116458));
            DepthBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(105716));
            ReviewDateBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(112608));
            CommentBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(116474));
            HeightBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(116486));
            CurrentBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124586));
            VoltageBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124596));
            PressureBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124610));
            OwnerBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123652));
            ModelBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123700));
            DateBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124816));
            RemarkBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123734));
            ChecklistBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123716));
            SerialBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124570));
            TolerancePlusBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123668));
            HumidityBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123750));
            StartTimeBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123798));
            TemperatureBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124624));
            SupplierBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123814));
            ColorBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124644));
            EndTimeBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(123830));
            StateCombo.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(127686));
            CertificateBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124662));
            ShiftBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124716));
            QuantityBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124696));
            InspectorBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124732));
            ApprovalBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124678));
            BatchBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124752));
            ToleranceMinusBox.DataBindings.Add((string)GetItemByIndex(21264), document, (string)GetItemByIndex(124768));
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveDocument(object sender, EventArgs e)
        {
            try
            {
                // A blank Id marks a document that has never been saved, so it takes the creation
                // branch.
                if (IsNullOrBlank(GetId(document)))
                {
                    // The text returned for index 21422 is removed from the new GUID string before
                    // the result becomes the Id.
                    string newId = CreateNewGuid().ToString();
                    SetId(document, ReplaceText(newId, GetItemByIndex(21422), ""));
                    // On creation the creator and the modifier are the same current user. The two
                    // timestamps come from separate clock reads, so they can differ slightly.
                    SetCreatedBy(document, GetUserCode(GetCurrentUser()));
                    SetCreatedByName(document, GetUserName(GetCurrentUser()));
                    SetCreatedDate(document, GetCurrentDateTime());
                    SetModifiedBy(document, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(document, GetUserName(GetCurrentUser()));
                    SetModifiedDate(document, GetCurrentDateTime());
                    // New documents start at revision 0 and rise by one on each later save.
                    SetRevision(document, 0);
                }
                else
                {
                    // Existing documents keep their creator fields and only have the modifier
                    // fields refreshed.
                    SetModifiedBy(document, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(document, GetUserName(GetCurrentUser()));
                    SetModifiedDate(document, GetCurrentDateTime());
                    // For example, a document loaded at revision 2 is stored as revision 3.
                    SetRevision(document, GetRevision(document) + 1);
                }
                // The unit code is overwritten on every save, in both branches, from the current
                // unit information.
                SetUnitCode(document, GetUnitCode(GetUnitInfo()));
                // One call covers both the insert case and the update case, because the branches
                // above only differ in the fields they stamp.
                NHDBHelper.SaveOrUpdate<CheckDocument>(document);
                MessageHelper.ShowTips((string)GetItemByIndex(21428));
            }
            catch (Exception ex)
            {
                // Any failure in stamping or persisting lands here, and the success tip is not
                // shown. Fields already stamped stay on the in-memory document, so saving again
                // raises the revision again.
                ExceptionDeal(ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            // Closing the form discards any edits not yet saved, because nothing here saves
            // automatically.
            this.Close();
        }
        
        /// <summary>
        /// 打印预览
        /// </summary>
        private void ShowViewer(object sender, EventArgs e)
        {
            // A null document and an unsaved one are handled the same way: a tip is shown and
            // nothing opens.
            if (document == null || IsNullOrBlank(GetId(document)))
            {
                MessageHelper.ShowTips((string)GetItemByIndex(33846));
                return;
            }
            // The preview opens as a modal window, which blocks this form until it is closed, and
            // it receives the bound document along with two indexed strings.
            new DocumentForm((string)GetItemByIndex(58888), (string)GetItemByIndex(2576), document).ShowDialog();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintDocument(object sender, EventArgs e)
        {
            // This uses the same guard as the preview, so only a saved document can be printed.
            if (document == null || IsNullOrBlank(GetId(document)))
            {
                MessageHelper.ShowTips((string)GetItemByIndex(33846));
                return;
            }
            PrintDocument pd = new PrintDocument();
            // OnPrintPage draws the pages. It must be attached before Print is called, or nothing
            // is rendered.
            pd.PrintPage += new PrintPageEventHandler(this.OnPrintPage);
            PrintDialog ppd = new PrintDialog();
            // Attaching the document lets the dialog write the chosen printer settings into it.
            ppd.Document = pd;
            // Print runs only when the user confirms. Cancelling the dialog leaves the print job
            // unsent.
            if (ppd.ShowDialog() == DialogResult.OK)
            {
                pd.Print();
            }
        }

    }
}
