// Stand-in for DevExpress's DevExpress.XtraPrinting controls, written for this project.
namespace DevExpress.XtraPrinting
{
    public enum XlsExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class XlsExportOptions
    {
        public string SheetName { get; set; } = "Sheet1";
        public XlsExportMode ExportMode { get; set; }
        public bool ShowGridLines { get; set; }
    }

    // The stand-ins' own page drawing is laid out in points: Mono's printing places text laid out in a rectangle
    // correctly in that unit only.
    internal static class PagePoints
    {
        // Sets the page's unit to points and answers its margin bounds (hundredths of an inch) in points.
        internal static System.Drawing.RectangleF Margins(System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            var m = e.MarginBounds;
            return new System.Drawing.RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f);
        }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    internal static class ControlNamespace { }
}

namespace DevExpress.XtraExport
{
    internal static class ExportNamespace { }
}
