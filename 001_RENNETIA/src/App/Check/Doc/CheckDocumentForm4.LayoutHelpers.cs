/*
 * Wraps single WinForms and DevExpress operations (property sets, event subscriptions, collection
 * additions and layout calls) in static methods whose parameters are typed as object. Each method
 * casts its arguments to the concrete control, repository item or collection type on entry and
 * performs one member access. A caller can therefore build and arrange the form's controls through
 * untyped references, and an argument of the wrong type fails with an InvalidCastException at that
 * cast. The getters hand back live collections or option objects that are meant to be passed into
 * the matching Add or Set helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm4 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// NoInlining stops the JIT from folding these one-line bodies into callers, so each helper
        /// stays a distinct call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object target, bool value)
        {
            ((AppearanceOptions)target).UseFont = value;
        }

        /// <summary>
        /// Casting null to EventHandler succeeds, and adding a null delegate leaves the Click
        /// invocation list unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            // The returned ControlCollection is live, so a later AddControl on it changes the
            // control's children immediately.
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCaption(object target, bool value)
        {
            ((GroupControl)target).ShowCaption = value;
        }

        /// <summary>
        /// EditValue is typed object, so any value passes through uncast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object target, object value)
        {
            ((BaseEdit)target).EditValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtons(object target)
        {
            // The result is the live button collection that AddEditorButtons expects as its first
            // argument.
            return ((RepositoryItemButtonEdit)target).Buttons;
        }

        /// <summary>
        /// The buttons argument must be an array, since a List of EditorButton fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object collection, object buttons)
        {
            ((EditorButtonCollection)collection).AddRange((EditorButton[])buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItems(object target)
        {
            // Returns the combo box item collection, which AddComboBoxItems then fills.
            return ((RepositoryItemComboBox)target).Items;
        }

        /// <summary>
        /// Array covariance lets a string[] pass the object[] cast, so a string array can be added
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxItems(object collection, object items)
        {
            ((ComboBoxItemCollection)collection).AddRange((object[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object target, TextEditStyles value)
        {
            ((RepositoryItemButtonEdit)target).TextEditStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMask(object target)
        {
            // The returned MaskProperties object is what SetEditMask and SetMaskType operate on.
            return ((RepositoryItemTextEdit)target).Mask;
        }

        /// <summary>
        /// A null value passes the string cast and is assigned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMask(object target, object value)
        {
            ((MaskProperties)target).EditMask = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaskType(object target, MaskType value)
        {
            ((MaskProperties)target).MaskType = value;
        }

        /// <summary>
        /// ButtonClick is raised for the editor's side buttons, separately from the Click event
        /// that AddClickHandler wires.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddButtonClickHandler(object target, object handler)
        {
            ((ButtonEdit)target).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearance2(object target)
        {
            return ((LabelControl)target).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object target, bool value)
        {
            ((RepositoryItem)target).ReadOnly = value;
        }

        /// <summary>
        /// AutoScaleDimensions is the baseline against which the current DPI or font is compared
        /// when AutoScaleMode is applied, so the two setters are used together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Returns the same live collection as GetControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlCollection(object target)
        {
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends an ISupportInitialize batch, letting the component apply property values that were
        /// deferred since BeginInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FinishInitialization(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// ResumeLayout balances an earlier SuspendLayout, and passing true also lays out any
        /// pending changes at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass regardless of pending requests.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// The cast targets XtraForm, so only a form, not an arbitrary control, is accepted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((XtraForm)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Performs the same layout pass as ApplyControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }
    }
}
