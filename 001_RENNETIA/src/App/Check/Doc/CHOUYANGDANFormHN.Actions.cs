/*
 * Handles the sampling-sheet form's actions on the shared checkDocument: saving it, printing it
 * onto a fixed page layout, opening it in a document viewer, and closing. SaveDocument fills in
 * the identifier and audit fields before persisting through NHDBHelper. Printing and viewing both
 * stop with a message unless the document exists and already has an identifier, so a sheet must be
 * saved before either works. PrintPage places each field at fixed millimetre positions, using
 * ValueOrPlaceholder so empty values still print something.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using App.Documents;

namespace App.Check.Doc
{
    public partial class CHOUYANGDANFormHN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stamps audit fields on checkDocument, then persists it. Any exception from these steps
        /// or the save is shown through ShowError rather than propagated.
        /// </summary>
        private void SaveDocument(
            object sender ,
            EventArgs e )
        {
            try
            {
                // An empty identifier marks a sheet that has never been saved, so this branch does
                // first-time setup.
                if (IsEmptyText(GetSamplingSheetId(this.checkDocument)))
                {
                    // The identifier is a new GUID's text with every occurrence of the value
                    // provided for index 21422 replaced by an empty string.
                    SetSamplingSheetId(this.checkDocument, ReplaceText(CreateGuid().ToString(), ProvideValueByIndex(21422), ""));
                    // Only the date part of the current time is stored, so created and modified
                    // dates carry no time of day.
                    SetSamplingSheetCreatedDate(this.checkDocument, GetCurrentTime().Date);
                    SetSamplingSheetCreatedByName(this.checkDocument, GetUserName(GetCurrentUser()));
                    SetSamplingSheetCreatedBy(this.checkDocument, GetUserCode(GetCurrentUser()));
                    // On creation the modifier fields are set to the same user and date as the
                    // creator fields.
                    SetSamplingSheetModifiedBy(this.checkDocument, GetUserCode(GetCurrentUser()));
                    SetSamplingSheetModifiedDate(this.checkDocument, GetCurrentTime().Date);
                    SetSamplingSheetModifiedByName(this.checkDocument, GetUserName(GetCurrentUser()));
                    // Version starts at 0 and each later save adds 1, so the third save of a sheet
                    // leaves it at 2.
                    SetSamplingSheetVersion(this.checkDocument, 0);
                }
                else
                {
                    SetSamplingSheetModifiedBy(this.checkDocument, GetUserCode(GetCurrentUser()));
                    SetSamplingSheetModifiedDate(this.checkDocument, GetCurrentTime().Date);
                    SetSamplingSheetModifiedByName(this.checkDocument, GetUserName(GetCurrentUser()));
                    SetSamplingSheetVersion(this.checkDocument, GetSamplingSheetVersion(this.checkDocument) + 1);
                }
                // The unit id is written on every save, not only the first, so it always reflects
                // the current unit info at save time.
                SetSamplingSheetUnitId(this.checkDocument, GetUnitInfoId(GetUnitInfo()));
                // The fields set above are already changed on the in-memory object before this
                // call, whether or not it succeeds.
                NHDBHelper.SaveOrUpdate(this.checkDocument);
                XtraMessageBox.Show("保存完毕！");
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// A new PrintDocument is built on each call with PrintPage attached, so no print state
        /// carries over between prints.
        /// </summary>
        private void ShowPrintDialog(
            object sender ,
            EventArgs e )
        {
            System.Drawing.Printing.PrintDocument printDocument1;
            #region 检查参数

            // Printing requires a saved sheet; a null document or empty identifier stops here with
            // a message.
            if (this.checkDocument == null || IsEmptyText(GetSamplingSheetId(this.checkDocument)))
            {
                XtraMessageBox.Show("当前没有被检产品生成统一标识...");
                return;
            }
            #endregion
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument1;
            DialogResult result = printDialog.ShowDialog();
            //如果点击了打印按钮则开始打印  
            if (result.Equals(DialogResult.OK))
            {
                // Print raises PrintPage; since PrintPage never sets HasMorePages, exactly one
                // page is produced.
                printDocument1.Print();
            }
        }

        private void CloseForm(
            object sender ,
            EventArgs e )
        {
            this.Close();
        }

        /// <summary>
        /// Applies the same saved-sheet check as printing, then opens a DocumentForm built from
        /// checkDocument with a title and a spreadsheet template name.
        /// </summary>
        private void ValidateDocument(
            object sender ,
            EventArgs e )
        {
            #region 检查参数
            if (this.checkDocument == null || IsEmptyText(GetSamplingSheetId(this.checkDocument)))
            {
                XtraMessageBox.Show("当前没有被检产品生成统一标识...");
                return;
            }
            #endregion
            ShowDocumentForm(new DocumentForm("统一标识", "产品抽样.xls", this.checkDocument));
        }

        /// <summary>
        /// 打印处理
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With the unit set to millimetres, every coordinate and rectangle size below is in
            // millimetres, while the font size stays in points.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

            // Row_Index is the running Y position; each row adds to it, and the left and right
            // columns sit at X 50 and 135 (Col_Index plus 20 and 105).
            float Row_Index = 45;//设置Y坐标
            float Col_Index = 30;//设置X坐标
            float Row_Height = 8;//没行的高度

            System.Drawing.Font Printfont = new System.Drawing.Font("宋体", 10.5F);

            // Field 01 is placed at a fixed position (125, 35), independent of Row_Index and
            // Col_Index.
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField01(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, 125.0F, 35.0F, new StringFormat());

            // Drawing into a 55 by 12 rectangle lets long text wrap inside that box instead of
            // running across the page.
            RectangleF rectf = new RectangleF(Col_Index + 20.0F, Row_Index, 55, 12);
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField02(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, rectf, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField03(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            // Traced from 45, the rows fall at Y 61, 71, 79, 87, 97, 105, 113, 123 and 131 as the
            // increments below are applied.
            Row_Index += Row_Height * 2;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField04(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField05(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height + 2;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField06(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField07(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField08(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField09(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField10(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField11(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height + 2;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField12(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField13(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField14(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField15(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField16(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField17(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height + 2;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField18(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField19(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height;
            // Fields 20 and 21 use 50 mm wide boxes so longer values wrap within their column.
            rectf = new RectangleF(Col_Index + 20.0F, Row_Index, 50, 12);
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField20(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, rectf, new StringFormat());
            rectf = new RectangleF(Col_Index + 105.0F, Row_Index, 50, 12);
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField21(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, rectf, new StringFormat());

            // Continuing the trace from 131, rows land at Y 147, 156, 171, 187 and 195.
            Row_Index += Row_Height * 2;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField22(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField23(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height + 1;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField24(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField25(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height * 2 - 1;
            rectf = new RectangleF(Col_Index + 20.0F, Row_Index, 50, 12);
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField26(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, rectf, new StringFormat());
            rectf = new RectangleF(Col_Index + 105.0F, Row_Index, 50, 12);
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField27(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, rectf, new StringFormat());

            Row_Index += Row_Height * 2;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField28(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField29(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            Row_Index += Row_Height;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField30(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 20.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField31(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 105.0F, Row_Index, new StringFormat());

            // The two-millimetre reduction places field 32 at Y 209, in a wide box starting at X
            // 105.
            Row_Index += Row_Height * 2 - 2;
            rectf = new RectangleF(Col_Index + 75.0F, Row_Index, 80, 12);
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField32(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, rectf, new StringFormat());

            // Field 33 lands at Y 246 and starts near the left margin at X 35.
            Row_Index += Row_Height * 5 - 3;
            e.Graphics.DrawString(ValueOrPlaceholder((string)GetPrintField33(this.checkDocument)), Printfont, System.Drawing.Brushes.Black, Col_Index + 5.0F, Row_Index, new StringFormat());

            // Adding 1 - Row_Height moves back up by 7 mm, so the date row prints at Y 239, above
            // field 33.
            Row_Index += 1 - Row_Height;
            // The date comes from productDoc rather than checkDocument; year, month and day are
            // printed as separate numbers.
            DateTime dateTime = ToDateTime(GetProductDocDate(this.productDoc));
            e.Graphics.DrawString(dateTime.Year.ToString(), Printfont, System.Drawing.Brushes.Black, Col_Index + 35.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(dateTime.Month.ToString(), Printfont, System.Drawing.Brushes.Black, Col_Index + 48.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(dateTime.Day.ToString(), Printfont, System.Drawing.Brushes.Black, Col_Index + 56.0F, Row_Index, new StringFormat());
            // The same date is printed a second time in the right-hand column at X 152, 165 and
            // 175.
            e.Graphics.DrawString(dateTime.Year.ToString(), Printfont, System.Drawing.Brushes.Black, Col_Index + 122.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(dateTime.Month.ToString(), Printfont, System.Drawing.Brushes.Black, Col_Index + 135.0F, Row_Index, new StringFormat());
            e.Graphics.DrawString(dateTime.Day.ToString(), Printfont, System.Drawing.Brushes.Black, Col_Index + 145.0F, Row_Index, new StringFormat());
        }

        /// <summary>
        /// Returns the value unchanged unless IsEmptyText reports it empty, in which case it
        /// returns the string provided for index 30074, so printed slots still get text.
        /// </summary>
        private string ValueOrPlaceholder(string value)
        {
            if (!IsEmptyText(value))
            {
                return value;
            }
            return (string)ProvideValueByIndex(30074);
        }

        /// <summary>
        /// Follows the standard dispose pattern: managed components are released only on an
        /// explicit dispose, and the base form is always given the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
