/*
 * Static adapters that take an untyped target, cast it to one WinForms or DevExpress type, and
 * then set a single property, append to a collection, subscribe an event handler, or return a
 * nested object. The getters return inner collections or options objects typed as object, so
 * callers can pass the result as the target of a matching helper, such as GetViewOptions then
 * SetShowGroupPanel. No state is shared, so each call stands alone. A target of the wrong type
 * throws InvalidCastException, while a null reference-typed value passes through the cast
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace App.Enforcement.Inspection
{
    public partial class InspectionInfoForm : XtraForm
    {
        /// <summary>
        /// The font is stored here, but the appearance uses it only when its options have UseFont
        /// set, which SetUseFont handles.
        /// </summary>
        internal static void SetAppearanceFont(object target, object value)
        {
            ((AppearanceObject)target).Font = (Font)value;
        }

        internal static void SetControlLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void SetControlSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }

        internal static void SetControlTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        /// <summary>
        /// Returns the live ControlCollection rather than a copy, so adding to it through
        /// AddControlToCollection changes the target's children.
        /// </summary>
        internal static object GetChildControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Adding a control makes the owner of this collection its parent, and the new control is
        /// placed after the existing children.
        /// </summary>
        internal static void AddControlToCollection(object target, object value)
        {
            ((Control.ControlCollection)target).Add((Control)value);
        }

        /// <summary>
        /// The handler is added with +=, so attaching the same delegate twice makes it run twice
        /// per click.
        /// </summary>
        internal static void AttachClickHandler(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }

        /// <summary>
        /// EditValue takes the object as given, so a value of an unexpected type is not rejected
        /// here.
        /// </summary>
        internal static void SetEditValue(object target, object value)
        {
            ((BaseEdit)target).EditValue = value;
        }

        internal static object GetEditButtons(object target)
        {
            return ((RepositoryItemButtonEdit)target).Buttons;
        }

        /// <summary>
        /// AddRange appends to the existing buttons rather than replacing them, so earlier buttons
        /// stay in front.
        /// </summary>
        internal static void AddEditorButtons(object target, object value)
        {
            ((EditorButtonCollection)target).AddRange((EditorButton[])value);
        }

        internal static object GetComboBoxItems(object target)
        {
            return ((RepositoryItemComboBox)target).Items;
        }

        /// <summary>
        /// Items are appended in array order, and that is the order the drop-down lists them.
        /// </summary>
        internal static void AddComboBoxItems(object target, object value)
        {
            ((ComboBoxItemCollection)target).AddRange((object[])value);
        }

        /// <summary>
        /// The cast to RepositoryItemButtonEdit also accepts combo-box repository items, because
        /// those derive from it.
        /// </summary>
        internal static void SetTextEditStyle(object target, TextEditStyles value)
        {
            ((RepositoryItemButtonEdit)target).TextEditStyle = value;
        }

        internal static void AttachSelectedIndexChanged(object target, object value)
        {
            ((ComboBoxEdit)target).SelectedIndexChanged += (EventHandler)value;
        }

        /// <summary>
        /// The assigned view is the one the grid displays, and it is normally also placed in the
        /// ViewCollection through AddGridViews.
        /// </summary>
        internal static void SetGridMainView(object target, object value)
        {
            ((GridControl)target).MainView = (BaseView)value;
        }

        internal static object GetRepositoryItems(object target)
        {
            // EditorContainer is a base of GridControl, so a grid can be passed here to reach its
            // internal repository.
            return ((EditorContainer)target).RepositoryItems;
        }

        internal static void AddRepositoryItems(object target, object value)
        {
            ((RepositoryItemCollection)target).AddRange((RepositoryItem[])value);
        }

        internal static object GetViewCollection(object target)
        {
            return ((GridControl)target).ViewCollection;
        }

        internal static void AddGridViews(object target, object value)
        {
            ((ViewRepositoryCollection)target).AddRange((BaseView[])value);
        }

        internal static object GetViewColumns(object target)
        {
            return ((ColumnView)target).Columns;
        }

        /// <summary>
        /// Columns are appended in array order, but their on-screen order comes from VisibleIndex
        /// and not from this order.
        /// </summary>
        internal static void AddGridColumns(object target, object value)
        {
            ((GridColumnCollection)target).AddRange((GridColumn[])value);
        }

        internal static void SetViewGridControl(object target, object value)
        {
            ((BaseView)target).GridControl = (GridControl)value;
        }

        internal static void SetViewName(object target, object value)
        {
            ((BaseView)target).Name = (string)value;
        }

        internal static object GetBehaviorOptions(object target)
        {
            return ((GridView)target).OptionsBehavior;
        }

        /// <summary>
        /// Set to true, this blocks in-place editing of every cell in the view, whatever each
        /// column's editor allows.
        /// </summary>
        internal static void SetBehaviorReadOnly(object target, bool value)
        {
            ((ColumnViewOptionsBehavior)target).ReadOnly = value;
        }

        internal static object GetCustomizationOptions(object target)
        {
            return ((GridView)target).OptionsCustomization;
        }

        internal static void SetAllowFilter(object target, bool value)
        {
            ((GridOptionsCustomization)target).AllowFilter = value;
        }

        internal static void SetAllowGroup(object target, bool value)
        {
            ((GridOptionsCustomization)target).AllowGroup = value;
        }

        internal static void SetAllowQuickHideColumns(object target, bool value)
        {
            ((GridOptionsCustomization)target).AllowQuickHideColumns = value;
        }

        internal static object GetMenuOptions(object target)
        {
            return ((GridView)target).OptionsMenu;
        }

        internal static void SetEnableColumnMenu(object target, bool value)
        {
            ((GridOptionsMenu)target).EnableColumnMenu = value;
        }

        internal static void SetEnableFooterMenu(object target, bool value)
        {
            ((GridOptionsMenu)target).EnableFooterMenu = value;
        }

        internal static void SetEnableGroupPanelMenu(object target, bool value)
        {
            ((GridOptionsMenu)target).EnableGroupPanelMenu = value;
        }

        internal static object GetSelectionOptions(object target)
        {
            return ((GridView)target).OptionsSelection;
        }

        internal static void SetEnableAppearanceFocusedCell(object target, bool value)
        {
            ((GridOptionsSelection)target).EnableAppearanceFocusedCell = value;
        }

        internal static object GetViewOptions(object target)
        {
            return ((GridView)target).OptionsView;
        }

        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView)target).ShowGroupPanel = value;
        }

        internal static void SetColumnFieldName(object target, object value)
        {
            ((GridColumn)target).FieldName = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((GridColumn)target).Name = (string)value;
        }

        /// <summary>
        /// A value of -1 hides the column, and values from 0 upward place columns left to right.
        /// </summary>
        internal static void SetColumnVisibleIndex(object target, int value)
        {
            ((GridColumn)target).VisibleIndex = value;
        }

        /// <summary>
        /// Columns that share one repository item also share its settings, so changing its format
        /// or mask affects all of them.
        /// </summary>
        internal static void SetColumnEdit(object target, object value)
        {
            ((GridColumn)target).ColumnEdit = (RepositoryItem)value;
        }

        internal static void SetRepositoryAutoHeight(object target, bool value)
        {
            ((RepositoryItem)target).AutoHeight = value;
        }

        internal static void SetRepositoryItemName(object target, object value)
        {
            ((RepositoryItem)target).Name = (string)value;
        }

        /// <summary>
        /// The event is subscribed on a ButtonEdit control instance, not on a repository item, so
        /// it fires only for that editor.
        /// </summary>
        internal static void AttachButtonClick(object target, object value)
        {
            ((ButtonEdit)target).ButtonClick += (ButtonPressedEventHandler)value;
        }

        internal static object GetDisplayFormat(object target)
        {
            return ((RepositoryItem)target).DisplayFormat;
        }

        /// <summary>
        /// The string is read according to FormatType. For example, with Numeric and "n2", 1234.5
        /// displays as 1,234.50 under an invariant-style culture.
        /// </summary>
        internal static void SetFormatString(object target, object value)
        {
            ((FormatInfo)target).FormatString = (string)value;
        }

        internal static void SetFormatType(object target, FormatType value)
        {
            ((FormatInfo)target).FormatType = value;
        }

        internal static object GetEditFormat(object target)
        {
            // EditFormat applies while the cell is being edited, and DisplayFormat applies at all
            // other times, so the two are configured separately.
            return ((RepositoryItem)target).EditFormat;
        }

        internal static object GetMask(object target)
        {
            return ((RepositoryItemTextEdit)target).Mask;
        }

        /// <summary>
        /// The meaning of the mask string depends on MaskType, so the two are set as a pair.
        /// </summary>
        internal static void SetEditMask(object target, object value)
        {
            ((MaskProperties)target).EditMask = (string)value;
        }

        internal static void SetMaskType(object target, MaskType value)
        {
            ((MaskProperties)target).MaskType = value;
        }

        internal static object GetAppearance(object target)
        {
            return ((BaseStyleControl)target).Appearance;
        }

        internal static object GetAppearanceOptions(object target)
        {
            return ((AppearanceObject)target).Options;
        }

        internal static void SetUseFont(object target, bool value)
        {
            ((AppearanceOptions)target).UseFont = value;
        }

        /// <summary>
        /// GetObject returns null when no resource has that name. The result is then cast by
        /// SetButtonImage or SetFormIcon, which throw if the resource has a different type.
        /// </summary>
        internal static object GetResourceObject(object target, object value)
        {
            return ((ResourceManager)target).GetObject((string)value);
        }

        internal static void SetButtonImage(object target, object value)
        {
            ((SimpleButton)target).Image = (Image)value;
        }

        /// <summary>
        /// These dimensions record the scale the layout was designed at. For example, (6F, 13F) at
        /// design time against (12F, 26F) at run time doubles sizes and positions under font
        /// scaling.
        /// </summary>
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        /// <summary>
        /// The mode chooses whether the ratio against AutoScaleDimensions comes from font metrics
        /// or from screen DPI.
        /// </summary>
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer window ends up larger than
        /// this value.
        /// </summary>
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static object GetFormControls(object target)
        {
            // This returns the same live collection that GetChildControls returns for the same
            // target.
            return ((Control)target).Controls;
        }

        internal static void SetFormIcon(object target, object value)
        {
            ((Form)target).Icon = (Icon)value;
        }

        internal static void SetFormControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// StartPosition is read when the form is first shown, so setting it afterwards does not
        /// move a form that is already visible.
        /// </summary>
        internal static void SetFormStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        /// <summary>
        /// The window state takes effect when the form is shown, and a maximized state overrides
        /// ClientSize until it is restored.
        /// </summary>
        internal static void SetFormWindowState(object target, FormWindowState value)
        {
            ((Form)target).WindowState = value;
        }

        internal static void AttachFormLoad(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        /// <summary>
        /// With false, the suspended state is cleared without laying out pending changes, so a
        /// later PerformLayout call does the actual layout.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Targets that do not implement ISupportInitialize throw here. For grids and repository
        /// items, EndInit ends the batched initialization that BeginInit started.
        /// </summary>
        internal static void EndInitialization(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// This is the same as ResumeControlLayout except for the narrower cast, which makes any
        /// target that is not an XtraForm throw.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((XtraForm)target).ResumeLayout(value);
        }

        /// <summary>
        /// This forces layout immediately, including after ResumeLayout(false) has left pending
        /// changes unapplied.
        /// </summary>
        internal static void PerformFormLayout(object target)
        {
            ((Control)target).PerformLayout();
        }
    }
}
