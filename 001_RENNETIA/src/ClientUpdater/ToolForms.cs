// The main window's tool items open these forms. Their counterparts in the other build of the
// main window are hidden type tokens, so nothing of them is known: each is the plainest form.
namespace ClientUpdater
{
    internal class ToolOneForm : DevExpress.XtraEditors.XtraForm { }
    internal class ToolTwoForm : DevExpress.XtraEditors.XtraForm { }
    internal class ToolThreeForm : DevExpress.XtraEditors.XtraForm { }
    internal class ToolFourForm : DevExpress.XtraEditors.XtraForm { }
    internal class ToolFiveForm : DevExpress.XtraEditors.XtraForm { }
    internal class ToolSixForm : DevExpress.XtraEditors.XtraForm { }
}
