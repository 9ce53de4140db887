/*
 * Static helpers that each take untyped object arguments, cast them to a Windows Forms or
 * DevExpress type, and then set one property, attach one handler, or call one layout or
 * initialization method. A target of the wrong type makes the cast throw InvalidCastException, and
 * a null target throws NullReferenceException when the member is used.
 */
namespace DocumentFieldEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    internal partial class FieldEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The NoInlining attribute on each helper stops the JIT from inlining it into its caller,
        /// so every call stays a separate method call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object a, object b) { ((System.Windows.Forms.Form)a).Icon = (System.Drawing.Icon)b; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object a, object b) { ((System.Windows.Forms.Control)a).Name = (string)b; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object a, System.Windows.Forms.FormStartPosition b) { ((System.Windows.Forms.Form)a).StartPosition = b; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object a, System.Windows.Forms.FormWindowState b) { ((System.Windows.Forms.Form)a).WindowState = b; }
        /// <summary>
        /// Each call adds another subscription, so calling this twice with the same delegate makes
        /// Load run it twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object a, object b) { ((System.Windows.Forms.Form)a).Load += (System.EventHandler)b; }
        /// <summary>
        /// Passing true makes ResumeLayout also carry out any pending layout at once, while false
        /// only lifts the suspension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object a, bool b) { ((System.Windows.Forms.Control)a).ResumeLayout(b); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object a) { ((System.Windows.Forms.Control)a).PerformLayout(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object a) { ((System.ComponentModel.ISupportInitialize)a).EndInit(); }
        /// <summary>
        /// Unlike ResumeControlLayout, the target must be an XtraForm, not just any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object a, bool b) { ((DevExpress.XtraEditors.XtraForm)a).ResumeLayout(b); }
        /// <summary>
        /// The body is the same as PerformControlLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object a) { ((System.Windows.Forms.Control)a).PerformLayout(); }
    }
}
