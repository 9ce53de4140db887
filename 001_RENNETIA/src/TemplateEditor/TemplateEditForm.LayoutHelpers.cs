/*
 * Static pass-through setters let form set-up code act on a form and its controls through plain
 * object references, casting each argument back to the WinForms or DevExpress type at the point of
 * use. Controls can be fetched with GetControls and then passed to AddControl. A target of the
 * wrong type throws InvalidCastException, and a null target throws NullReferenceException.
 */
namespace TemplateEditor
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class TemplateEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The form scales its layout by the ratio of the current dimensions to this value, so a
        /// design value of 96 with a current value of 144 gives a factor of 1.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl) target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl) target).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer window ends up larger than
        /// this size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form) target).ClientSize = value;
        }

        /// <summary>
        /// The collection is returned as object, and AddControl casts it back to ControlCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((System.Windows.Forms.Control) target).Controls;
        }

        /// <summary>
        /// A null value passes the cast, so what happens next is left to ControlCollection.Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value)
        {
            ((System.Windows.Forms.Control.ControlCollection) target).Add((System.Windows.Forms.Control) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIcon(object target, object value)
        {
            ((System.Windows.Forms.Form) target).Icon = (Icon) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object target, object value)
        {
            ((System.Windows.Forms.Control) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((System.Windows.Forms.Form) target).StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object target, FormWindowState value)
        {
            ((System.Windows.Forms.Form) target).WindowState = value;
        }

        /// <summary>
        /// A null value casts to a null EventHandler, and adding it leaves the Load subscribers
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object value)
        {
            ((System.Windows.Forms.Form) target).Load += (EventHandler) value;
        }

        /// <summary>
        /// In WinForms, ResumeLayout pairs with an earlier SuspendLayout call, and a true value
        /// runs any pending layout at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((System.Windows.Forms.Control) target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((System.Windows.Forms.Control) target).PerformLayout();
        }

        /// <summary>
        /// This must follow a matching BeginInit on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize) target).EndInit();
        }

        /// <summary>
        /// The cast here needs an XtraForm, while PerformFormLayout accepts any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((DevExpress.XtraEditors.XtraForm) target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object target)
        {
            ((System.Windows.Forms.Control) target).PerformLayout();
        }
    }
}
