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
}

namespace DevExpress.XtraPrinting.Control
{
    internal static class ControlNamespace { }
}

namespace DevExpress.XtraExport
{
    internal static class ExportNamespace { }
}
