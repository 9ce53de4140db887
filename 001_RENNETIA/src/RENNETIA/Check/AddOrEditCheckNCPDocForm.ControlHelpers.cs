/*
 * Static adapters let the form's code reach its models, editors and grid through arguments typed
 * as object. Each one casts its arguments to a concrete type and then reads or writes one
 * property, calls one method, or attaches one event handler. One group copies record fields:
 * getters read a CheckObject, and setters with the same names write a CheckObjectForDoc. Another
 * group sets up DevExpress editors, grid views, columns and appearance. The helpers keep no state,
 * but BeginInit and SuspendLayout keep their effect until EndInit and ResumeLayout are called on
 * the same object. A wrong runtime type throws InvalidCastException and a null target throws
 * NullReferenceException, while a null value passes a string cast unchanged.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelriRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using RENNETIA.CheckObjectManage;
using RENNETIA.Public;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocForm : XtraForm
    {
        /// <summary>
        /// Writes into a CheckDocRecord, not the CheckObject types used further down. The value
        /// must be a string or null; any other boxed type fails the cast before the field changes.
        /// </summary>
        internal static void SetCheckProductInfoProductType(object record, object value)
        {
            ((CheckDocRecord)record).ProductType = (string)value;
        }

        /// <summary>
        /// A null product passes the cast, since casting null to a reference type succeeds, and
        /// then throws NullReferenceException when ZXBZ is read.
        /// </summary>
        internal static object GetCheckProductCode(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        internal static void SetCheckProductInfoBzmc(object record, object value)
        {
            ((CheckDocRecord)record).BZMC = (string)value;
        }

        /// <summary>
        /// Reads from a CheckObjectForDoc, unlike the CZ to YB getters below, which all read from
        /// CheckObject.
        /// </summary>
        internal static object GetCheckObjectType2(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).CheckObjectType;
        }

        internal static void SetCheckProductInfoDsrcw(object record, object value)
        {
            ((CheckDocRecord)record).DSRCW = (string)value;
        }

        /// <summary>
        /// Returns whatever CurrentCheckObject holds, including null, as object, so the caller has
        /// to cast it back and check it.
        /// </summary>
        internal static object GetCheckObjectFormDsr(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        /// <summary>
        /// Getter half of a pair. SetCheckObjectDocCz writes the same-named field on a
        /// CheckObjectForDoc, so passing this result to that setter copies CZ across. DH, DZ,
        /// FRFZR, LXR, QYMDMC, SFZ, XB and YB follow the same pattern.
        /// </summary>
        internal static object GetCheckObjectCz(object checkObject)
        {
            return ((CheckObject)checkObject).CZ;
        }

        /// <summary>
        /// The value must hold a string or null. Any other runtime type throws InvalidCastException
        /// and leaves CZ unchanged.
        /// </summary>
        internal static void SetCheckObjectDocCz(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CZ = (string)value;
        }

        internal static object GetCheckObjectDh(object checkObject)
        {
            return ((CheckObject)checkObject).DH;
        }

        internal static void SetCheckObjectDocDh(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DH = (string)value;
        }

        internal static object GetCheckObjectDz(object checkObject)
        {
            return ((CheckObject)checkObject).DZ;
        }

        internal static void SetCheckObjectDocDz(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DZ = (string)value;
        }

        internal static object GetCheckObjectFrfzr(object checkObject)
        {
            return ((CheckObject)checkObject).FRFZR;
        }

        internal static void SetCheckObjectDocFrfzr(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).FRFZR = (string)value;
        }

        internal static object GetCheckObjectLxr(object checkObject)
        {
            return ((CheckObject)checkObject).LXR;
        }

        internal static void SetCheckObjectDocLxr(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).LXR = (string)value;
        }

        internal static object GetCheckObjectQymdmc(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        internal static void SetCheckObjectDocQymdmc(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).QYMDMC = (string)value;
        }

        internal static object GetCheckObjectSfz(object checkObject)
        {
            return ((CheckObject)checkObject).SFZ;
        }

        internal static void SetCheckObjectDocSfz(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).SFZ = (string)value;
        }

        internal static object GetCheckObjectXb(object checkObject)
        {
            return ((CheckObject)checkObject).XB;
        }

        internal static void SetCheckObjectDocXb(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).XB = (string)value;
        }

        internal static object GetCheckObjectYb(object checkObject)
        {
            return ((CheckObject)checkObject).YB;
        }

        internal static void SetCheckObjectDocYb(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).YB = (string)value;
        }

        /// <summary>
        /// Accepts any WinForms Control, DevExpress editors included, because Text is declared on
        /// Control.
        /// </summary>
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Reads SelectedValue from whatever SelectionDialog is passed; if the dialog holds null,
        /// null comes back.
        /// </summary>
        internal static object GetGgxhFormGgxh(object form)
        {
            return ((SelectionDialog)form).SelectedValue;
        }

        /// <summary>
        /// Both sides are cast to string so that != compares text, not object identity. Two
        /// separate instances of "abc" give false, null against null gives false, and null against
        /// "" gives true.
        /// </summary>
        internal static bool NotEqualStrings(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static void SetGridColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetGridColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// Shows a modal message box and blocks until it closes. It returns the button pressed, for
        /// example DialogResult.Yes or No when buttons is MessageBoxButtons.YesNo.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Any IDisposable is accepted; an object that does not implement it throws
        /// InvalidCastException.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Can reach the protected Dispose(bool) overload because it is a member of the same class.
        /// Under the standard dispose pattern, true also releases managed resources and false
        /// releases only unmanaged ones.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((AddOrEditCheckNCPDocForm)form).Dispose(disposing);
        }

        internal static object GetComboBoxEditProperties(object edit)
        {
            return ((ComboBoxEdit)edit).Properties;
        }

        /// <summary>
        /// BeginInit defers the component's initialization work until EndInit is called on the same
        /// object, so each call must be matched.
        /// </summary>
        internal static void BeginInitObject(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static object GetTextEditProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        internal static object GetDateEditProperties(object edit)
        {
            return ((DateEdit)edit).Properties;
        }

        internal static object GetDateEditCalendarTimeProperties(object item)
        {
            return ((RepositoryItemDateEdit)item).CalendarTimeProperties;
        }

        /// <summary>
        /// SuspendLayout keeps a count. Layout stays suspended until ResumeLayout has been called
        /// once for each suspend on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetCheckedComboBoxEditProperties(object edit)
        {
            return ((CheckedComboBoxEdit)edit).Properties;
        }

        internal static object GetButtonEditProperties(object edit)
        {
            return ((ButtonEdit)edit).Properties;
        }

        /// <summary>
        /// Same counting rule as SuspendControlLayout, applied to a whole XtraForm.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        internal static object GetBaseStyleControlAppearance(object control)
        {
            return ((BaseStyleControl)control).Appearance;
        }

        internal static void SetAppearanceObjectFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceObjectOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// UseFont decides whether the appearance's own Font overrides the inherited one. With
        /// false, the font set through SetAppearanceObjectFont is ignored in favour of the parent
        /// or skin font.
        /// </summary>
        internal static void SetAppearanceOptionsUseFont(object options, bool useFont)
        {
            ((AppearanceOptions)options).UseFont = useFont;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // ResourceManager.GetObject returns null when no resource has the given name. An
            // unknown name therefore yields null instead of an exception, and passing that to
            // SetSimpleButtonImage clears the image.
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetSimpleButtonImage(object button, object image)
        {
            ((SimpleButton)button).Image = (Image)image;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// += adds to the event's invocation list. Calling this twice with the same handler makes
        /// it run twice per click.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object GetRepositoryButtonEditButtons(object item)
        {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        /// <summary>
        /// The range must really be an EditorButton array at run time. An object[] that happens to
        /// contain EditorButtons still fails the cast.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object range)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])range);
        }

        internal static object GetRepositoryComboBoxItems(object item)
        {
            return ((RepositoryItemComboBox)item).Items;
        }

        /// <summary>
        /// Array covariance lets a string[] or any other reference-type array pass the object[]
        /// cast, but an int[] does not.
        /// </summary>
        internal static void AddComboBoxItems(object items, object range)
        {
            ((ComboBoxItemCollection)items).AddRange((object[])range);
        }

        /// <summary>
        /// TextEditStyles controls typing. Standard allows typing, DisableTextEditor leaves only
        /// the buttons usable, and HideTextEditor shows only the buttons.
        /// </summary>
        internal static void SetRepositoryButtonEditTextStyle(object item, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)item).TextEditStyle = style;
        }

        internal static void SetBaseEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        internal static object GetRepositoryItemDisplayFormat(object item)
        {
            return ((RepositoryItem)item).DisplayFormat;
        }

        /// <summary>
        /// The format string is interpreted according to FormatType. For example, "yyyy-MM-dd"
        /// formats a value as a date only when FormatType is DateTime.
        /// </summary>
        internal static void SetFormatInfoFormatString(object format, object formatString)
        {
            ((FormatInfo)format).FormatString = (string)formatString;
        }

        internal static void SetFormatInfoFormatType(object format, FormatType formatType)
        {
            ((FormatInfo)format).FormatType = formatType;
        }

        internal static object GetRepositoryItemEditFormat(object item)
        {
            return ((RepositoryItem)item).EditFormat;
        }

        internal static object GetRepositoryTextEditMask(object item)
        {
            return ((RepositoryItemTextEdit)item).Mask;
        }

        /// <summary>
        /// While a masked value is being edited, the placeholder character fills the positions the
        /// user has not yet filled.
        /// </summary>
        internal static void SetMaskPropertiesPlaceHolder(object mask, char placeHolder)
        {
            ((MaskProperties)mask).PlaceHolder = placeHolder;
        }

        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control to a collection makes the collection's owner its parent and removes it
        /// from any parent it had before.
        /// </summary>
        internal static void AddControlToCollection(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// In WinForms, Dock and Anchor exclude each other: setting one resets the other. On a
        /// given control, whichever of SetControlDock and SetControlAnchor runs later wins.
        /// </summary>
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static object GetGroupControlAppearanceCaption(object group)
        {
            return ((GroupControl)group).AppearanceCaption;
        }

        /// <summary>
        /// MainView only picks the view shown at the top level. Registering views in ViewCollection
        /// is a separate step, done through AddGridViews.
        /// </summary>
        internal static void SetGridControlMainView(object grid, object view)
        {
            ((GridControl)grid).MainView = (BaseView)view;
        }

        internal static object GetEditorContainerRepositoryItems(object container)
        {
            return ((EditorContainer)container).RepositoryItems;
        }

        /// <summary>
        /// Array covariance also lets an array of a RepositoryItem subclass through, but an
        /// object[] fails the cast. The same holds for the view and column range helpers below.
        /// </summary>
        internal static void AddRepositoryItems(object items, object range)
        {
            ((RepositoryItemCollection)items).AddRange((RepositoryItem[])range);
        }

        internal static object GetGridControlViewCollection(object grid)
        {
            return ((GridControl)grid).ViewCollection;
        }

        internal static void AddGridViews(object views, object range)
        {
            ((ViewRepositoryCollection)views).AddRange((BaseView[])range);
        }

        internal static object GetColumnViewColumns(object view)
        {
            return ((ColumnView)view).Columns;
        }

        internal static void AddGridColumns(object columns, object range)
        {
            ((GridColumnCollection)columns).AddRange((GridColumn[])range);
        }

        internal static void SetBaseViewGridControl(object view, object grid)
        {
            ((BaseView)view).GridControl = (GridControl)grid;
        }

        internal static void SetBaseViewName(object view, object name)
        {
            ((BaseView)view).Name = (string)name;
        }

        internal static object GetGridViewOptionsBehavior(object view)
        {
            return ((GridView)view).OptionsBehavior;
        }

        /// <summary>
        /// When a cell editor opens, its whole text is selected, so typing replaces the old value
        /// instead of inserting into it.
        /// </summary>
        internal static void SetAutoSelectAllInEditor(object options, bool value)
        {
            ((ColumnViewOptionsBehavior)options).AutoSelectAllInEditor = value;
        }

        internal static object GetGridViewOptionsCustomization(object view)
        {
            return ((GridView)view).OptionsCustomization;
        }

        /// <summary>
        /// Each Allow flag switches one user action independently. With false, the user cannot
        /// move, resize, filter, group or sort the columns.
        /// </summary>
        internal static void SetAllowColumnMoving(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowColumnMoving = value;
        }

        internal static void SetAllowColumnResizing(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowColumnResizing = value;
        }

        internal static void SetAllowFilter(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowFilter = value;
        }

        internal static void SetAllowGroup(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowGroup = value;
        }

        internal static void SetAllowSort(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowSort = value;
        }

        internal static object GetGridViewOptionsMenu(object view)
        {
            return ((GridView)view).OptionsMenu;
        }

        /// <summary>
        /// These three menu flags govern the right-click menus on column headers, the footer and
        /// the group panel respectively.
        /// </summary>
        internal static void SetEnableColumnMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableColumnMenu = value;
        }

        internal static void SetEnableFooterMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableFooterMenu = value;
        }

        internal static void SetEnableGroupPanelMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableGroupPanelMenu = value;
        }

        internal static object GetGridViewOptionsView(object view)
        {
            return ((GridView)view).OptionsView;
        }

        /// <summary>
        /// With false, the grid hides the strip above it where columns are dragged to group rows.
        /// </summary>
        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// The string must match a property name on the bound row objects; otherwise the column
        /// shows no data.
        /// </summary>
        internal static void SetGridColumnFieldName(object column, object fieldName)
        {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetGridColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// VisibleIndex orders the visible columns from left to right; in DevExpress, a value of -1
        /// hides the column.
        /// </summary>
        internal static void SetGridColumnVisibleIndex(object column, int visibleIndex)
        {
            ((GridColumn)column).VisibleIndex = visibleIndex;
        }

        /// <summary>
        /// Replaces the default editor chosen from the field type with this repository item, for
        /// both display and editing in the column's cells.
        /// </summary>
        internal static void SetGridColumnEdit(object column, object item)
        {
            ((GridColumn)column).ColumnEdit = (RepositoryItem)item;
        }

        internal static void SetRepositoryItemAutoHeight(object item, bool autoHeight)
        {
            ((RepositoryItem)item).AutoHeight = autoHeight;
        }

        internal static void SetRepositoryItemName(object item, object name)
        {
            ((RepositoryItem)item).Name = (string)name;
        }

        /// <summary>
        /// Fires when one of the editor's buttons is pressed. The handler reads which button it was
        /// from the ButtonPressedEventArgs.
        /// </summary>
        internal static void AddRepositoryButtonClickHandler(object item, object handler)
        {
            ((RepositoryItemButtonEdit)item).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        internal static object GetLabelControlAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }

        /// <summary>
        /// The handler runs each time the combo box's selected item changes.
        /// </summary>
        internal static void AddComboBoxSelectedIndexChangedHandler(object edit, object handler)
        {
            ((ComboBoxEdit)edit).SelectedIndexChanged += (EventHandler)handler;
        }
    }
}
