/*
 * A DevExpress user control that searches stock records by two text inputs and lists the matches
 * in a read-only grid, with a row count underneath. Clicking the button or pressing Enter runs
 * SearchButton_Click. It checks that at least one input has text, turns each input into a filter
 * through PublicObj.GetWhereSql, queries tStock inside a show/hide of a shared loading form, and
 * binds the resulting table. Double-clicking a grid row loads that row's STL_ID from a view,
 * renames its columns for display and opens them in a new ShowItemForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Common;

namespace RENNETIA.Product.RecordList
{
    public class RecordListControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// A single loading form is created with the control and reused by every search, which
        /// shows it and then hides it.
        /// </summary>
        LoadingForm loadingForm = new LoadingForm();
        public RecordListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up display text by numeric id in Resources3.StringTable; the cast throws if the
        /// entry is not a string.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // With both boxes empty, a message is shown and the method returns before the loading
            // form appears or any query runs.
            if (string.IsNullOrEmpty(this.idTextEdit.Text) && string.IsNullOrEmpty(this.partTextEdit.Text))
            {
                XtraMessageBox.Show(GetResourceString(101510), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The form is shown before the try block, so the finally block hides it even when
            // building the query or the database call throws.
            loadingForm.Show();
            try
            {
            // GetWhereSql returns a pattern whose {0} is filled with a column name below; an empty
            // result means that box adds no condition of its own.
            string name = RENNETIA.Common.PublicObj.GetWhereSql(this.idTextEdit.Text);
            string where = RENNETIA.Common.PublicObj.GetWhereSql(this.partTextEdit.Text);
            string nameFilter = "";
            string partFilter = "";
            // When a box yields no pattern, a resource string takes its place in the query.
            if (string.IsNullOrEmpty(name))
            {
                nameFilter = GetResourceString(101540);
            }
            else
            {
                nameFilter = string.Format(name, "STL_ID");
            }
            if (string.IsNullOrEmpty(where))
            {
                partFilter = GetResourceString(101540);
            }
            else
            {
                partFilter = string.Format(where, "PT_PART");
            }
            // Both fragments are appended straight after the fixed tScrap!=2 condition, so each
            // must be valid text to continue that WHERE clause.
            DataTable dt = DBHelper.GetDataSet(
                string.Format(
@"select * from tStock where tScrap!=2 {0}  
    {1}", nameFilter, partFilter)
                ).Tables[0];
            // Binding a new table replaces the previous results; the grid columns pick their
            // values through the FieldName each one sets in InitializeComponent.
            this.stockGrid.DataSource = dt;
            PublicObj.ShowDBCountInfo(this.countLabel, dt.Rows.Count);
            }
            finally
            {
                loadingForm.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Enter anywhere in the control runs the same search with null sender and args, which the
        /// handler never reads; the key still goes to the base class for normal dialog handling.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Return)
            {
                SearchButton_Click(null, null);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void InitializeComponent()
        {
            this.searchPanel = new DevExpress.XtraEditors.PanelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.stockGrid = new DevExpress.XtraGrid.GridControl();
            this.stockView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.partColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.availableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.partTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.idTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.partLabel = new DevExpress.XtraEditors.LabelControl();
            this.idLabel = new DevExpress.XtraEditors.LabelControl();
            this.countLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTextEdit.Properties)).BeginInit();
            this.searchPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchPanel
            // 
            this.searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.searchPanel.Controls.Add(this.partTextEdit);
            this.searchPanel.Controls.Add(this.idTextEdit);
            this.searchPanel.Controls.Add(this.partLabel);
            this.searchPanel.Controls.Add(this.idLabel);
            this.searchPanel.Controls.Add(this.searchButton);
            this.searchPanel.Location = new System.Drawing.Point(3, 3);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(783, 73);
            this.searchPanel.TabIndex = 0;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(337, 13);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(59, 47);
            this.searchButton.Text = "查询";
            this.searchButton.TabIndex = 0;
            this.searchButton.Click += new EventHandler(this.SearchButton_Click);
            // 
            // stockGrid
            // 
            this.stockGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stockGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.stockGrid.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.stockGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.stockGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.stockGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.stockGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.stockGrid.Location = new System.Drawing.Point(3, 82);
            this.stockGrid.MainView = this.stockView;
            this.stockGrid.Name = "stockGrid";
            this.stockGrid.Size = new System.Drawing.Size(783, 446);
            this.stockGrid.TabIndex = 1;
            this.stockGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stockView});
            // 
            // stockView
            // 
            this.stockView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.stockColumn,
            this.idColumn,
            this.partColumn,
            this.locationColumn,
            this.quantityColumn,
            this.availableColumn});
            this.stockView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.stockView.GridControl = this.stockGrid;
            this.stockView.Name = "stockView";
            this.stockView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.stockView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.stockView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.stockView.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.stockView.OptionsCustomization.AllowFilter = false;
            this.stockView.OptionsCustomization.AllowGroup = false;
            this.stockView.OptionsLayout.Columns.AddNewColumns = false;
            this.stockView.OptionsLayout.Columns.RemoveOldColumns = false;
            this.stockView.OptionsMenu.EnableColumnMenu = false;
            this.stockView.OptionsMenu.EnableFooterMenu = false;
            this.stockView.OptionsMenu.EnableGroupPanelMenu = false;
            this.stockView.OptionsView.ShowGroupPanel = false;
            this.stockView.DoubleClick += new EventHandler(this.StockView_DoubleClick);
            // 
            // idColumn
            // 
            this.idColumn.Caption = "ID";
            this.idColumn.Name = "idColumn";
            this.idColumn.OptionsColumn.AllowEdit = false;
            this.idColumn.OptionsColumn.AllowFocus = false;
            this.idColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.idColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.idColumn.OptionsColumn.ReadOnly = true;
            this.idColumn.FieldName = "STL_ID";
            this.idColumn.Visible = true;
            this.idColumn.VisibleIndex = 0;
            // 
            // partColumn
            // 
            this.partColumn.Caption = "零件号";
            this.partColumn.Name = "partColumn";
            this.partColumn.OptionsColumn.AllowEdit = false;
            this.partColumn.OptionsColumn.AllowFocus = false;
            this.partColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.partColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.partColumn.OptionsColumn.ReadOnly = true;
            this.partColumn.FieldName = "PT_PART";
            this.partColumn.Visible = true;
            this.partColumn.VisibleIndex = 1;
            // 
            // locationColumn
            // 
            this.locationColumn.Caption = "位置";
            this.locationColumn.Name = "locationColumn";
            this.locationColumn.OptionsColumn.AllowEdit = false;
            this.locationColumn.OptionsColumn.AllowFocus = false;
            this.locationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.locationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.locationColumn.OptionsColumn.ReadOnly = true;
            this.locationColumn.FieldName = "LOC_LOCATION";
            this.locationColumn.Visible = true;
            this.locationColumn.VisibleIndex = 2;
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = "数量";
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.OptionsColumn.AllowEdit = false;
            this.quantityColumn.OptionsColumn.AllowFocus = false;
            this.quantityColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.quantityColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.quantityColumn.OptionsColumn.ReadOnly = true;
            this.quantityColumn.FieldName = "LD_QTY_OH";
            this.quantityColumn.Visible = true;
            this.quantityColumn.VisibleIndex = 3;
            // 
            // availableColumn
            // 
            this.availableColumn.Caption = "可用";
            this.availableColumn.Name = "availableColumn";
            this.availableColumn.OptionsColumn.AllowEdit = false;
            this.availableColumn.OptionsColumn.AllowFocus = false;
            this.availableColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.availableColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.availableColumn.OptionsColumn.ReadOnly = true;
            this.availableColumn.FieldName = "Qty";
            this.availableColumn.Visible = true;
            this.availableColumn.VisibleIndex = 4;
            // 
            // stockColumn
            // 
            this.stockColumn.Caption = "库存";
            this.stockColumn.Name = "stockColumn";
            this.stockColumn.OptionsColumn.AllowEdit = false;
            this.stockColumn.OptionsColumn.AllowFocus = false;
            this.stockColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.stockColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.stockColumn.OptionsColumn.AllowShowHide = false;
            this.stockColumn.OptionsColumn.ReadOnly = true;
            // 
            // partTextEdit
            // 
            this.partTextEdit.Location = new System.Drawing.Point(95, 39);
            this.partTextEdit.Name = "partTextEdit";
            this.partTextEdit.Size = new System.Drawing.Size(213, 20);
            this.partTextEdit.TabIndex = 4;
            // 
            // idTextEdit
            // 
            this.idTextEdit.Location = new System.Drawing.Point(95, 11);
            this.idTextEdit.Name = "idTextEdit";
            this.idTextEdit.Size = new System.Drawing.Size(213, 20);
            this.idTextEdit.TabIndex = 3;
            // 
            // partLabel
            // 
            this.partLabel.Location = new System.Drawing.Point(26, 42);
            this.partLabel.Name = "partLabel";
            this.partLabel.Size = new System.Drawing.Size(60, 14);
            this.partLabel.TabIndex = 2;
            this.partLabel.Text = GetResourceString(103828);
            // 
            // idLabel
            // 
            this.idLabel.Location = new System.Drawing.Point(26, 11);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(60, 14);
            this.idLabel.TabIndex = 1;
            this.idLabel.Text = GetResourceString(103842);
            // 
            // countLabel
            // 
            this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.countLabel.Location = new System.Drawing.Point(3, 534);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(84, 14);
            this.countLabel.TabIndex = 2;
            this.countLabel.Text = "当前信息：";
            // 
            // RecordListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.stockGrid);
            this.Controls.Add(this.searchPanel);
            this.Name = "RecordListControl";
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl searchPanel;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraGrid.GridControl stockGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView stockView;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraEditors.TextEdit partTextEdit;
        private DevExpress.XtraEditors.TextEdit idTextEdit;
        private DevExpress.XtraEditors.LabelControl partLabel;
        private DevExpress.XtraEditors.LabelControl idLabel;
        private DevExpress.XtraEditors.LabelControl countLabel;
        private DevExpress.XtraGrid.Columns.GridColumn partColumn;
        private DevExpress.XtraGrid.Columns.GridColumn locationColumn;
        private DevExpress.XtraGrid.Columns.GridColumn availableColumn;
        private GridColumn stockColumn;

        private void StockView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object rowObject = stockView.GetFocusedRow();
                if (rowObject != null)
                {
                    DataRowView row = rowObject as DataRowView;
                    if (row != null)
                    {
                        // The unboxing cast requires STL_ID to be stored as int; any other type
                        // throws and is reported by the catch block.
                        int stLocid = (int)row["STL_ID"];
                        System.Data.DataTable dt = RENNETIA.DBHelper.GetDataSet(
                        string.Format(
@"select * from V_St_StockAndLocation where STL_ID={0}", stLocid
                        )).Tables[0];
                        // Caption defaults to the column name in a DataTable, so it matches the
                        // view's field names here; only the first matching branch renames each
                        // column.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.Caption == "STL_ID")
                            {
                                dc.ColumnName = GetResourceString(109600);
                            }
                            else if (dc.Caption == "PT_PART")
                            {
                                dc.ColumnName = "零件号";
                            }
                            else if (dc.Caption == "LOC_LOCATION")
                            {
                                dc.ColumnName = "位置";
                            }
                            else if (dc.Caption == "LD_QTY_OH")
                            {
                                dc.ColumnName = "数量";
                            }
                            else if (dc.Caption == "Qty")
                            {
                                dc.ColumnName = GetResourceString(103780);
                            }
                            else if (dc.Caption == GetResourceString(103672))
                            {
                                dc.ColumnName = GetResourceString(109644);
                            }
                            else if (dc.Caption == GetResourceString(21360))
                            {
                                dc.ColumnName = GetResourceString(25730);
                            }
                            else if (dc.Caption == GetResourceString(109584))
                            {
                                dc.ColumnName = GetResourceString(109630);
                            }
                            else if (dc.Caption == GetResourceString(104892))
                            {
                                dc.ColumnName = GetResourceString(109616);
                            }
                        }
                        // Each double-click opens another non-modal form, so several detail
                        // windows can be open at the same time.
                        new ShowItemForm(dt, "行项目明细").Show();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is passed to ShowError and not
                // rethrown, so the grid stays usable.
                PublicObj.ShowError(ex);
            }
        }
    }
}
