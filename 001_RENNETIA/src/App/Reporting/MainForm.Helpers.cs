/*
 * Static forwarding helpers for the reporting form: each takes its arguments as object or a value
 * type, casts them to a WinForms, DevExpress, ADO.NET or application type, and performs one call,
 * property read, property write or event subscription, returning any result as object. They keep
 * no state of their own. Casting null to a reference type succeeds, but a wrong runtime type
 * throws InvalidCastException at the cast. The only instance member is DisposeBase, which
 * DisposeFormResources uses to reach the base form's Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelriRa;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using RENNETIA.Common;
using RENNETIA.Public;
using System.Runtime.CompilerServices;

namespace App.Reporting
{
    internal partial class MainForm : XtraForm
    {
        /// <summary>
        /// Like every static helper here, it is marked NoInlining, so the JIT keeps it as its own
        /// call and stack frame. This one runs Startup.Startup2.Prepare with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartup()
        {
            // Nothing is caught here, so any exception from Prepare reaches the caller.
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// A null text is cast and passed on to Control.Text as null. A non-string text throws at
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Returns the constant true with no side effects. Because inlining is off, the call site
        /// cannot see the constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// Counterpart of AlwaysTrue, returning the constant false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEmptyText(object text)
        {
            // Null and "" both give true. " " gives false, because IsNullOrEmpty does not trim.
            return string.IsNullOrEmpty((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectById(int id)
        {
            // Passes the integer straight to Resources3.StringTable.Resolve and returns its result
            // untyped, so callers cast it themselves.
            return Resources3.StringTable.Resolve(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateEditValue(object dateEdit)
        {
            return ((DateEdit)dateEdit).DateTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatWithArgs(object format, object args)
        {
            // args must be an object[] whose elements fill the placeholders in order. For example,
            // "{0}-{1}" with { "A", 3 } gives "A-3". A placeholder index at or past the array
            // length throws FormatException.
            return string.Format((string)format, (object[])args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatTwoArgs(object format, object arg0, object arg1)
        {
            // Two-argument form: the format may use {0} and {1} only.
            return string.Format((string)format, arg0, arg1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FetchDataTable(object sql)
        {
            // Hands the SQL text unchanged to RenneTia.NHDBHelper.GetDataTable. GetTableColumns
            // and GetTableRows cast its result to System.Data.DataTable.
            return RenneTia.NHDBHelper.GetDataTable((string)sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table)
        {
            // Returns the table's live column collection, so a column added through AddColumn
            // appears on the same table.
            return ((System.Data.DataTable)table).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // Forwards the token to Metadata.MetadataTokens.GetTypeHandle. ToRuntimeType then
            // turns the handle into the System.Type that AddColumn's type parameter takes.
            return Metadata.MetadataTokens.GetTypeHandle(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type ToRuntimeType(RuntimeTypeHandle handle)
        {
            // Type.GetTypeFromHandle maps the RuntimeTypeHandle to its Type object.
            return System.Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object columns, object name, System.Type type)
        {
            // Returns the new DataColumn. DataColumnCollection.Add throws DuplicateNameException
            // if the table already has a column with that name.
            return ((System.Data.DataColumnCollection)columns).Add((string)name, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            // Rows are walked by index with GetCollectionCount and GetRowAt, from 0 to Count - 1.
            return ((System.Data.DataTable)table).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            // An index outside 0 to Count - 1 makes DataRowCollection throw.
            return ((System.Data.DataRowCollection)rows)[index];
        }

        /// <summary>
        /// Assigns by column name, so that column must already exist on the row's table, for
        /// example one created through AddColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object column, object value)
        {
            ((System.Data.DataRow)row)[(string)column] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // InternalDataCollectionBase is the shared base of DataColumnCollection and
            // DataRowCollection, so this single helper counts either columns or rows.
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Assigning replaces whatever data source the grid held before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Hide only sets Visible to false; the control is not disposed and ShowControl can bring
        /// it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HideControl(object control)
        {
            ((Control)control).Hide();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedRowObject(object view)
        {
            // For a grid bound to a DataTable, the focused row object is a DataRowView, which is
            // the type GetRowViewValue casts to.
            return ((ColumnView)view).GetFocusedRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowViewValue(object rowView, object column)
        {
            // Reads a field by column name. An unknown name makes DataRowView throw, and a
            // database null comes back as DBNull.Value rather than null.
            return ((System.Data.DataRowView)rowView)[(string)column];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReportError(object exception)
        {
            // The argument is cast to Exception before PublicObj.ShowError receives it.
            PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// Close raises the form's closing events, and a FormClosing handler can cancel the close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            // The DialogResult reports the button the user pressed. For example,
            // MessageBoxButtons.YesNo yields Yes or No.
            return XtraMessageBox.Show((string)text, (string)caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatMessage(object format, object arg)
        {
            // Single-argument form: "Delete {0}?" with "R1" gives "Delete R1?".
            return string.Format((string)format, arg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExecuteCommand(object sql)
        {
            // Counterpart of FetchDataTable for statements without a result set. The SQL goes
            // unchanged to NHDBHelper.ExecuteNonQuery, and nothing is returned to the caller.
            RenneTia.NHDBHelper.ExecuteNonQuery((string)sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBoxWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // ShowMessageBox with a MessageBoxIcon added.
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The filter is made of description|pattern pairs joined by '|', such as "Excel|*.xls". An
        /// odd number of segments makes the setter throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFileFilter(object dialog, object filter)
        {
            ((System.Windows.Forms.FileDialog)dialog).Filter = (string)filter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFileDialog(object dialog)
        {
            // Takes a CommonDialog, so it serves both open and save dialogs. FileName is
            // meaningful only when this returns DialogResult.OK.
            return ((CommonDialog)dialog).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedFileName(object dialog)
        {
            // FileDialog.FileName is the empty string until the user picks a file.
            return ((System.Windows.Forms.FileDialog)dialog).FileName;
        }

        /// <summary>
        /// ExportToXls writes the grid's content to fileName in XLS format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGridToExcel(object grid, object fileName)
        {
            ((DevExpress.XtraGrid.GridControl)grid).ExportToXls((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckCode(object checkObject)
        {
            // Reads the QYMDMC property of a CheckObject and returns it untyped.
            return ((CheckObject)checkObject).QYMDMC;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            // All three arguments must be strings. Concat treats null as empty, so ("a", null,
            // "b") gives "ab".
            return string.Concat((string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentTime()
        {
            // Local time, read afresh on each call. Its type matches the DateTime parameters of
            // SetDateEditValue, SetCreatedDate and SetModifiedDate.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateEditValue(object dateEdit, DateTime value)
        {
            ((DateEdit)dateEdit).DateTime = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodes(object treeView)
        {
            // Gives top-level nodes only. Deeper levels come from GetChildNodes on each node.
            return ((TreeView)treeView).Nodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeEnumerator(object nodes)
        {
            // Trees are enumerated by hand: take an enumerator here, call MoveEnumeratorNext until
            // it returns false, and read GetEnumeratorCurrent after each true result.
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            // Returns the element at the enumerator's current position as object. The node helpers
            // then cast it to TreeNode.
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveEnumeratorNext(object enumerator)
        {
            // Returns false once the last element is passed. For an empty collection, the first
            // call already returns false.
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Casting to IDisposable means an object that does not implement it throws
        /// InvalidCastException rather than being skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildNodes(object node)
        {
            // A leaf's collection is empty, so GetTreeNodeCount returns 0 for it.
            return ((TreeNode)node).Nodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object node)
        {
            // Levels count from zero: a top-level node is 0 and its children are 1.
            return ((TreeNode)node).Level;
        }

        /// <summary>
        /// The menu opens when this node is right-clicked. Assigning null removes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNodeContextMenu(object node, object menu)
        {
            ((System.Windows.Forms.TreeNode)node).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClickedNode(object args)
        {
            // The node under the mouse can differ from GetSelectedNode's result, because a
            // right-click does not change the selection.
            return ((TreeNodeMouseClickEventArgs)args).Node;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTreeNodeCount(object nodes)
        {
            // Counts direct children only, not all descendants.
            return ((TreeNodeCollection)nodes).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParentNode(object node)
        {
            // Returns null for a top-level node.
            return ((TreeNode)node).Parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeName(object node)
        {
            // Name is the node's key, kept separately from the displayed text that GetNodeText
            // returns.
            return ((TreeNode)node).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeText(object node)
        {
            return ((TreeNode)node).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object message)
        {
            // The message is cast to string and passed to PublicObj.ShowMsg.
            PublicObj.ShowMsg((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object treeView)
        {
            // Returns null when no node is selected.
            return ((System.Windows.Forms.TreeView)treeView).SelectedNode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Shows the form modally and blocks until it closes. Closing it with the window's
            // close box yields DialogResult.Cancel.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Guid GenerateGuid()
        {
            // Returns a new random Guid on each call. SetRecordId takes a string, so the value
            // must be converted first.
            return Guid.NewGuid();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Replaces every occurrence using ordinal comparison: "a-b-c" with "-" replaced by ""
            // gives "abc". An empty oldValue throws ArgumentException.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// The MaintenanceRecord helpers that follow each cast the record and assign one property.
        /// A non-string value passed to a string setter throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRecordId(object record, object id)
        {
            ((MaintenanceRecord)record).ID = (string)id;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser()
        {
            // Reads the static SysPublicObj.CurrentUser. GetUserCode and GetUserName cast it to
            // User.
            return SysPublicObj.CurrentUser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        /// <summary>
        /// Fills the creation fields together with SetCreatedByName and SetCreatedDate. The
        /// SetModified helpers assign the matching three fields for an edit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCreatedBy(object record, object code)
        {
            ((MaintenanceRecord)record).CreatedBy = (string)code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCreatedByName(object record, object name)
        {
            ((MaintenanceRecord)record).CreatedByName = (string)name;
        }

        /// <summary>
        /// The date arrives as a DateTime value, so only the record is cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCreatedDate(object record, DateTime date)
        {
            ((MaintenanceRecord)record).CreatedDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModifiedBy(object record, object code)
        {
            ((MaintenanceRecord)record).ModifiedBy = (string)code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModifiedByName(object record, object name)
        {
            ((MaintenanceRecord)record).ModifiedByName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModifiedDate(object record, DateTime date)
        {
            ((MaintenanceRecord)record).ModifiedDate = date;
        }

        /// <summary>
        /// WSFL, like WSMC, WSNR, WSSLMC, DSRID and DWID, is assigned as given, with no check or
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWSFL(object record, object value)
        {
            ((MaintenanceRecord)record).WSFL = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWSMC(object record, object value)
        {
            ((MaintenanceRecord)record).WSMC = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTemplateText(object template)
        {
            // Returns the Template's MBText as object, in the form that the string setters such as
            // SetWSNR accept.
            return ((Template)template).MBText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWSNR(object record, object value)
        {
            ((MaintenanceRecord)record).WSNR = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWSSLMC(object record, object value)
        {
            ((MaintenanceRecord)record).WSSLMC = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecordId(object record)
        {
            // Reads back the ID that SetRecordId assigned.
            return ((MaintenanceRecord)record).ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDSRID(object record, object value)
        {
            ((MaintenanceRecord)record).DSRID = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDWInfo()
        {
            // Reads the static SysPublicObj.DWInfo. GetBdwxxId casts it to DwInfo and returns its
            // ID, which SetDWID can then store.
            return SysPublicObj.DWInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwxxId(object info)
        {
            return ((DwInfo)info).ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDWID(object record, object value)
        {
            ((MaintenanceRecord)record).DWID = (string)value;
        }

        /// <summary>
        /// A static method cannot call base.Dispose on another instance, so this goes through the
        /// private instance method DisposeBase. Passing disposing as true also releases managed
        /// resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFormResources(object form, bool disposing)
        {
            ((MainForm)form).DisposeBase(disposing);
        }

        /// <summary>
        /// The instance method exists so that base.Dispose(disposing) can be reached from the
        /// static helper above.
        /// </summary>
        private void DisposeBase(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit puts the component into its initializing state until the matching EndInit is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object dateEdit)
        {
            // Returns the editor's RepositoryItemDateEdit, the type GetCalendarTimeProperties
            // casts to.
            return ((DateEdit)dateEdit).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarTimeProperties(object properties)
        {
            // CalendarTimeProperties configure the time editor shown inside the drop-down
            // calendar.
            return ((RepositoryItemDateEdit)properties).CalendarTimeProperties;
        }

        /// <summary>
        /// SuspendLayout defers layout until ResumeLayout is called. Calls nest, so each suspend
        /// needs its own resume.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Same as SuspendControlLayout, with the cast aimed at XtraForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleAppearance(object control)
        {
            // A font set through SetAppearanceFont takes effect only after SetUseFont(true) on
            // this appearance's options.
            return ((DevExpress.XtraEditors.BaseStyleControl)control).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectByName(object resources, object name)
        {
            // ResourceManager.GetObject returns null when no resource has that name.
            // SetButtonImage casts the result to Image.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((SimpleButton)button).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// Subscribing the same handler twice makes it run twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        /// <summary>
        /// Anchor flags combine. For example, Top | Left | Right keeps the control's width
        /// stretching with its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control).Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMainView(object grid, object view)
        {
            ((DevExpress.XtraGrid.GridControl)grid).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItems(object container)
        {
            return ((DevExpress.XtraEditors.Container.EditorContainer)container).RepositoryItems;
        }

        /// <summary>
        /// range must be an array whose runtime element type is RepositoryItem or a subclass. Array
        /// covariance lets a RepositoryItemDateEdit[] pass the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItems(object items, object range)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCollection)items).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewCollection(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// Adds the views to the grid's view collection. SetGridMainView then chooses which one the
        /// grid displays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridViews(object views, object range)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)views).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewAppearance(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHeaderPanelAppearance(object appearances)
        {
            // HeaderPanel styles the column headers, and Row, read by GetRowAppearance, styles the
            // data rows.
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)appearances).HeaderPanel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAppearance(object appearances)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)appearances).Row;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object range)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])range);
        }

        /// <summary>
        /// Links the view back to its grid, the reverse link of SetGridMainView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridOptionsBehavior(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsBehavior;
        }

        /// <summary>
        /// True makes the view's cells non-editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)options).ReadOnly = value;
        }
    }
}
