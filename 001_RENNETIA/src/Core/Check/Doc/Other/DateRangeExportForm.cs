/*
 * Lists ZB_SYCJB rows whose CJSJ falls in a chosen date range in a read-only grid that can be
 * printed or saved as an .xls file. Form_Load sets a default range. The query button reads both
 * pickers, fetches rows through RENNETIA.NHDBHelper.GetDataTable and binds them to the grid with
 * an added running-number column. Print and export act on whatever the grid currently has bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Check.Doc.Other
{
	public class DateRangeExportForm : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton printButton;
		private DevExpress.XtraEditors.SimpleButton queryButton;
		private DevExpress.XtraEditors.DateEdit startDateEdit;
		private DevExpress.XtraEditors.DateEdit endDateEdit;
		private DevExpress.XtraEditors.LabelControl tildeLabel;
		private DevExpress.XtraEditors.LabelControl dateLabel;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn serialColumn;
		private DevExpress.XtraGrid.Columns.GridColumn samplingDateColumn;
		private DevExpress.XtraGrid.Columns.GridColumn inspectedUnitColumn;
		private DevExpress.XtraGrid.Columns.GridColumn samplingPlaceColumn;
		private DevExpress.XtraGrid.Columns.GridColumn sampleNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn inspectionBasisColumn;
		private DevExpress.XtraGrid.Columns.GridColumn samplerColumn;
		private DevExpress.XtraGrid.Columns.GridColumn batchNumberColumn;
		private DevExpress.XtraGrid.Columns.GridColumn productionDateColumn;
		private DevExpress.XtraGrid.Columns.GridColumn standardColumn;
		private DevExpress.XtraEditors.SimpleButton exportButton;
		private DevExpress.XtraGrid.Columns.GridColumn numberColumn;
		private DevExpress.XtraEditors.SimpleButton exitButton;

		public DateRangeExportForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The range is half-open: from midnight of the start day up to, but not including, one day
		/// past the end picker value. Picking the same day D in both pickers returns rows from D
		/// 00:00:00 to just before D+1 00:00:00.
		/// </summary>
		private void QueryButton_Click(object sender, System.EventArgs e)
		{
			DataTable dataTable;
			dataTable = RENNETIA.NHDBHelper.GetDataTable(string.Format("select * from ZB_SYCJB where ((CJSJ>='{0}') and (CJSJ<'{1}'))", this.startDateEdit.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss"), this.endDateEdit.DateTime.AddDays(1.0).ToString("yyyy-MM-dd HH:mm:ss")));
			// XH holds 1-based row positions in query order and is shown by the 编号 column, so
			// three rows get 1, 2, 3.
			dataTable.Columns.Add("XH", typeof(Int32));
			int index = 1;
			while (index <= dataTable.Rows.Count)
			{
				dataTable.Rows[index - 1]["XH"] = index;
				index = checked(1 + index);
			}
			this.gridControl.DataSource = dataTable;
		}

		private void PrintButton_Click(object sender, System.EventArgs e)
		{
			this.gridControl.Print();
		}

		private void ExportButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
			// Cancelling the dialog exports nothing; otherwise the grid is written as one .xls
			// file with grid lines.
			if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
			checked
			{
				DevExpress.XtraPrinting.XlsExportOptions exportOptions = new DevExpress.XtraPrinting.XlsExportOptions();
				exportOptions.ShowGridLines = true;
				exportOptions.ExportMode = DevExpress.XtraPrinting.XlsExportMode.SingleFile;
				this.gridControl.ExportToXls(saveFileDialog.FileName, exportOptions);
			}
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
			// The default range runs from ten days ago through today, both taken as dates at
			// midnight.
			this.endDateEdit.DateTime = System.DateTime.Now.Date;
			this.startDateEdit.DateTime = DateTime.Now.AddDays(-10.0).Date;
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			checked
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Click handlers are wired last, after layout resumes. Data columns are read-only, and
		/// sorting, filtering and grouping are turned off.
		/// </summary>
		private void InitializeComponent()
		{
			this.printButton = new DevExpress.XtraEditors.SimpleButton();
			this.queryButton = new DevExpress.XtraEditors.SimpleButton();
			this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.tildeLabel = new DevExpress.XtraEditors.LabelControl();
			this.dateLabel = new DevExpress.XtraEditors.LabelControl();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.serialColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.numberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.samplingDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.inspectedUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.samplingPlaceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sampleNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.inspectionBasisColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.samplerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.batchNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.productionDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.standardColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.exportButton = new DevExpress.XtraEditors.SimpleButton();
			this.exitButton = new DevExpress.XtraEditors.SimpleButton();
			
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			
			this.gridControl.Location = new System.Drawing.Point(1, 50);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "dataGrid_TJFXXXDataGrid";
			this.gridControl.Size = new System.Drawing.Size(1165, 484);
			this.gridControl.TabIndex = 36;
			this.gridControl.Anchor = 
			        System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | 
			        System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			            this.gridView});
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			            this.serialColumn,
			            this.numberColumn,
			            this.samplingDateColumn,
			            this.inspectedUnitColumn,
			            this.samplingPlaceColumn,
			            this.sampleNameColumn,
			            this.inspectionBasisColumn,
			            this.samplerColumn,
			            this.batchNumberColumn,
			            this.productionDateColumn,
			            this.standardColumn});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView_TJFXXXGrid";
			this.gridView.OptionsBehavior.ReadOnly = true;
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns  = false;
			this.gridView.OptionsCustomization.AllowSort = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			
			this.serialColumn.Caption = "序号";
			this.serialColumn.FieldName = "序号";
			this.serialColumn.Name = "gridColumn_TJFLXGridColumn";
			
			this.numberColumn.Caption = "编号";
			this.numberColumn.FieldName = "XH";
			this.numberColumn.Name = "gridColumn_TJFLDW";
			this.numberColumn.OptionsColumn.AllowEdit = false;
			this.numberColumn.OptionsColumn.ReadOnly = true;
			this.numberColumn.Visible = true;
			this.numberColumn.VisibleIndex = 0;
			
			this.samplingDateColumn.Caption = "采样日期";
			this.samplingDateColumn.FieldName = "CJSJ";
			this.samplingDateColumn.Name = "gridColumn_JSR";
			this.samplingDateColumn.OptionsColumn.AllowEdit = false;
			this.samplingDateColumn.OptionsColumn.ReadOnly = true;
			this.samplingDateColumn.Visible = true;
			this.samplingDateColumn.VisibleIndex = 1;
			
			this.inspectedUnitColumn.Caption = "被检单位";
			this.inspectedUnitColumn.FieldName = "BJDW";
			this.inspectedUnitColumn.Name = "gridColumn_SPMC";
			this.inspectedUnitColumn.OptionsColumn.AllowEdit = false;
			this.inspectedUnitColumn.OptionsColumn.ReadOnly = true;
			this.inspectedUnitColumn.Visible = true;
			this.inspectedUnitColumn.VisibleIndex = 2;
			
			this.samplingPlaceColumn.Caption = "采样地点";
			this.samplingPlaceColumn.FieldName = "CJDD";
			this.samplingPlaceColumn.Name = "gridColumn_XH";
			this.samplingPlaceColumn.OptionsColumn.AllowEdit = false;
			this.samplingPlaceColumn.OptionsColumn.ReadOnly = true;
			this.samplingPlaceColumn.Visible = true;
			this.samplingPlaceColumn.VisibleIndex = 3;
			
			this.sampleNameColumn.Caption = "被检样品名称";
			this.sampleNameColumn.FieldName = "BJYP";
			this.sampleNameColumn.Name = "gridColumn_BJYP";
			this.sampleNameColumn.OptionsColumn.AllowEdit = false;
			this.sampleNameColumn.OptionsColumn.ReadOnly = true;
			this.sampleNameColumn.Visible = true;
			this.sampleNameColumn.VisibleIndex = 4;
			
			this.inspectionBasisColumn.Caption = "检验依据";
			this.inspectionBasisColumn.FieldName = "JCYYJ";
			this.inspectionBasisColumn.Name = "gridColumn_DYPDJ";
			this.inspectionBasisColumn.OptionsColumn.AllowEdit = false;
			this.inspectionBasisColumn.OptionsColumn.ReadOnly = true;
			this.inspectionBasisColumn.Visible = true;
			this.inspectionBasisColumn.VisibleIndex = 5;
			
			this.samplerColumn.Caption = "采样人员";
			this.samplerColumn.FieldName = "CJRY";
			this.samplerColumn.Name = "gridColumn_PZ";
			this.samplerColumn.OptionsColumn.AllowEdit = false;
			this.samplerColumn.OptionsColumn.ReadOnly = true;
			this.samplerColumn.Visible = true;
			this.samplerColumn.VisibleIndex = 6;
			
			this.batchNumberColumn.Caption = "样品批号";
			this.batchNumberColumn.FieldName = "YPPH";
			this.batchNumberColumn.Name = "gridColumn_SJGS";
			this.batchNumberColumn.OptionsColumn.AllowEdit = false;
			this.batchNumberColumn.OptionsColumn.ReadOnly = true;
			this.batchNumberColumn.Visible = true;
			this.batchNumberColumn.VisibleIndex = 7;
			
			this.productionDateColumn.Caption = "样品生产日期";
			this.productionDateColumn.FieldName = "YPSCRQ";
			this.productionDateColumn.Name = "gridColumn_DJBH";
			this.productionDateColumn.OptionsColumn.AllowEdit = false;
			this.productionDateColumn.OptionsColumn.ReadOnly = true;
			this.productionDateColumn.Visible = true;
			this.productionDateColumn.VisibleIndex = 8;
			
			this.standardColumn.Caption = "执行标准";
			this.standardColumn.FieldName = "ZXBZ";
			this.standardColumn.Name = "gridColumn_DJR";
			this.standardColumn.OptionsColumn.AllowEdit = false;
			this.standardColumn.OptionsColumn.ReadOnly = true;
			this.standardColumn.Visible = true;
			this.standardColumn.VisibleIndex = 9;
			
			this.startDateEdit.EditValue = null;
			this.startDateEdit.Location = new System.Drawing.Point(73, 12);
			this.startDateEdit.Name = "dateEdit_CXS";
			this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.startDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.startDateEdit.Size = new System.Drawing.Size(140, 21);
			this.startDateEdit.TabIndex = 0;
			
			this.endDateEdit.EditValue = null;
			this.endDateEdit.Location = new System.Drawing.Point(233, 12);
			this.endDateEdit.Name = "dateEdit_CZDS";
			this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.endDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.endDateEdit.Size = new System.Drawing.Size(140, 21);
			this.endDateEdit.TabIndex = 1;
			
			this.dateLabel.Location = new System.Drawing.Point(19, 15);
			this.dateLabel.Name = "label_TFS";
			this.dateLabel.Size = new System.Drawing.Size(48, 14);
			this.dateLabel.TabIndex = 27;
			this.dateLabel.Text = "采样日期";
			
			this.tildeLabel.Location = new System.Drawing.Point(217, 15);
			this.tildeLabel.Name = "label1";
			this.tildeLabel.Size = new System.Drawing.Size(12, 14);
			this.tildeLabel.TabIndex = 26;
			this.tildeLabel.Text = "~";
			
			this.queryButton.Location = new System.Drawing.Point(390, 10);
			this.queryButton.Name = "XXXButton_cx";
			this.queryButton.Size = new System.Drawing.Size(47, 23);
			this.queryButton.TabIndex = 2;
			this.queryButton.Text = "查询";
			
			this.printButton.Location = new System.Drawing.Point(452, 10);
			this.printButton.Name = "XXXButton_Print";
			this.printButton.Size = new System.Drawing.Size(47, 23);
			this.printButton.TabIndex = 3;
			this.printButton.Text = "打印";
			
			this.exportButton.Location = new System.Drawing.Point(514, 10);
			this.exportButton.Name = "XXXButton_Export";
			this.exportButton.Size = new System.Drawing.Size(75, 23);
			this.exportButton.TabIndex = 4;
			this.exportButton.Text = "导出EXCEL";
			
			this.exitButton.Location = new System.Drawing.Point(604, 10);
			this.exitButton.Name = "XXXButton_Exit";
			this.exitButton.Size = new System.Drawing.Size(53, 23);
			this.exitButton.TabIndex = 5;
			this.exitButton.Text = "退出";
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1167, 535);
			this.Controls.Add(this.exitButton);
			this.Controls.Add(this.exportButton);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.printButton);
			this.Controls.Add(this.queryButton);
			this.Controls.Add(this.startDateEdit);
			this.Controls.Add(this.endDateEdit);
			this.Controls.Add(this.tildeLabel);
			this.Controls.Add(this.dateLabel);
			this.Name = "SYCJHZBForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "水压采集汇总表";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			this.queryButton.Click += new System.EventHandler(this.QueryButton_Click);
			this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
			this.exportButton.Click += new System.EventHandler(this.ExportButton_Click);
			this.exitButton.Click += new System.EventHandler(this.ExitButton_Click);
		}
	}
}
