/*
 * Collects small static helpers that take their targets as object, cast each one to a specific
 * Windows Forms or DevExpress type, and then read or set one member. Callers can use them to set
 * up tabbed MDI page headers, scaling, window state and layout without typed references. A nested
 * pair of classes tests attachment records against two tree nodes. Any argument of the wrong
 * runtime type throws InvalidCastException before anything is changed.
 */
namespace RENNETIA.Archive.Editing {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using TelriRa;
    using RENNETIA.Archive.Editing;

    /// <summary>
    /// YBCXWSEditForm
    /// </summary>
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// The name is cast with (string), so a null name passes through as null, and index must be
        /// valid for the collection.
        /// </summary>
        internal static void SetImageKeyName(object imageCollection, int index, object name) {
            ((ImageList.ImageCollection)imageCollection).SetKeyName(index, (string)name);
        }

        /// <summary>
        /// The getters chain: this page, then GetPageHeader, then SetAppearanceFont or
        /// GetAppearanceOptions on that header.
        /// </summary>
        internal static object GetAppearancePage(object manager) {
            return ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)manager).AppearancePage;
        }

        internal static object GetPageHeader(object pageAppearance) {
            return ((DevExpress.XtraTab.PageAppearance)pageAppearance).Header;
        }

        internal static void SetAppearanceFont(object appearance, object font) {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// The font set through SetAppearanceFont is applied only while UseFont is true on the same
        /// appearance's options.
        /// </summary>
        internal static void SetUseFont(object options, bool value) {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        internal static void SetClosePageButtonShowMode(object manager, DevExpress.XtraTab.ClosePageButtonShowMode mode) {
            ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)manager).ClosePageButtonShowMode = mode;
        }

        internal static void SetMdiParent(object manager, object parent) {
            ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)manager).MdiParent = (Form)parent;
        }

        internal static void SetAutoScaleDimensions(object control, SizeF dimensions) {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode) {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size) {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControls(object control) {
            return ((Control)control).Controls;
        }

        internal static void SetIcon(object form, object icon) {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetIsMdiContainer(object form, bool value) {
            ((Form)form).IsMdiContainer = value;
        }

        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position) {
            ((Form)form).StartPosition = position;
        }

        internal static void SetWindowState(object form, FormWindowState state) {
            ((Form)form).WindowState = state;
        }

        /// <summary>
        /// Earlier handlers stay attached, so adding the same handler twice makes Load run it
        /// twice.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler) {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// With true, pending layout runs at once; with false, layout is only re-enabled.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void EndInitialize(object component) {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// The cast is to XtraForm, so a plain Form fails here.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout) {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// CodeNode is read when Matches runs, not when it is assigned.
        /// </summary>
        private sealed class NodeHolder {
            public TreeNode CodeNode;
        }

        private sealed class NodeFilter {
            public TreeNode NameNode;
            public NodeHolder Codes;

            /// <summary>
            /// True only when WSFL equals Codes.CodeNode.Name and WSMC equals NameNode.Name. The
            /// string comparison is ordinal and case-sensitive, so "A" and "a" differ. A null
            /// record, NameNode, Codes or CodeNode throws NullReferenceException.
            /// </summary>
            internal bool Matches(AttachmentRecord record) {
                return record.WSFL == Codes.CodeNode.Name && record.WSMC == NameNode.Name;
            }
        }
    }
}
