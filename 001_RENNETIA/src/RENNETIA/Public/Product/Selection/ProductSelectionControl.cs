/*
 * Runs a grouped product summary query from three filter text boxes and shows the result in a
 * read-only grid. The query button passes each box through PublicObj.GetWhereSql to build SQL
 * conditions and runs one grouped query through DBHelper. It then binds the first result table to
 * the grid and updates the count label. Double-clicking a row reads its CaseID, loads a second
 * data set for that case and renames that set's columns by caption. It then closes the form two
 * parents up. Visible texts and grid field names all come from LookupString.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA;
using RENNETIA.Common;
using TelriRa;

namespace RENNETIA.Public.Product.Selection
{
    public class ProductSelectionControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One loading form is created per control and reused by Show/Hide on every query.
        /// </summary>
        private LoadingForm lf = new LoadingForm();
        private CheckProduct obj;
        private System.ComponentModel.IContainer components = null;
        private PanelControl panelQuery;
        private SimpleButton btnQuery;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colProject;
        private TextEdit txtEndDate;
        private TextEdit txtStartDate;
        private LabelControl lblEndDate;
        private LabelControl lblProject;
        private LabelControl lblCount;
        private GridColumn colEnd;
        private GridColumn colDetail1;
        private GridColumn colDetail2;
        private GridColumn colCaseId;
        private TextEdit txtProject;
        private LabelControl lblStartDate;
        private GridColumn colStart;

        public ProductSelectionControl()
        {
            InitializeComponent();
        }
        public ProductSelectionControl(CheckProduct obj)
        {
            InitializeComponent();
            this.obj = obj;
        }

        #region 方法

        /// <summary>
        /// 按钮：按条件查询统计
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string startWhere = null, projectWhere = null, endWhere = null;
            string startSql = string.Empty, projectSql = string.Empty, endSql = string.Empty;
            DataTable dt = null;

            // With all three inputs empty, no query runs: a message box appears and the grid keeps
            // its previous data.
            if (string.IsNullOrEmpty(txtStartDate.Text) && string.IsNullOrEmpty(txtProject.Text) && string.IsNullOrEmpty(txtEndDate.Text))
            {
                XtraMessageBox.Show("没有查询到数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The finally block hides the loading form even when the query throws. The exception
            // is not caught here, so it leaves the click handler.
            lf.Show();
            try
            {
            startWhere = PublicObj.GetWhereSql(txtStartDate.Text);//开始时间
            projectWhere = PublicObj.GetWhereSql(txtProject.Text);//项目
            endWhere = PublicObj.GetWhereSql(txtEndDate.Text);//结束时间

            // When GetWhereSql returns null or empty for an input, string 101540 takes its place.
            // Otherwise the returned text is a format pattern whose {0} receives the looked-up
            // column name for that filter; the same applies to the project and end filters below.
            if (string.IsNullOrEmpty(startWhere))
                startSql = LookupString(101540);
            else
                startSql = string.Format(startWhere, LookupString(101528));

            if (string.IsNullOrEmpty(projectWhere))
                projectSql = LookupString(101540);
            else
                projectSql = string.Format(projectWhere, LookupString(101550));

            if (string.IsNullOrEmpty(endWhere))
                endSql = LookupString(101540);
            else
                endSql = string.Format(endWhere, LookupString(101560));

            // The three fragments are appended as they are after the constant where 1=1. Rows are
            // grouped and ordered by project name.
            var ds = DBHelper.GetDataSet(string.Format(@"
select prd.项目名称 as GGXH,sum(t.Num) as HGSL,sum(t.Child) 钢印总数 from v_YSN_YJN_LJ t 
left join v_YSN_YJN_LJBH im on im.name=t.name left join tabProduct prd on prd.CPBM=t.CPXH
where 1=1 {0} {1} {2}  group by prd.项目名称 order by prd.项目名称", startSql, projectSql, endSql));
            // Only the first table of the data set is bound, and the count label shows its row
            // count.
            dt = ds.Tables[0];
            gridControl.DataSource = dt;
            PublicObj.ShowDBCountInfo(lblCount, dt.Rows.Count);
            }
            finally
            {
                lf.Hide();
            }
        }

        /// <summary>
        /// Resolves a numeric id through Resources3.StringTable. The cast throws if the resolved
        /// object is not a string.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        #endregion

        /// <summary>
        /// 双击行：按列标题重命名明细列后关闭所在窗体
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow gives null when no row is focused, and then nothing happens.
                var value = gridView.GetFocusedRow();
                if (value != null)
                {
                    if (value is DataRowView)
                    {
                        var drv = value as DataRowView;
                        // The unboxing cast needs CaseID to hold an int. A DBNull or any other
                        // type throws, and the catch below reports it.
                        int caseid = (int)drv["CaseID"];
                        foreach (DataColumn dc in DBHelper.GetDataSet(string.Format(@"USE PowerEIS;select * from v_CJBHG where CaseID={0}", caseid)).Tables[0].Columns)
                        {
                            // Each column's caption is compared with ten looked-up strings in
                            // order. The first match sets ColumnName; unmatched columns keep their
                            // names.
                            string range = dc.Caption;
                            if (range == LookupString(21360))
                                dc.ColumnName = LookupString(25730);
                            else if (range == LookupString(101882))
                                dc.ColumnName = LookupString(101992);
                            else if (range == LookupString(101906))
                                dc.ColumnName = LookupString(102004);
                            else if (range == LookupString(101894))
                                dc.ColumnName = LookupString(21620);
                            else if (range == LookupString(101868))
                                dc.ColumnName = LookupString(101978);
                            else if (range == LookupString(101860))
                                dc.ColumnName = LookupString(101970);
                            else if (range == LookupString(101550))
                                dc.ColumnName = LookupString(101930);
                            else if (range == LookupString(101528))
                                dc.ColumnName = LookupString(101918);
                            else if (range == LookupString(101846))
                                dc.ColumnName = LookupString(101956);
                            else if (range == LookupString(101560))
                                dc.ColumnName = LookupString(101940);
                        }

                        // The control must sit two levels below its Form for this cast to find the
                        // window; it closes only after the renaming loop.
                        Form win = this.Parent.Parent as Form;
                        win.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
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

        /// <summary>
        /// The query panel sits at the top, the grid is anchored on all sides beneath it, and the
        /// count label is anchored bottom-left. BeginInit/EndInit pairs bracket the DevExpress
        /// property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelQuery = new PanelControl();
            this.txtEndDate = new TextEdit();
            this.txtProject = new TextEdit();
            this.txtStartDate = new TextEdit();
            this.lblEndDate = new LabelControl();
            this.lblStartDate = new LabelControl();
            this.lblProject = new LabelControl();
            this.btnQuery = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.colCaseId = new GridColumn();
            this.colStart = new GridColumn();
            this.colProject = new GridColumn();
            this.colEnd = new GridColumn();
            this.colDetail1 = new GridColumn();
            this.colDetail2 = new GridColumn();
            this.lblCount = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelQuery)).BeginInit();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelQuery.Controls.Add(this.txtEndDate);
            this.panelQuery.Controls.Add(this.txtProject);
            this.panelQuery.Controls.Add(this.txtStartDate);
            this.panelQuery.Controls.Add(this.lblEndDate);
            this.panelQuery.Controls.Add(this.lblStartDate);
            this.panelQuery.Controls.Add(this.lblProject);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Location = new Point(3, 3);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new Size(783, 73);
            this.panelQuery.TabIndex = 0;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new Point(108, 39);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(135, 21);
            this.txtEndDate.TabIndex = 4;
            // 
            // txtProject
            // 
            this.txtProject.Location = new Point(329, 11);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new Size(135, 21);
            this.txtProject.TabIndex = 3;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new Point(108, 11);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new Size(135, 21);
            this.txtStartDate.TabIndex = 3;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new Point(13, 42);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new Size(84, 14);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = LookupString(102072);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new Point(37, 14);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new Size(60, 14);
            this.lblStartDate.TabIndex = 1;
            this.lblStartDate.Text = LookupString(102090);
            // 
            // lblProject
            // 
            this.lblProject.Location = new Point(263, 14);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new Size(60, 14);
            this.lblProject.TabIndex = 1;
            this.lblProject.Text = LookupString(102104);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(485, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(59, 47);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = LookupString(20974);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new Point(3, 82);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(783, 446);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.colCaseId,
            this.colStart,
            this.colProject,
            this.colEnd,
            this.colDetail1,
            this.colDetail2});
            this.gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            // 
            // colCaseId
            // 
            this.colCaseId.Caption = "CaseID";
            this.colCaseId.Name = "colCaseId";
            this.colCaseId.OptionsColumn.AllowEdit = false;
            this.colCaseId.OptionsColumn.AllowFocus = false;
            this.colCaseId.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colCaseId.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colCaseId.OptionsColumn.AllowShowHide = false;
            this.colCaseId.OptionsColumn.ReadOnly = true;
            // 
            // colStart
            // 
            this.colStart.Caption = LookupString(101918);
            this.colStart.FieldName = LookupString(101528);
            this.colStart.Name = "colStart";
            this.colStart.OptionsColumn.AllowEdit = false;
            this.colStart.OptionsColumn.AllowFocus = false;
            this.colStart.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colStart.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colStart.OptionsColumn.ReadOnly = true;
            this.colStart.Visible = true;
            this.colStart.VisibleIndex = 0;
            // 
            // colProject
            // 
            this.colProject.Caption = LookupString(101930);
            this.colProject.FieldName = LookupString(101550);
            this.colProject.Name = "colProject";
            this.colProject.OptionsColumn.AllowEdit = false;
            this.colProject.OptionsColumn.AllowFocus = false;
            this.colProject.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colProject.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colProject.OptionsColumn.ReadOnly = true;
            this.colProject.Visible = true;
            this.colProject.VisibleIndex = 1;
            // 
            // colEnd
            // 
            this.colEnd.Caption = LookupString(101940);
            this.colEnd.FieldName = LookupString(101560);
            this.colEnd.Name = "colEnd";
            this.colEnd.OptionsColumn.AllowEdit = false;
            this.colEnd.OptionsColumn.AllowFocus = false;
            this.colEnd.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colEnd.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colEnd.OptionsColumn.ReadOnly = true;
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 2;
            // 
            // colDetail1
            // 
            this.colDetail1.Caption = LookupString(101956);
            this.colDetail1.FieldName = LookupString(101846);
            this.colDetail1.Name = "colDetail1";
            this.colDetail1.OptionsColumn.AllowEdit = false;
            this.colDetail1.OptionsColumn.AllowFocus = false;
            this.colDetail1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colDetail1.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colDetail1.OptionsColumn.ReadOnly = true;
            this.colDetail1.Visible = true;
            this.colDetail1.VisibleIndex = 3;
            // 
            // colDetail2
            // 
            this.colDetail2.Caption = LookupString(101970);
            this.colDetail2.FieldName = LookupString(101860);
            this.colDetail2.Name = "colDetail2";
            this.colDetail2.OptionsColumn.AllowEdit = false;
            this.colDetail2.OptionsColumn.AllowFocus = false;
            this.colDetail2.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colDetail2.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colDetail2.OptionsColumn.ReadOnly = true;
            this.colDetail2.Visible = true;
            this.colDetail2.VisibleIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCount.Location = new Point(3, 534);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(84, 14);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = LookupString(102198);
            // 
            // ProductSelectionControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Name = "ProductSelectionControl";
            this.Size = new Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.panelQuery)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
