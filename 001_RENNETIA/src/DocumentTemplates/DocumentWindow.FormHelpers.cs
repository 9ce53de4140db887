/*
 * Static helpers that take untyped object arguments, cast them to Windows Forms or DevExpress
 * types, then set a property, attach a handler or run a layout call, so setup code can work
 * through object references alone. Each cast throws InvalidCastException when the argument has
 * another type.
 */
namespace DocumentTemplates
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    internal partial class DocumentWindow : XtraForm
    {
        internal static void SetClientSize(object form, Size size) { ((Form) form).ClientSize = size; }

        internal static object GetControls(object control) { return ((Control) control).Controls; }

        /// <summary>
        /// Expects the collection object that GetControls returns; adding a control to it makes the
        /// collection's owner that control's parent.
        /// </summary>
        internal static void AddControl(object controls, object control) { ((Control.ControlCollection) controls).Add((Control) control); }

        internal static void SetIcon(object form, object icon) { ((Form) form).Icon = (Icon) icon; }

        internal static void SetControlName2(object control, object name) { ((Control) control).Name = (string) name; }

        internal static void SetStartPosition(object form, FormStartPosition position) { ((Form) form).StartPosition = position; }

        internal static void SetWindowState(object form, FormWindowState state) { ((Form) form).WindowState = state; }

        internal static void AddLoadHandler(object form, object handler) { ((Form) form).Load += (EventHandler) handler; }

        internal static void ResumeControlLayout(object control, bool performLayout) { ((Control) control).ResumeLayout(performLayout); }

        internal static void PerformControlLayout(object control) { ((Control) control).PerformLayout(); }

        /// <summary>
        /// The component must implement ISupportInitialize; EndInit closes the initialization begun
        /// by its BeginInit.
        /// </summary>
        internal static void EndComponentInit(object component) { ((ISupportInitialize) component).EndInit(); }

        /// <summary>
        /// Unlike ResumeControlLayout, this needs an XtraForm, not merely any Control.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout) { ((XtraForm) form).ResumeLayout(performLayout); }

        /// <summary>
        /// Runs the same PerformLayout call as PerformControlLayout.
        /// </summary>
        internal static void ApplyControlLayout(object control) { ((Control) control).PerformLayout(); }
    }
}
