/*
 * Event handlers for a WinForms inspection form. They keep the chosen check object
 * (`checkObject`), its one-row grid and the party id stored on `basicInfo` in step, and switch
 * grid columns by the category in `filterComboBox`. They also open template sub-forms that work on
 * `basicInfo`, and print a one-page notice. For printing, `OnPrintClick` checks that `basicInfo`
 * has an id and asks for a printer. `PrintPage` then draws every field at fixed millimetre
 * positions from `basicInfo` and `checkObject`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.CheckObjectManage;
using RENNETIA.Template.SubTemplate;
using RENNETIA.Template.SubTemplate.Event.JYCX;
using TelriRa;
namespace App.Enforcement.Inspection
{
    public partial class InspectionInfoForm : DevExpress.XtraEditors.XtraForm
    {
        #region 事件管理
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The picker is opened with the current category text from `filterComboBox`; on OK the
            // selection becomes both the form's `checkObject` and the grid's only row.
            CheckObjectForm frmc = new CheckObjectForm(filterComboBox.Text);
            if (frmc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                checkObject = (CheckObject)GetFormParty(frmc);
                checkObjectGrid.DataSource = new List<CheckObject>() { (CheckObject)GetFormParty(frmc) };
                RefreshGridData(checkObjectGrid);
            }
        }
        /// <summary>
        /// 清除当事人
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            // All three places holding the party are reset together, so printing and editing do
            // not act on a party that was cleared.
            SetPartyId(basicInfo, "");
            checkObject = null;
            checkObjectGrid.DataSource = null;
        }
        private void InspectionInfoForm_Load(object sender, EventArgs e)
        {
            ApplyColumnVisibility();
        }
        /// <summary>
        /// 根据所选类别设置列的标题与显示
        /// </summary>
        private void ApplyColumnVisibility()
        {
            // These two checks are independent. If the text matches neither lookup value, captions
            // and visibility stay as they already were.
            if (filterComboBox.Text == (string)LookupValue(21440))
            {
                nameColumn.Caption = (string)LookupValue(21448);
                unitColumn.Visible = true;
                dateColumn2.Visible = false;
                itemsColumn.Visible = false;
                remarkColumn.Visible = false;
            }
            if (filterComboBox.Text == (string)LookupValue(21460))
            {
                nameColumn.Caption = (string)LookupValue(21468);
                unitColumn.Visible = false;
                dateColumn2.Visible = true;
                itemsColumn.Visible = true;
                remarkColumn.Visible = true;
            }
        }
        /// <summary>
        /// 选择模板事件
        /// </summary>
        private void OpenReviewTemplate(object sender, EventArgs e)
        {
            // Each template button opens a modal `SubTemplateForm` with the same `WSFL` and
            // `WSMC`, differing only in `FieldName`, and passes `basicInfo` as `docObj`.
            new SubTemplateForm(new GZSXWSEvent() { WSFL = "J8301", WSMC = "经营异常名录通知书", FieldName = "GZSX", docObj = basicInfo }).ShowDialog();
        }
        /// <summary>
        /// 选择模板事件
        /// </summary>
        private void OpenFundsTemplate(object sender, EventArgs e)
        {
            new SubTemplateForm(new NumberedItemEvent() { WSFL = "J8301", WSMC = "经营异常名录通知书", FieldName = "CFYJNR", docObj = basicInfo }).ShowDialog();
        }
        /// <summary>
        /// 选择模板事件
        /// </summary>
        private void OpenPenaltyTemplate(object sender, EventArgs e)
        {
            new SubTemplateForm(new WFSSWSEvent() { WSFL = "J8301", WSMC = "经营异常名录通知书", FieldName = "WFSS", docObj = basicInfo }).ShowDialog();
        }
        /// <summary>
        /// 打印事件
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            // Printing needs a loaded record with an id; otherwise a lookup message is shown and
            // no dialog opens.
            if (basicInfo == null || IsTextEmpty(GetBasicId(basicInfo)))
            {
                ShowMessage(LookupValue(33846));
                return;
            }
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            // If the user cancels the printer dialog, nothing is printed.
            DialogResult result = printDialog.ShowDialog();
            if (!result.Equals(DialogResult.OK))
            {
                return;
            }
            // `Print` raises `PrintPage`; since that handler never sets `HasMorePages`, exactly
            // one page is produced.
            pd.Print();
        }
        /// <summary>
        /// 输出打印文件
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // From here on every coordinate and size is in millimetres.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            float left = 60f;
            RectangleF rect;

            string unitName = (string)GetUnitName(GetUnitInfo());
            int titleX = 0;
            if (!IsTextEmpty(unitName))
            {
                // The title's width is estimated at 11 mm per character and half of it is
                // subtracted, so its middle sits near x = 105. Integer maths applies: 9 characters
                // give 105 - 99/2 = 105 - 49 = 56. With an empty name the title starts at x = 0.
                titleX = 105 - GetTextLength(unitName) * 11 / 2;
            }
            Font titleFont = new Font((string)LookupValue(33898), 26f, FontStyle.Bold);
            e.Graphics.DrawString(EmptyIfNull(unitName), titleFont, Brushes.Black, titleX, 18f, new StringFormat());

            Font textFont = new Font((string)LookupValue(33910), 14f);
            Font contentFont = new Font((string)LookupValue(33910), 12f);

            // The document number is joined from code, category, year and serial number, with
            // lookup strings between the parts.
            string docNumber = string.Concat(new object[] { GetBasicCode(basicInfo), GetBasicCategory(basicInfo), LookupValue(33918), GetBasicYear(basicInfo), LookupValue(33928), GetSerialNumber(basicInfo), LookupValue(31764) });
            int docNumberX = 0;
            if (!IsTextEmpty(docNumber))
            {
                // This estimates 5 mm per character and right-aligns the number so it ends near x
                // = 195; a 20-character number starts at 195 - 100 = 95.
                docNumberX = 195 - GetTextLength(docNumber) * 5;
            }
            e.Graphics.DrawString(docNumber, textFont, Brushes.Black, docNumberX, 40f, new StringFormat());

            // The party's category is compared with the same lookup value `ApplyColumnVisibility`
            // uses. That category fills the company, responsible-person, address and phone slots
            // and puts `___` in the other slots. Any other category fills gender, age, ID number
            // and address instead and leaves the company slots as `___`.
            if ((string)GetCheckCategory(checkObject) == (string)LookupValue(21440))
            {
                e.Graphics.DrawString("___", textFont, Brushes.Black, 80f, 50f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 145f, 50f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 62f, 64f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 90f, 64f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 132f, 64f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 62f, 77f, new StringFormat());
                // Text drawn into a `RectangleF` wraps inside that box, so long names and
                // addresses stay within their area instead of running across the page.
                rect = new RectangleF(left, 88f, 55f, 15f);
                e.Graphics.DrawString(EmptyIfNull((string)GetCompanyName(checkObject)), textFont, Brushes.Black, rect, new StringFormat());
                e.Graphics.DrawString(EmptyIfNull((string)GetResponsiblePerson(checkObject)), textFont, Brushes.Black, 142f, 93f, new StringFormat());
                rect = new RectangleF(60f, 104f, 65f, 15f);
                e.Graphics.DrawString(EmptyIfNull((string)GetAddress(checkObject)), textFont, Brushes.Black, rect, new StringFormat());
                rect = new RectangleF(142f, 107f, 40f, 15f);
                e.Graphics.DrawString(EmptyIfNull((string)GetPhoneNumber(checkObject)), textFont, Brushes.Black, rect, new StringFormat());
            }
            else
            {
                rect = new RectangleF(left, 48f, 65f, 15f);
                e.Graphics.DrawString((string)GetCompanyName(checkObject), textFont, Brushes.Black, rect, new StringFormat());
                rect = new RectangleF(142f, 50f, 40f, 15f);
                e.Graphics.DrawString(EmptyIfNull((string)GetPhoneNumber(checkObject)), textFont, Brushes.Black, rect, new StringFormat());
                e.Graphics.DrawString(EmptyIfNull((string)GetGender(checkObject)), textFont, Brushes.Black, 62f, 64f, new StringFormat());
                // The age gets a lookup suffix appended; an empty age still prints as `___`
                // followed by the suffix.
                e.Graphics.DrawString(string.Concat(EmptyIfNull((string)GetAge(checkObject)), LookupValue(33934)), textFont, Brushes.Black, 90f, 64f, new StringFormat());
                e.Graphics.DrawString(EmptyIfNull((string)GetIdCardNumber(checkObject)), textFont, Brushes.Black, 130f, 64f, new StringFormat());
                rect = new RectangleF(60f, 74f, 123f, 15f);
                e.Graphics.DrawString(EmptyIfNull((string)GetAddress(checkObject)), textFont, Brushes.Black, rect, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, left, 91f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 145f, 93f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 63f, 108f, new StringFormat());
                e.Graphics.DrawString("___", textFont, Brushes.Black, 145f, 110f, new StringFormat());
            }

            // The three body texts share x = 36 and a width of 148 mm, and differ only in top and
            // height. Only the second is also passed through `TrimLineEnding` after `FormatValue`.
            rect = new RectangleF(36f, 120f, 148f, 40f);
            e.Graphics.DrawString((string)FormatValue(GetViolationSummary(basicInfo)), contentFont, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(36f, 170f, 148f, 30f);
            e.Graphics.DrawString((string)TrimLineEnding(FormatValue(GetPunishmentBasis(basicInfo))), contentFont, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(36f, 198f, 148f, 45f);
            e.Graphics.DrawString((string)FormatValue(GetTimeLimit(basicInfo)), contentFont, Brushes.Black, rect, new StringFormat());

            if (!IsTextEmpty(GetEnforcer(basicInfo)))
            {
                // The enforcer field is comma-separated and only its first two entries are
                // printed. For "a, b, c" the entries are "a", " b" and " c"; the second is trimmed
                // to "b" before lookup, and "c" is ignored.
                string[] officers = ((string)GetEnforcer(basicInfo)).Split(new char[] { ',' });
                if (officers.Length != 0)
                {
                    e.Graphics.DrawString(EmptyIfNull((string)LookupEnforcerCertificate(officers[0])), textFont, Brushes.Black, 65f, 246f, new StringFormat());
                    if (officers.Length >= 2)
                    {
                        e.Graphics.DrawString(EmptyIfNull((string)LookupEnforcerCertificate(officers[1].Trim())), textFont, Brushes.Black, 102f, 246f, new StringFormat());
                    }
                }
            }
            e.Graphics.DrawString((string)GetOnlineSubmitFlag(basicInfo), textFont, Brushes.Black, 145f, 254f, new StringFormat());

            // The record date is split into year, month and day, each drawn at its own x position
            // on the same line.
            DateTime penaltyDate = ParseDateTime(GetBasicDate(basicInfo));
            e.Graphics.DrawString(penaltyDate.Year.ToString(), textFont, Brushes.Black, 145f, 244f, new StringFormat());
            e.Graphics.DrawString(penaltyDate.Month.ToString(), textFont, Brushes.Black, 161f, 244f, new StringFormat());
            e.Graphics.DrawString(penaltyDate.Day.ToString(), textFont, Brushes.Black, 171f, 244f, new StringFormat());
        }
        /// <summary>
        /// 内容为空时返回占位符
        /// </summary>
        private string EmptyIfNull(string s)
        {
            // Empty values print as the `___` placeholder so a blank slot still shows a line on
            // the form.
            if (!IsTextEmpty(s))
                return s;
            else
                return "___";
        }
        /// <summary>
        /// 设置相关人员
        /// </summary>
        private void OnEditClick(object sender, EventArgs e)
        {
            // Editing needs a selected object that has an id. Without one, the click does nothing.
            if (checkObject != null && !IsTextEmpty(GetCheckObjectId(checkObject)))
            {
                EditCheckObjectForm frmc = new EditCheckObjectForm((string)GetCheckObjectId(checkObject));
                if (frmc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The object returned by the dialog replaces the old one and becomes the
                    // grid's only row.
                    checkObject = frmc.checkObject;
                    checkObjectGrid.DataSource = new List<CheckObject>() { checkObject };
                    RefreshGridData(checkObjectGrid);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are disposed only on an explicit dispose, not from a
            // finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
