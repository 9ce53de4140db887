/*
 * Event handlers for a partial inquiry form. They let the user add, edit or remove one check
 * object, shown as a single-row grid, and switch which grid columns are visible from the picker's
 * text. They also open sub-template dialogs for fields of the current record and print a one-page
 * form. The handlers share two fields: currentRecord, the document being worked on, and
 * currentCheck, the selected check object. The add and edit dialogs are what set currentCheck, and
 * printing reads both fields to place text at fixed millimetre positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using RENNETIA.Template.SubTemplate;
using TelriRa;
using DWWSIServiceCloud;
using DevExpress.XtraGrid.Columns;
using RENNETIA.CheckObjectManage;
namespace App.Enforcement.Inspection
{
    public partial class BasicInfoInquiryForm : DevExpress.XtraEditors.XtraForm
    {
        private void btnAddCheckObject_Click(object sender, EventArgs e)
        {
            // The picker's current text goes to the dialog, so the new object is created for the
            // category now selected.
            CheckObjectForm checkObjectForm = new CheckObjectForm(pickComboBox.Text);
            if (checkObjectForm.ShowDialog() == DialogResult.OK)
            {
                // currentCheck is what printing and editing read later; the grid is bound to a new
                // one-item list, so at most one object is ever shown.
                currentCheck = checkObjectForm.checkObject;
                this.checkGrid.DataSource = new List<CheckObject>() { checkObjectForm.checkObject };
                checkGrid.Refresh();
            }
        }

        private void btnRemoveCheckObject_Click(object sender, EventArgs e)
        {
            SetPartyId(currentRecord, "");

            // Unbinding the grid empties it; this method does not change currentCheck.
            this.checkGrid.DataSource = null;

        }

        private void cmbXXLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateGridColumns();
        }

        /// <summary>
        /// The visible columns depend on the picker text: "自然人" shows only the action column, and
        /// "企业" shows the detail, checked and remark columns. Any other text leaves captions and
        /// visibility as they were.
        /// </summary>
        private void UpdateGridColumns()
        {
            if (pickComboBox.Text == "自然人")
            {
                dateColumn.Caption = (string)LookupValue(21448);
                actionColumn.Visible = true;
                detailColumn.Visible = false;
                checkedColumn.Visible = false;
                remarkColumn.Visible = false;
            }
            else if (pickComboBox.Text == "企业")
            {
                dateColumn.Caption = (string)LookupValue(21468);
                actionColumn.Visible = false;
                detailColumn.Visible = true;
                checkedColumn.Visible = true;
                remarkColumn.Visible = true;
            }
        }

        private void btnShebei_Click(object sender, EventArgs e)
        {
            // Each of these buttons opens a modal sub-template dialog for currentRecord. The
            // buttons differ only in the event type and the FieldName it edits, here GZS; the
            // other two use CFYJJNR and GZSS.
            new SubTemplateForm(new RENNETIA.Template.SubTemplate.Event.JYCX.GZSXWSEvent() { FlowLevel = "结婚公证类", MenuCode = "公证书", FieldName = "GZS", docObj = currentRecord }).ShowDialog();
        }

        private void btnCFYJJNR_Click(object sender, EventArgs e)
        {
            new SubTemplateForm(new RENNETIA.Template.SubTemplate.Event.JYCX.NumberedItemEvent() { FlowLevel = "结婚公证类", MenuCode = "公证书", FieldName = "CFYJJNR", docObj = currentRecord }).ShowDialog();
        }

        private void btnWFSS_Click(object sender, EventArgs e)
        {
            new SubTemplateForm(new RENNETIA.Template.SubTemplate.Event.JYCX.WFSSWSEvent() { FlowLevel = "结婚公证类", MenuCode = "公证书", FieldName = "GZSS", docObj = currentRecord }).ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a current record that has a basic id; otherwise a looked-up message
            // is shown and no dialog opens.
            if (currentRecord != null && !string.IsNullOrEmpty((string)GetBasicId(currentRecord)))
            {
                PrintDocument printDocument = new PrintDocument();
                // Only this handler draws; because it never sets HasMorePages, each print job is
                // one page.
                printDocument.PrintPage += new PrintPageEventHandler(p_PrintPage);
                PrintDialog dialog = new PrintDialog();
                dialog.Document = printDocument;
                DialogResult result = dialog.ShowDialog();

                if (result.Equals(DialogResult.OK))
                {
                    // Print runs only if the user confirms the print dialog, and it uses the
                    // printer chosen there.
                    printDocument.Print();
                }
            }
            else
            {
                ShowMessage(LookupValue(33846));
            }
        }

        void p_PrintPage(object sender, PrintPageEventArgs e)
        {
            // From here on every coordinate and rectangle is in millimetres.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            float lftMargin = 60;

            string unitName = (string)GetUnitName(GetUnitInfo());
            int titleLeft = 0;
            if (!string.IsNullOrEmpty(unitName))
            {
                // Centres the title on x = 105 mm, taking each character as about 11 mm wide,
                // using integer arithmetic. For example, 10 characters gives 105 - 110 / 2 = 50. A
                // name longer than 19 characters gives a negative start.
                titleLeft = 105 - GetTextLength(unitName) * 11 / 2;
            }
            Font f26 = new Font("黑体", 26, FontStyle.Bold);
            e.Graphics.DrawString(TextOrPlaceholder(unitName), f26, Brushes.Black, titleLeft, 18, new StringFormat());

            Font f14 = new Font("幼圆", 14);
            Font f12 = new Font("幼圆", 12);

            // The document number joins the record's code, category, year and serial number with
            // looked-up separator texts. Concat turns null parts into nothing rather than failing.
            string docNumber = string.Concat(new object[] { GetBasicCode(currentRecord), GetBasicCategory(currentRecord), LookupValue(33918), GetBasicYear(currentRecord), LookupValue(33928), GetSerialNumber(currentRecord), LookupValue(31764) });
            int numberLeft = 0;
            if (!string.IsNullOrEmpty(docNumber))
            {
                // Ends the number near x = 195 mm, taking each character as 5 mm wide; for
                // example, 20 characters start at 195 - 100 = 95.
                numberLeft = 195 - GetTextLength(docNumber) * 5;
            }
            e.Graphics.DrawString(docNumber, f14, Brushes.Black, numberLeft, 40, new StringFormat());

            RectangleF rect;
            // The layout depends on the check object's category. "企业" puts company, responsible
            // person, address and phone in their boxes and fills the person-only spots with the
            // placeholder text. Every other category does the reverse.
            if ((string)GetCheckCategory(currentCheck) == "企业")
            {
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 80, 50, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 145, 50, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 62, 64, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 90, 64, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 132, 64, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 62, 77, new StringFormat());
                // Rectangles let long values wrap inside a fixed box, where a bare point would let
                // them run on.
                rect = new RectangleF(lftMargin, 88, 55, 15);
                e.Graphics.DrawString(TextOrPlaceholder((string)GetCompanyName(currentCheck)), f14, Brushes.Black, rect, new StringFormat());
                e.Graphics.DrawString(TextOrPlaceholder((string)GetResponsiblePerson(currentCheck)), f14, Brushes.Black, 142, 93, new StringFormat());
                rect = new RectangleF(60, 104, 65, 15);
                e.Graphics.DrawString(TextOrPlaceholder((string)GetAddress(currentCheck)), f14, Brushes.Black, rect, new StringFormat());
                rect = new RectangleF(142, 107, 40, 15);
                e.Graphics.DrawString(TextOrPlaceholder((string)GetPhoneNumber(currentCheck)), f14, Brushes.Black, rect, new StringFormat());
            }
            else
            {
                rect = new RectangleF(lftMargin, 48, 65, 15);
                // Unlike the fields around it, this one is drawn without TextOrPlaceholder, so an
                // empty name leaves the box blank.
                e.Graphics.DrawString((string)GetCompanyName(currentCheck), f14, Brushes.Black, rect, new StringFormat());
                rect = new RectangleF(142, 50, 40, 15);
                e.Graphics.DrawString(TextOrPlaceholder((string)GetPhoneNumber(currentCheck)), f14, Brushes.Black, rect, new StringFormat());
                e.Graphics.DrawString(TextOrPlaceholder((string)GetGender(currentCheck)), f14, Brushes.Black, 62, 64, new StringFormat());
                e.Graphics.DrawString(string.Concat(TextOrPlaceholder((string)GetAge(currentCheck)), LookupValue(33934)), f14, Brushes.Black, 90, 64, new StringFormat());
                e.Graphics.DrawString(TextOrPlaceholder((string)GetIdCardNumber(currentCheck)), f14, Brushes.Black, 130, 64, new StringFormat());
                rect = new RectangleF(60, 74, 123, 15);
                e.Graphics.DrawString(TextOrPlaceholder((string)GetAddress(currentCheck)), f14, Brushes.Black, rect, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, lftMargin, 91, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 145, 93, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 63, 108, new StringFormat());
                e.Graphics.DrawString((string)LookupValue(30074), f14, Brushes.Black, 145, 110, new StringFormat());
            }

            // These three blocks share the same 36 mm left edge and 148 mm width and are stacked
            // from y = 120. The punishment basis has its line ending trimmed before it is drawn.
            rect = new RectangleF(36, 120, 148, 40);
            e.Graphics.DrawString((string)FormatValue(GetViolationSummary(currentRecord)), f12, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(36, 170, 148, 30);
            e.Graphics.DrawString((string)TrimLineEnding(FormatValue(GetPunishmentBasis(currentRecord))), f12, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(36, 198, 148, 45);
            e.Graphics.DrawString((string)FormatValue(GetTimeLimit(currentRecord)), f12, Brushes.Black, rect, new StringFormat());

            if (!string.IsNullOrEmpty((string)GetEnforcer(currentRecord)))
            {
                // The enforcer field is a comma-separated list. Only the first two entries are
                // printed, each mapped to its certificate text. The second entry is trimmed so "a,
                // b" still finds "b".
                string[] enforcers = ((string)GetEnforcer(currentRecord)).Split(new char[] { ',' });
                if (enforcers.Length != 0)
                {
                    e.Graphics.DrawString(TextOrPlaceholder((string)LookupEnforcerCertificate(enforcers[0])), f14, Brushes.Black, 65, 246, new StringFormat());
                    if (enforcers.Length >= 2)
                    {
                        e.Graphics.DrawString(TextOrPlaceholder((string)LookupEnforcerCertificate(enforcers[1].Trim())), f14, Brushes.Black, 102, 246, new StringFormat());
                    }
                }
            }
            e.Graphics.DrawString((string)GetOnlineSubmitFlag(currentRecord), f14, Brushes.Black, 145, 254, new StringFormat());

            // The basic date is split into year, month and day, each drawn at its own x on the
            // same line.
            DateTime date = ParseDateTime(GetBasicDate(currentRecord));
            e.Graphics.DrawString(date.Year.ToString(), f14, Brushes.Black, 145, 244, new StringFormat());
            e.Graphics.DrawString(date.Month.ToString(), f14, Brushes.Black, 161, 244, new StringFormat());
            e.Graphics.DrawString(date.Day.ToString(), f14, Brushes.Black, 171, 244, new StringFormat());
        }

        /// <summary>
        /// Returns the text itself when it is non-empty; for null or empty text it returns the
        /// looked-up placeholder, so printed slots are never left blank.
        /// </summary>
        private string TextOrPlaceholder(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return (string)LookupValue(30074);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditCheckObjectForm checkObjectForm;
            // Editing needs a current check object with an id; otherwise the click does nothing.
            if (currentCheck != null && !string.IsNullOrEmpty((string)GetCheckObjectId(currentCheck)))
            {
                checkObjectForm = new EditCheckObjectForm((string)GetCheckObjectId(currentCheck));
                if (checkObjectForm.ShowDialog() == DialogResult.OK)
                {
                    // The edited object replaces currentCheck and is rebound as the grid's only
                    // row, the same way adding one does.
                    currentCheck = checkObjectForm.checkObject;
                    this.checkGrid.DataSource = new List<CheckObject>() { currentCheck };
                    checkGrid.Refresh();
                }
            }
        }
    }
}
