/*
 * Prints one record onto a page by drawing each text field of currentDoc at a fixed position given
 * in millimetres. PrintPage has the signature of a PrintDocument page handler. It moves a vertical
 * cursor down row by row and draws one to three fields per row at fixed horizontal offsets from a
 * left margin. Every value passes through FormatText first, so a null or empty field is drawn as
 * an empty string. Dispose releases the form's designer components.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using TelriRa;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace App.Check.Doc
{
    public partial class CheckDocBindingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Draws a single page and never sets e.HasMorePages, so printing stops after this page.
        /// fYPos is a running cursor: each row adds its own gap to the previous position, so
        /// changing one gap shifts every row below it. x0 is the left margin (26 mm), so the common
        /// columns fall at 56 mm (x0 + 30) and 134 mm (x0 + 108).
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {                              
            float fYPos = 0;
            Font printFont;
            float x0 = 26;
            RectangleF r;
			// Must be set before any drawing so that every coordinate and rectangle below is read
			// in millimetres. The font size stays in points, the default unit for this Font
			// constructor.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			fYPos = 29;
            printFont = new Font("宋体", 10.5f);

			// The rectangle overload wraps text inside 55 mm and clips it at 12 mm of height. The
			// point overloads used for most fields draw from a start point without wrapping.
			r = new RectangleF(x0 + 30, fYPos, 55, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.TaskSource), printFont, Brushes.Black, r, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SampleNumber), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			// The row gaps differ (12, 5, 6, 11, ...) and are tuned per row. A 12 mm gap here
			// leaves room for a second wrapped line of TaskSource.
			fYPos += 12;
			e.Graphics.DrawString(FormatText(this.currentDoc.SampledUnitName), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SampledUnitType), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			fYPos += 5;
			e.Graphics.DrawString(FormatText(this.currentDoc.SampledUnitAddress), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.PostCode), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			fYPos += 6;
			e.Graphics.DrawString(FormatText(this.currentDoc.LegalRepresentative), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.ContactPhone), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			fYPos += 6;
			e.Graphics.DrawString(FormatText(this.currentDoc.ContactPerson), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());

			fYPos += 5;
			e.Graphics.DrawString(FormatText(this.currentDoc.ProductName), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());

			fYPos += 6;
			e.Graphics.DrawString(FormatText(this.currentDoc.Trademark), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());

			fYPos += 6;
			e.Graphics.DrawString(FormatText(this.currentDoc.Specification), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.BatchNumber), printFont, Brushes.Black, x0 + 110, fYPos, new StringFormat());

			fYPos += 6;
			e.Graphics.DrawString(FormatText(this.currentDoc.ProductionDate), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());

			fYPos += 5;
			// ProducerName gets a 140 mm wide box. The following 11 mm step leaves space for a
			// wrapped second line.
			r = new RectangleF(x0 + 30, fYPos, 140, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.ProducerName), printFont, Brushes.Black, r, new StringFormat());

			fYPos += 11;
			r = new RectangleF(x0 + 30, fYPos, 70, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.ProducerAddress), printFont, Brushes.Black, r, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.ProducerPhone), printFont, Brushes.Black, x0 + 109, fYPos, new StringFormat());

			fYPos += 11;
			e.Graphics.DrawString(FormatText(this.currentDoc.SampleQuantity), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());

			fYPos += 11;
			e.Graphics.DrawString(FormatText(this.currentDoc.SampleBase), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SamplePlace), printFont, Brushes.Black, x0 + 80, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SamplingDate), printFont, Brushes.Black, x0 + 121, fYPos, new StringFormat());

			fYPos += 6;
			// This row starts further left, at 41 mm (26 + 15), with its columns at 80 mm and 134
			// mm.
			e.Graphics.DrawString(FormatText(this.currentDoc.PackageType), printFont, Brushes.Black, x0 + 15, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SampleState), printFont, Brushes.Black, x0 + 54, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.StorageCondition), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			fYPos += 6;
			// The box starts at 68 mm and spans 120 mm, so wrapped text ends at 188 mm from the
			// page's left edge.
			r = new RectangleF(x0 + 42, fYPos, 120, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.InspectionItems), printFont, Brushes.Black, r, new StringFormat());

			fYPos += 12;
			r = new RectangleF(x0 + 41, fYPos, 50, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.InspectionAgency), printFont, Brushes.Black, r, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.AgencyPhone), printFont, Brushes.Black, x0 + 109, fYPos, new StringFormat());

			fYPos += 10;
			e.Graphics.DrawString(FormatText(this.currentDoc.AgencyAddress), printFont, Brushes.Black, x0 + 30, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.AgencyPostCode), printFont, Brushes.Black, x0 + 80, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.AgencyContact), printFont, Brushes.Black, x0 + 121, fYPos, new StringFormat());

			fYPos += 7;
			r = new RectangleF(x0 + 35, fYPos, 55, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.SamplerSignature), printFont, Brushes.Black, r, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SamplerDate), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			fYPos += 11;
			r = new RectangleF(x0 + 35, fYPos, 55, 12);
			e.Graphics.DrawString(FormatText(this.currentDoc.SampledUnitSignature), printFont, Brushes.Black, r, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.SampledUnitSignDate), printFont, Brushes.Black, x0 + 108, fYPos, new StringFormat());

			fYPos += 10;
			e.Graphics.DrawString(FormatText(this.currentDoc.NotifiedPerson), printFont, Brushes.Black, x0 + 35, fYPos, new StringFormat());
			e.Graphics.DrawString(FormatText(this.currentDoc.NotifyDate), printFont, Brushes.Black, x0 + 107, fYPos, new StringFormat());

			fYPos += 6;
			e.Graphics.DrawString(FormatText(this.currentDoc.NoticeNumber), printFont, Brushes.Black, x0 + 35, fYPos, new StringFormat());

			fYPos += 7;
			// Summing every gap puts Remark at 194 mm down the page (29 + 12 + 5 + 6 + ... + 7).
			// It is drawn without a rectangle, so long text is not wrapped.
			e.Graphics.DrawString(FormatText(this.currentDoc.Remark), printFont, Brushes.Black, x0 + 38, fYPos, new StringFormat());
        }


        /// <summary>
        /// 异常情况处理
        /// </summary>
        private string FormatText(string value)
        {
            // Returns the value unchanged when it has any characters, including whitespace; for
            // example "  " is kept while null becomes "".
            if (!string.IsNullOrEmpty(value))
                return value;
            return "";


        }


        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose (disposing true) and
            // only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
