/*
 * Handlers for a sampling-sheet form that share the sampleSheet field. Saving stamps audit fields
 * and a version onto sampleSheet, then persists it through NHDBHelper.SaveOrUpdate; a new id is
 * assigned only on the first save. Printing and opening the document view both refuse to run until
 * sampleSheet exists and has a non-empty id, so a sheet must be saved first. PrintPage draws the
 * sheet's values in millimetres onto a single page, using ValueOrDefault for blank fields and a
 * date taken from checkProductDoc.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA;
using System.Drawing.Printing;
using App.Documents;

namespace App.Check.Doc
{
    /// <summary>
    /// 抽样单界面
    /// </summary>
    public partial class CHOUYANGDANForm : DevExpress.XtraEditors.XtraForm
    {
        private void HandleSave(object sender, EventArgs e)
        {
            try
            {
                // An empty id marks a sheet that has never been saved, so it gets creation stamps
                // and version 0; any later save only refreshes the modified stamps and bumps the
                // version.
                if (IsEmptyText(GetSamplingSheetId(sampleSheet)))
                {
                    // The new id is a GUID with the characters from ProvideValueByIndex(21422)
                    // removed, so its format depends on that value.
                    SetSamplingSheetId(sampleSheet, ReplaceText(CreateGuid().ToString(), ProvideValueByIndex(21422), ""));
                    // Only the date part of the current time is kept, so two saves on the same day
                    // record the same created and modified date.
                    SetSamplingSheetCreatedDate(sampleSheet, GetCurrentTime().Date);
                    SetSamplingSheetCreatedByName(sampleSheet, GetUserName(GetCurrentUser()));
                    SetSamplingSheetCreatedBy(sampleSheet, GetUserCode(GetCurrentUser()));
                    SetSamplingSheetModifiedBy(sampleSheet, GetUserCode(GetCurrentUser()));
                    SetSamplingSheetModifiedDate(sampleSheet, GetCurrentTime().Date);
                    SetSamplingSheetModifiedByName(sampleSheet, GetUserName(GetCurrentUser()));
                    // A new sheet starts at version 0; the first re-save takes it to 1, the next
                    // to 2.
                    SetSamplingSheetVersion(sampleSheet, 0);
                }
                else
                {
                    SetSamplingSheetModifiedBy(sampleSheet, GetUserCode(GetCurrentUser()));
                    SetSamplingSheetModifiedDate(sampleSheet, GetCurrentTime().Date);
                    SetSamplingSheetModifiedByName(sampleSheet, GetUserName(GetCurrentUser()));
                    // Each save after the first adds one to the stored version, e.g. 3 becomes 4.
                    SetSamplingSheetVersion(sampleSheet, GetSamplingSheetVersion(sampleSheet) + 1);
                }

                // Set in both branches, so every save overwrites the unit id with the current unit
                // info.
                SetSamplingSheetUnitId(sampleSheet, GetUnitInfoId(GetUnitInfo()));
                // Any exception from the stamping or the save goes to ShowError, and the success
                // message is shown only if SaveOrUpdate returns; stamps already set remain on
                // sampleSheet.
                NHDBHelper.SaveOrUpdate(sampleSheet);
                ShowMessage(ProvideValueByIndex(21428));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void Print2(object sender, EventArgs e)
        {
            // Same guard as ValidateAndNotify: a null or never-saved sheet shows a message and
            // nothing is printed.
            if (sampleSheet == null || IsEmptyText(GetSamplingSheetId(sampleSheet)))
            {
                ShowMessage(ProvideValueByIndex(33846));
                return;
            }

            DialogResult result;
            PrintDocument print = new PrintDocument();
            // PrintPage does not set HasMorePages, so each print job produces exactly one page.
            print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
            // The dialog edits this document's printer settings, so the printer chosen there is
            // the one Print uses; cancelling skips printing.
            dialog.Document = print;
            result = dialog.ShowDialog();
            if (result.Equals(DialogResult.OK))
            {
                print.Print();
            }
        }

        private void CloseForm(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ValidateAndNotify(object sender, EventArgs e)
        {
            if (sampleSheet == null || IsEmptyText(GetSamplingSheetId(sampleSheet)))
            {
                ShowMessage(ProvideValueByIndex(33846));
                return;
            }

            // The view is handed the live sampleSheet object together with two strings from the
            // provider.
            ShowControl(new DocumentForm((string)ProvideValueByIndex(58888), (string)ProvideValueByIndex(2510), sampleSheet));
        }

        private void PrintPage(object a, PrintPageEventArgs b)
        {
            // All coordinates and sizes below are millimetres from the page origin.
            b.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // y0 is the current row; fields are drawn in two columns at x+20 (50 mm) and x+105
            // (135 mm).
            float y0 = 45f;
            float x = 30f;
            float lineHeight = 8f;

            // 10.5-point font whose family name comes from the provider.
            Font font = new System.Drawing.Font((string)ProvideValueByIndex(35636), 10.5F);

            RectangleF rect = new RectangleF();

            // Drawn at a fixed position (125, 35), independent of x and y0.
            b.Graphics.DrawString(ValueOrDefault((string)GetCheckNum(sampleSheet)), font, Brushes.Black, 125f, 35f, new StringFormat());
            // Drawing into a rectangle wraps long text inside a 55 by 12 mm box and clips whatever
            // does not fit.
            rect = new RectangleF(x + 20, y0, 55f, 12f);
            b.Graphics.DrawString(ValueOrDefault((string)GetProductName2(sampleSheet)), font, Brushes.Black, rect, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetSbValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            // Extra gaps follow wrapped rows; tracing the steps, y0 runs 45, 61, 71, 79, 87, 97,
            // 105, 113, 123, 131.
            y0 += lineHeight * 2;
            b.Graphics.DrawString(ValueOrDefault((string)GetCfzbValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetZxbzValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 = y0 + lineHeight + 2;
            b.Graphics.DrawString(ValueOrDefault((string)GetScrqphValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetGgxhValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 += lineHeight;
            b.Graphics.DrawString(ValueOrDefault((string)GetZldjValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetZlbzqValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 += lineHeight;
            b.Graphics.DrawString(ValueOrDefault((string)GetXkdjzhValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetXsdjValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 = y0 + lineHeight + 2;
            b.Graphics.DrawString(ValueOrDefault((string)GetCyddValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetCyfsValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 += lineHeight;
            b.Graphics.DrawString(ValueOrDefault((string)GetCyjsValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetCyslValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 += lineHeight;
            b.Graphics.DrawString(ValueOrDefault((string)GetFzztValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetCcqkValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 = y0 + lineHeight + 2;
            b.Graphics.DrawString(ValueOrDefault((string)GetSydd(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetSyjzrqValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 += lineHeight;
            // Both boxes on this row are 50 mm wide, so long values wrap onto a second line; the
            // next step of 16 mm leaves room for it.
            rect = new RectangleF(x + 20, y0, 50f, 12f);
            b.Graphics.DrawString(ValueOrDefault((string)GetSjdwmcValue(sampleSheet)), font, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(x + 105, y0, 50f, 12f);
            b.Graphics.DrawString(ValueOrDefault((string)GetSjdwdzValue(sampleSheet)), font, Brushes.Black, rect, new StringFormat());
            y0 += lineHeight * 2;
            b.Graphics.DrawString(ValueOrDefault((string)GetSjdwlxrValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetSjdwfrValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            // Spacing is tuned per row: y0 goes 147, then 156, then 171 after the next step.
            y0 = y0 + lineHeight + 1;
            b.Graphics.DrawString(ValueOrDefault((string)GetSjdwybValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetSjdwdhczValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            // Two line heights minus 1 mm clear the two-line boxes above, placing this row at 171
            // mm.
            y0 = y0 + lineHeight * 2 - 1;
            rect = new RectangleF(x + 20, y0, 50f, 12f);
            b.Graphics.DrawString(ValueOrDefault((string)GetScdwmcValue(sampleSheet)), font, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(x + 105, y0, 50f, 12f);
            b.Graphics.DrawString(ValueOrDefault((string)GetScdwdzValue(sampleSheet)), font, Brushes.Black, rect, new StringFormat());
            y0 += lineHeight * 2;
            b.Graphics.DrawString(ValueOrDefault((string)GetScdwybValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetScdwfrValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            y0 += lineHeight;
            b.Graphics.DrawString(ValueOrDefault((string)GetScdwdhValue(sampleSheet)), font, Brushes.Black, x + 20, y0, new StringFormat());
            b.Graphics.DrawString(ValueOrDefault((string)GetScdwczValue(sampleSheet)), font, Brushes.Black, x + 105, y0, new StringFormat());
            // After this step y0 is 209 mm, where a single 80 mm wide box starts at x+75.
            y0 = y0 + lineHeight * 2 - 2;
            rect = new RectangleF(x + 75, y0, 80f, 12f);
            b.Graphics.DrawString(ValueOrDefault((string)GetCyrsmValue(sampleSheet)), font, Brushes.Black, rect, new StringFormat());
            // Jumps five line heights less 3 mm, putting the next field at 246 mm.
            y0 = y0 + lineHeight * 5 - 3;
            b.Graphics.DrawString(ValueOrDefault((string)GetBzValue(sampleSheet)), font, Brushes.Black, x + 5, y0, new StringFormat());
            // Moves back up to 239 mm so the dates print above the last field instead of below it.
            y0 = y0 - lineHeight + 1;

            // The date comes from checkProductDoc, not from sampleSheet.
            DateTime chekDate = ParseDate(GetCheckDate(checkProductDoc));

            // The same date is printed twice, at x+35/48/56 and again at x+122/135/145; month and
            // day are not zero-padded, so May prints as 5.
            b.Graphics.DrawString(chekDate.Year.ToString(), font, Brushes.Black, x + 35, y0, new StringFormat());
            b.Graphics.DrawString(chekDate.Month.ToString(), font, Brushes.Black, x + 48, y0, new StringFormat());
            b.Graphics.DrawString(chekDate.Day.ToString(), font, Brushes.Black, x + 56, y0, new StringFormat());
            b.Graphics.DrawString(chekDate.Year.ToString(), font, Brushes.Black, x + 122, y0, new StringFormat());
            b.Graphics.DrawString(chekDate.Month.ToString(), font, Brushes.Black, x + 135, y0, new StringFormat());
            b.Graphics.DrawString(chekDate.Day.ToString(), font, Brushes.Black, x + 145, y0, new StringFormat());
        }

        /// <summary>
        /// Null and empty field values both print as the placeholder from ProvideValueByIndex(30074),
        /// so blank boxes on the form still show something.
        /// </summary>
        private string ValueOrDefault(string a)
        {
            // A non-empty value is returned unchanged.
            if (!String.IsNullOrEmpty(a))
            {
                return a;
            }

            return (string)ProvideValueByIndex(30074);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
