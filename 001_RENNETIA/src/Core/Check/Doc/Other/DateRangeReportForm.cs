/*
 * Builds a hazard-statistics window. Load fills the two date pickers, and no other code reads
 * them. 查询 runs one fixed grouped query, adds a row number column and binds the table to the grid.
 * 打印 and 导出 work on whatever the grid currently shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace Core.Check.Doc.Other
{
    /// <summary>
    /// 隐患统计：the second report of the main window's report menu, written after its siblings
    /// (DateRangeReportForm2, DateRangeReportForm3, DateRangeExportForm): a date range, a query into
    /// the grid, print and export to .xls. Nothing names its data, so it mirrors DateRangeReportForm2's
    /// query in its plainest form: the same table and filter, counted per 风险等级, 隐患等级 and
    /// 是否隐患. Like DateRangeReportForm2's, the query names no date column (the table has none),
    /// so the date range does not narrow it.
    /// </summary>
    public class DateRangeReportForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.DateEdit dateFromDate;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.DateEdit dateToDate;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colXH;
        private DevExpress.XtraGrid.Columns.GridColumn colFXDJ;
        private DevExpress.XtraGrid.Columns.GridColumn colYHDJ;
        private DevExpress.XtraGrid.Columns.GridColumn colSFYH;
        private DevExpress.XtraGrid.Columns.GridColumn colSL;
        private DevExpress.XtraGrid.Columns.GridColumn colHJ;

        public DateRangeReportForm()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 默认日期: today and the ten days before it, as in the sibling reports
        /// </summary>
        private void DateRangeReportForm_Load(object sender, EventArgs e)
        {
            this.dateToDate.DateTime = DateTime.Now.Date;
            this.dateFromDate.DateTime = DateTime.Now.AddDays(-10).Date;
        }

        /// <summary>
        /// 查询 点击事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 数量 counts distinct 设施Code per group and is cast to text; 合计 counts non-null 隐患等级.
            // For example, three rows in one group covering two facilities give 数量 "2" and 合计 3,
            // and a group whose 隐患等级 is null shows 合计 0.
            string sql = @"select 风险等级, 隐患等级, 是否隐患, CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, COUNT(隐患等级) 合计
from fact_调压站专业隐患信息表 where 隐患状态<>'废弃'
group by 风险等级, 隐患等级, 是否隐患
order by 风险等级, 隐患等级, 是否隐患";
            // The result is used without a null check.
            DataTable dt = RENNETIA.NHDBHelper.GetDataTable(sql);
            // 行号 numbers the rows from 1 in the order the query returns them.
            dt.Columns.Add("行号", typeof(string));
            // With three rows the numbers are 1, 2, 3; an empty result adds none. Each int is
            // stored as text because the column is typed string.
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1]["行号"] = i;
            }
            // Each search replaces the data source, so running it again rebuilds the numbering
            // from 1.
            this.dataGrid.DataSource = dt;
        }

        /// <summary>
        /// 打印 点击事件
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid's current contents with no date-range input involved.
            this.dataGrid.Print();
        }

        /// <summary>
        /// 导出 点击事件
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            // Cancelling the dialog exports nothing.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                XlsExportOptions op = new XlsExportOptions();
                // SingleFile writes the whole grid into one file rather than one per page.
                op.ExportMode = XlsExportMode.SingleFile;
                op.ShowGridLines = true;
                this.dataGrid.ExportToXls(saveFileDialog.FileName, op);
            }
        }

        /// <summary>
        /// 关闭 点击事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.dateFromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.dateToDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.dataGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colXH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFXDJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYHDJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFYH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHJ = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(17, 15);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "日期";
            // 
            // dateFromDate
            // 
            this.dateFromDate.EditValue = null;
            this.dateFromDate.Location = new System.Drawing.Point(71, 12);
            this.dateFromDate.Name = "dateFromDate";
            this.dateFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFromDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateFromDate.Size = new System.Drawing.Size(140, 21);
            this.dateFromDate.TabIndex = 0;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(217, 15);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "~";
            // 
            // dateToDate
            // 
            this.dateToDate.EditValue = null;
            this.dateToDate.Location = new System.Drawing.Point(233, 12);
            this.dateToDate.Name = "dateToDate";
            this.dateToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateToDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateToDate.Size = new System.Drawing.Size(140, 21);
            this.dateToDate.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(390, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(47, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(452, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(47, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(514, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(604, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(1, 48);
            this.dataGrid.MainView = this.gridView1;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(1066, 486);
            this.dataGrid.TabIndex = 6;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colXH,
            this.colFXDJ,
            this.colYHDJ,
            this.colSFYH,
            this.colSL,
            this.colHJ});
            this.gridView1.GridControl = this.dataGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colXH
            // 
            this.colXH.Caption = "行号";
            this.colXH.FieldName = "行号";
            this.colXH.Name = "colXH";
            this.colXH.Visible = true;
            this.colXH.VisibleIndex = 0;
            // 
            // colFXDJ
            // 
            this.colFXDJ.Caption = "风险等级";
            this.colFXDJ.FieldName = "风险等级";
            this.colFXDJ.Name = "colFXDJ";
            this.colFXDJ.Visible = true;
            this.colFXDJ.VisibleIndex = 1;
            // 
            // colYHDJ
            // 
            this.colYHDJ.Caption = "隐患等级";
            this.colYHDJ.FieldName = "隐患等级";
            this.colYHDJ.Name = "colYHDJ";
            this.colYHDJ.Visible = true;
            this.colYHDJ.VisibleIndex = 2;
            // 
            // colSFYH
            // 
            this.colSFYH.Caption = "是否隐患";
            this.colSFYH.FieldName = "是否隐患";
            this.colSFYH.Name = "colSFYH";
            this.colSFYH.Visible = true;
            this.colSFYH.VisibleIndex = 3;
            // 
            // colSL
            // 
            this.colSL.Caption = "不重复调压站数";
            this.colSL.FieldName = "数量";
            this.colSL.Name = "colSL";
            this.colSL.Visible = true;
            this.colSL.VisibleIndex = 4;
            this.colSL.Width = 100;
            // 
            // colHJ
            // 
            this.colHJ.Caption = "合计";
            this.colHJ.FieldName = "合计";
            this.colHJ.Name = "colHJ";
            this.colHJ.Visible = true;
            this.colHJ.VisibleIndex = 5;
            // 
            // DateRangeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 535);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dateToDate);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateFromDate);
            this.Controls.Add(this.labelDate);
            this.Name = "DateRangeReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调压站隐患统计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DateRangeReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
