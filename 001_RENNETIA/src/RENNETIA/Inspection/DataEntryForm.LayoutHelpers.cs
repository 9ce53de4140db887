/*
 * Wraps single WinForms layout and initialization calls as static methods that take untyped
 * arguments, cast each to the type it needs and make one call on it; an argument of the wrong type
 * throws InvalidCastException.
 */
namespace RENNETIA.Inspection
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class DataEntryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The handler must be an EventHandler delegate, and it runs when the form first loads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends a batch initialization that BeginInit started on the same component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This pairs with an earlier SuspendLayout; passing true also applies pending layout at
        /// once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The cast to XtraForm means a plain Form fails here, unlike ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
