// Stand-in for DevExpress's DevExpress.XtraGrid controls, written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
    }

    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public event NavigatorButtonClickEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, NavigatorButtonClickEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    // A DataGridView whose columns and behaviour come from its MainView (a GridView).
    public class GridControl : DataGridView, EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private BaseView mainView;
        internal int initCount;

        /// <summary>
        /// In this stub the grid is a WinForms DataGridView, so Rows, Columns, CurrentCell, HitTest
        /// and the other inherited members are that control's, which the DevExpress GridControl
        /// does not have.
        /// </summary>
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            DataError += (s, e) => e.ThrowException = false;
            ViewCollection.Changed += (s, e) => { foreach (var v in ViewCollection) if (v.GridControl == null) v.GridControl = this; };
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; else value?.SyncLayout(); }
        }
        /// <summary>
        /// DefaultView and FocusedView both give the main view in this stub, where DevExpress can
        /// give a focused detail view instead.
        /// </summary>
        public BaseView DefaultView => mainView;
        public BaseView FocusedView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// UseEmbeddedNavigator and ShowOnlyPredefinedDetails are only stored here: no navigator or
        /// detail view is drawn, unlike DevExpress.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            (mainView as ColumnView)?.OnDataSourceChanged();
        }

        public void RefreshDataSource()
        {
            var cm = BindingContext != null && DataSource != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null;
            cm?.Refresh();
            (mainView as ColumnView)?.OnDataRefreshed();
            Invalidate();
        }

        public void ExportToXls(string filePath) => (mainView as GridView)?.ExportToXls(filePath);
        public void ExportToXls(string filePath, XlsExportOptions options) => (mainView as GridView)?.ExportToXls(filePath, options);
        public void ExportToXlsx(string filePath) => (mainView as GridView)?.ExportToXlsx(filePath);
        public void Print() => (mainView as GridView)?.Print();
        public void ShowPrintPreview() => (mainView as GridView)?.ShowPrintPreview();

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CurrentCell != null) (mainView as ColumnView)?.SetFocusedFromGrid(CurrentCell.RowIndex);
        }

        protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); (mainView as ColumnView)?.RaiseSelectionChanged(); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); mainView?.RaiseDoubleClick(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); mainView?.RaiseClick(e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); mainView?.RaiseMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); mainView?.RaiseMouseUp(e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); mainView?.RaiseKeyDown(e); }
        /// <summary>
        /// Only the first button of a button edit is reported here, and the sender is a new
        /// ButtonEdit, while DevExpress passes the grid's in-place editor and the button actually
        /// clicked.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].Tag is GridColumn gc && gc.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0)
            {
                var editor = new ButtonEdit();
                editor.EditValue = (mainView as ColumnView)?.GetRowCellValue(e.RowIndex, gc);
                be.RaiseButtonPressed(editor, be.Buttons[0]);
            }
        }
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].Tag is GridColumn gc)
                (mainView as ColumnView)?.RaiseCellValueChanged(e.RowIndex, gc, Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (initCount > 0) initCount--; mainView?.SyncLayout(); }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : DevExpress.XtraEditors.Controls.NotifyList<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn
    {
        private string caption = "", fieldName = "";
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FixedStyle Fixed { get; set; }
        public int MinWidth { get; set; } = 20;
        public string ToolTip { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c != this && c.Visible) ?? 0;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        private void Changed() => View?.SyncLayout();
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : DevExpress.XtraEditors.Controls.NotifyList<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { base.AddRange(columns); }

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowFixedGroups { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        internal int initCount;

        public string Name { get; set; }
        public object Tag { get; set; }

        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; SyncLayout(); }
        }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        internal bool Initializing => initCount > 0 || (grid != null && grid.initCount > 0);
        internal abstract void SyncLayout();
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; SyncLayout(); }
        public void RefreshData() => grid?.RefreshDataSource();
        public void LayoutChanged() => SyncLayout();
        public virtual void BeginUpdate() { initCount++; }
        public virtual void EndUpdate() => EndInit();
    }

    // Rows are handled by their position in the data source's list (a DataTable's DefaultView or the IList itself).
    public abstract class ColumnView : BaseView
    {
        private int focusedRowHandle = GridControl.InvalidRowHandle;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            Columns.Changed += (s, e) => SyncLayout();
            OptionsBehavior.Changed = SyncLayout;
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler SelectionChanged;

        public object DataSource => GridControl?.DataSource;

        internal IList DataList
        {
            get
            {
                var g = GridControl;
                if (g?.DataSource == null) return null;
                try { return ListBindingHelper.GetList(g.DataSource, g.DataMember) as IList; } catch { return null; }
            }
        }

        /// <summary>
        /// RowCount is the length of the bound list in this stub, with no grouping or filtering,
        /// while DevExpress counts the rows the view shows, group rows included.
        /// </summary>
        public int RowCount => DataList?.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);

        public int FocusedRowHandle
        {
            get
            {
                int n = RowCount;
                if (n == 0) return GridControl.InvalidRowHandle;
                return focusedRowHandle < 0 ? focusedRowHandle : Math.Min(focusedRowHandle, n - 1);
            }
            set
            {
                var g = GridControl;
                if (g != null && value >= 0 && value < g.Rows.Count)
                {
                    var col = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                    try { if (col != null) g.CurrentCell = g.Rows[value].Cells[col.Index]; } catch (InvalidOperationException) { }
                }
                SetFocused(value);
            }
        }

        public GridColumn FocusedColumn
        {
            get => GridControl?.CurrentCell != null ? GridControl.Columns[GridControl.CurrentCell.ColumnIndex].Tag as GridColumn : null;
            set
            {
                var g = GridControl;
                var dc = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (dc != null && FocusedRowHandle >= 0 && FocusedRowHandle < g.Rows.Count) g.CurrentCell = g.Rows[FocusedRowHandle].Cells[dc.Index];
            }
        }

        private void SetFocused(int handle)
        {
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        internal void SetFocusedFromGrid(int rowIndex) => SetFocused(rowIndex);
        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseCellValueChanged(int row, GridColumn col, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, col, value));

        internal void OnDataSourceChanged()
        {
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            SyncLayout();
            focusedRowHandle = GridControl.InvalidRowHandle;
            SetFocused(RowCount > 0 ? 0 : GridControl.InvalidRowHandle);
        }

        internal void OnDataRefreshed()
        {
            if (focusedRowHandle >= RowCount) SetFocused(RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle);
        }

        public void PopulateColumns()
        {
            var list = DataList;
            if (list == null) return;
            Columns.BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
            Columns.EndUpdate();
        }

        public object GetRow(int rowHandle)
        {
            var list = DataList;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            if (column?.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
            return column == null ? "" : column.DisplayFormat.Format(v);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView drv) drv[fieldName] = value ?? DBNull.Value;
            else
            {
                var pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, value == null || pd.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType));
            }
            GridControl?.InvalidateRow(rowHandle);
            RaiseCellValueChanged(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        public int[] GetSelectedRows()
        {
            var g = GridControl;
            if (g != null && g.SelectedRows.Count > 0) return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            int f = FocusedRowHandle;
            return f >= 0 ? new[] { f } : new int[0];
        }

        public void SelectRow(int rowHandle) { var g = GridControl; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { var g = GridControl; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => GridControl?.ClearSelection();
        public void SelectAll() => GridControl?.SelectAll();

        public void DeleteRow(int rowHandle)
        {
            var list = DataList;
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return;
            if (list[rowHandle] is DataRowView drv) drv.Delete(); else list.RemoveAt(rowHandle);
            GridControl?.RefreshDataSource();
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(i => i)) DeleteRow(h); }

        public GridColumn[] VisibleColumnsOrdered => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool showColumnHeaders = true, showIndicator = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; Changed?.Invoke(); } }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView.Changed = SyncLayout;
            OptionsSelection.Changed = SyncLayout;
            Appearance.Row.Changed += (s, e) => SyncLayout();
            Appearance.HeaderPanel.Changed += (s, e) => SyncLayout();
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public string ViewCaption { get; set; }

        // Rebuilds the DataGridView columns from the visible GridColumns.
        internal override void SyncLayout()
        {
            // Only headers, the indicator, MultiSelect, read-only state, fonts, captions, widths,
            // sorting and display formats reach the DataGridView; ShowGroupPanel,
            // EnableAppearanceEvenRow, filtering, grouping, Fixed and the other stored options
            // have no effect here, unlike DevExpress.
            var g = GridControl;
            if (g == null || g.MainView != this || Initializing) return;
            g.AutoGenerateColumns = false;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
            if (Appearance.Row.Font != null) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Font != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            var wanted = VisibleColumnsOrdered;
            var current = g.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).ToArray();
            if (!current.SequenceEqual(wanted))
            {
                g.Columns.Clear();
                foreach (var gc in wanted) g.Columns.Add(CreateGridColumn(gc));
            }
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var gc = (GridColumn)dc.Tag;
                dc.HeaderText = gc.GetCaption();
                dc.DataPropertyName = gc.FieldName;
                // Widths below 20 become 20 whatever MinWidth holds, while DevExpress keeps a
                // column no narrower than its MinWidth.
                dc.Width = Math.Max(gc.Width, 20);
                dc.ReadOnly = gc.OptionsColumn.ReadOnly || !gc.OptionsColumn.AllowEdit;
                dc.SortMode = OptionsCustomization.AllowSort && gc.OptionsColumn.AllowSort != DefaultBoolean.False && !(dc is DataGridViewButtonColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                var fmt = gc.DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(fmt)) dc.DefaultCellStyle.Format = fmt.StartsWith("{0:") ? fmt.Substring(3).TrimEnd('}') : fmt;
                if (gc.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = gc.AppearanceCell.Font;
            }
        }

        private static DataGridViewColumn CreateGridColumn(GridColumn gc)
        {
            DataGridViewColumn dc;
            if (gc.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
            else if (gc.ColumnEdit is RepositoryItemPictureEdit) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            else if (gc.ColumnEdit != null && gc.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit))
            {
                var be = (RepositoryItemButtonEdit)gc.ColumnEdit;
                var caption = be.Buttons.Count > 0 ? be.Buttons[0].Caption : "";
                dc = new DataGridViewButtonColumn { Text = string.IsNullOrEmpty(caption) ? "…" : caption, UseColumnTextForButtonValue = string.IsNullOrEmpty(gc.FieldName) || !string.IsNullOrEmpty(caption) };
            }
            else dc = new DataGridViewTextBoxColumn();
            dc.Name = string.IsNullOrEmpty(gc.Name) ? gc.FieldName : gc.Name;
            dc.Tag = gc;
            return dc;
        }

        public GridColumn GetVisibleColumn(int visibleIndex) => VisibleColumnsOrdered.ElementAtOrDefault(visibleIndex);

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            var g = GridControl;
            if (g == null) return hi;
            var ht = g.HitTest(pt.X, pt.Y);
            hi.RowHandle = ht.RowIndex >= 0 ? ht.RowIndex : GridControl.InvalidRowHandle;
            if (ht.ColumnIndex >= 0) hi.Column = g.Columns[ht.ColumnIndex].Tag as GridColumn;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.None: hi.HitTest = GridHitTest.EmptyRow; break;
                default: hi.HitTest = GridHitTest.None; break;
            }
            return hi;
        }

        private IEnumerable<int> ExportRows() => Enumerable.Range(0, RowCount);

        private void WriteWorkbook(IWorkbook wb, string filePath, string sheetName)
        {
            var sheet = wb.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            var cols = VisibleColumnsOrdered;
            var header = sheet.CreateRow(0);
            for (int c = 0; c < cols.Length; c++) header.CreateCell(c).SetCellValue(cols[c].GetCaption());
            int r = 1;
            foreach (var h in ExportRows())
            {
                var row = sheet.CreateRow(r++);
                for (int c = 0; c < cols.Length; c++)
                {
                    var v = GetRowCellValue(h, cols[c]);
                    var cell = row.CreateCell(c);
                    if (v == null || v is DBNull) continue;
                    if (v is bool b) cell.SetCellValue(b);
                    else if (string.IsNullOrEmpty(cols[c].DisplayFormat.FormatString) && (v is int || v is long || v is short || v is double || v is float || v is decimal))
                        cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(GetRowCellDisplayText(h, cols[c]));
                }
            }
            for (int c = 0; c < cols.Length; c++) sheet.SetColumnWidth(c, Math.Min(255, Math.Max(8, cols[c].Width / 7)) * 256);
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }

        public void ExportToXls(string filePath) => ExportToXls(filePath, new XlsExportOptions());
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            using (var wb = new HSSFWorkbook()) WriteWorkbook(wb, filePath, options?.SheetName);
        }
        public void ExportToXlsx(string filePath)
        {
            using (var wb = new XSSFWorkbook()) WriteWorkbook(wb, filePath, "Sheet1");
        }

        // Prints the visible columns as a ruled table, page after page.
        public PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument();
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var cols = VisibleColumnsOrdered;
                var font = Appearance.Row.Font ?? GridControl?.Font ?? SystemFonts.DefaultFont;
                var bounds = DevExpress.XtraPrinting.PagePoints.Margins(e);
                float total = Math.Max(1, cols.Sum(c => c.Width)), scale = bounds.Width / total, lineH = font.GetHeight(e.Graphics) + 6, y = bounds.Top;
                void DrawRow(Func<int, string> text, bool bold)
                {
                    float x = bounds.Left;
                    using (var f = bold ? new Font(font, FontStyle.Bold) : null)
                        for (int c = 0; c < cols.Length; c++)
                        {
                            var rc = new RectangleF(x, y, cols[c].Width * scale, lineH);
                            e.Graphics.DrawRectangle(Pens.Gray, rc.X, rc.Y, rc.Width, rc.Height);
                            e.Graphics.DrawString(text(c), f ?? font, Brushes.Black, new RectangleF(rc.X + 2, rc.Y + 3, rc.Width - 4, rc.Height - 4));
                            x += rc.Width;
                        }
                    y += lineH;
                }
                DrawRow(c => cols[c].GetCaption(), true);
                while (next < RowCount && y + lineH <= bounds.Bottom) { int h = next++; DrawRow(c => GetRowCellDisplayText(h, cols[c]), false); }
                e.HasMorePages = next < RowCount;
            };
            return doc;
        }

        public void Print() { using (var d = CreatePrintDocument()) d.Print(); }
        public void ShowPrintPreview()
        {
            using (var d = CreatePrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = d }) dlg.ShowDialog();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column, RowIndicator, EmptyRow }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
        public bool IsValid => true;
    }
}

namespace DevExpress.XtraGrid.Controls { internal static class ControlsNamespace { } }
namespace DevExpress.XtraGrid.Menu { internal static class MenuNamespace { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class BandedGridNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class LayoutNamespace { } }
