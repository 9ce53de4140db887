/*
 * Prints this form's record by drawing each field of the form's document object onto the page at
 * fixed millimetre positions, working down the page row by row. OnPrintPage passes every field
 * through ValueOrDefault, which swaps a blank value for a fixed text obtained from GetItemByIndex.
 * The printed position of each row depends on all the vertical steps above it. Dispose releases
 * the form's component container before the base form cleans up.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace App.Check.Doc
{
    /// <summary>
    /// 体格检查-各厂区职工定制项目记录表
    /// </summary>
    public partial class CheckDocumentForm3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form created no designer components, and it is
            // released only on an explicit Dispose (disposing true), not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in every case so the base form still releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 打印事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs arg)
        {
            // Set first so that every coordinate and box size below is in millimetres; the font
            // size stays in points, the default unit of this Font constructor.
            arg.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // y is the top of the current row and grows as rows are printed; most fields sit in
            // two columns at pageXOffset + 30 = 56 mm and pageXOffset + 108 = 134 mm.
            float y = 29;
            float pageXOffset = 26;
            // The font family name comes from GetItemByIndex and the size is 10.5 points.
            Font f = new Font(GetItemByIndex(35636), 10.5f);
            RectangleF recf;
            RectangleF o;

            // A 55 by 12 mm box lets a long department name wrap onto a second line inside its
            // column instead of running into the unit name at 134 mm; text that does not fit the
            // box is clipped.
            recf = new RectangleF(pageXOffset + 30, y, 55, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.DepartmentName), f, Brushes.Black, recf, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.UnitName), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            // Each step adds to the previous one, so changing one step moves every row below it;
            // here y goes from 29 to 41, and the next step takes it to 46.
            y += 12;

            arg.Graphics.DrawString(ValueOrDefault(this.document.Name), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.Sex), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            y += 5;

            arg.Graphics.DrawString(ValueOrDefault(this.document.ReckonAge), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.ExamCode), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            y += 6;

            arg.Graphics.DrawString(ValueOrDefault(this.document.XLXYZ), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.XLXWC), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            y += 6;

            arg.Graphics.DrawString(ValueOrDefault(this.document.GXYYZ), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            y += 5;

            arg.Graphics.DrawString(ValueOrDefault(this.document.GXYWC), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            y += 6;

            arg.Graphics.DrawString(ValueOrDefault(this.document.TNBYZ), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            y += 6;

            arg.Graphics.DrawString(ValueOrDefault(this.document.TNBWC), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.FJDXGYZ), f, Brushes.Black, pageXOffset + 110, y, new StringFormat());
            y += 6;

            arg.Graphics.DrawString(ValueOrDefault(this.document.FJDXGWC), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            y += 5;

            // This field gets a 140 mm wide box, so it can wrap across nearly the full width, and
            // the next step of 11 mm leaves room for a second line.
            recf = new RectangleF(pageXOffset + 30, y, 140, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.ZLYZ), f, Brushes.Black, recf, new StringFormat());
            y += 11;

            // The 70 mm box ends at 126 mm, which keeps wrapped text left of the JYCYZ value drawn
            // at 135 mm on the same row.
            o = new RectangleF(pageXOffset + 30, y, 70, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.ZLWC), f, Brushes.Black, o, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.JYCYZ), f, Brushes.Black, pageXOffset + 109, y, new StringFormat());
            y += 11;

            arg.Graphics.DrawString(ValueOrDefault(this.document.JYCWC), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            y += 11;

            // This row and the next use three columns instead of two; here they start at 56, 106
            // and 147 mm.
            arg.Graphics.DrawString(ValueOrDefault(this.document.DTYZ), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.DTWC), f, Brushes.Black, pageXOffset + 80, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.JINGSHENBINGYZ), f, Brushes.Black, pageXOffset + 121, y, new StringFormat());
            y += 6;

            // The first value on this row starts at 41 mm, left of the usual first column.
            arg.Graphics.DrawString(ValueOrDefault(this.document.JINGSHENBING), f, Brushes.Black, pageXOffset + 15, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.QTYZ), f, Brushes.Black, pageXOffset + 54, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.QT), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            y += 6;

            recf = new RectangleF(pageXOffset + 42, y, 120, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.JWS), f, Brushes.Black, recf, new StringFormat());
            y += 12;

            recf = new RectangleF(pageXOffset + 41, y, 50, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.JWCunY), f, Brushes.Black, recf, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.JWYun), f, Brushes.Black, pageXOffset + 109, y, new StringFormat());
            y += 10;

            arg.Graphics.DrawString(ValueOrDefault(this.document.JWSJWQY), f, Brushes.Black, pageXOffset + 30, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.JWYQY), f, Brushes.Black, pageXOffset + 80, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.JWShuiseJB), f, Brushes.Black, pageXOffset + 121, y, new StringFormat());
            y += 7;

            recf = new RectangleF(pageXOffset + 35, y, 55, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.WaiYinDis), f, Brushes.Black, recf, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.YinDaoDis), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            y += 11;

            recf = new RectangleF(pageXOffset + 35, y, 55, 12);
            arg.Graphics.DrawString(ValueOrDefault(this.document.YinDaoDis2), f, Brushes.Black, recf, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.JWYDQY), f, Brushes.Black, pageXOffset + 108, y, new StringFormat());
            y += 10;

            arg.Graphics.DrawString(ValueOrDefault(this.document.ZiGongJingDis), f, Brushes.Black, pageXOffset + 35, y, new StringFormat());
            arg.Graphics.DrawString(ValueOrDefault(this.document.GongTiDis), f, Brushes.Black, pageXOffset + 107, y, new StringFormat());
            y += 6;

            arg.Graphics.DrawString(ValueOrDefault(this.document.FuJianDis), f, Brushes.Black, pageXOffset + 35, y, new StringFormat());
            y += 7;

            // The remark is drawn from a point, not into a box, so it does not wrap and a long
            // remark runs to the right.
            arg.Graphics.DrawString(ValueOrDefault(this.document.Remark), f, Brushes.Black, pageXOffset + 38, y, new StringFormat());
        }

        /// <summary>
        /// 空值时返回默认文本
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private string ValueOrDefault(string a)
        {
            // A value that IsNullOrBlank does not report as blank is returned unchanged.
            if (!IsNullOrBlank(a))
            {
                return a;
            }
            // A null or blank value becomes the text returned by GetItemByIndex(30074), so every
            // empty field prints the same default text.
            return GetItemByIndex(30074);
        }
    }
}
