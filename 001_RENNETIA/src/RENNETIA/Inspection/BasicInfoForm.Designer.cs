namespace RENNETIA.Inspection
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        internal static void AddLoadHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        internal static void EndInitialization(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
