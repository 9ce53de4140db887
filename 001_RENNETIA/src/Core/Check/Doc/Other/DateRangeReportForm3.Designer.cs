using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using RENNETIA;

namespace Core.Check.Doc.Other
{   
   public class DateRangeReportForm3 : DevExpress.XtraEditors.XtraForm
   {
   
      private System.ComponentModel.IContainer components;
      private DevExpress.XtraEditors.SimpleButton BTNPrint;
      private DevExpress.XtraEditors.SimpleButton BTNQuery;
      private DevExpress.XtraEditors.DateEdit DTFrom;
      private DevExpress.XtraEditors.DateEdit DTEnd;
      private DevExpress.XtraEditors.LabelControl lbWT;
      private DevExpress.XtraEditors.LabelControl LBTitle;
      private DevExpress.XtraGrid.GridControl ExcelDGC;
      private DevExpress.XtraGrid.Views.Grid.GridView ExcelGV;
      private DevExpress.XtraGrid.Columns.GridColumn FGBS;
      private DevExpress.XtraGrid.Columns.GridColumn FGSC;
      private DevExpress.XtraGrid.Columns.GridColumn FGWZMC;
      private DevExpress.XtraGrid.Columns.GridColumn FGZS;
      private DevExpress.XtraGrid.Columns.GridColumn FGWTS;
      private DevExpress.XtraGrid.Columns.GridColumn FGZTS;
      private DevExpress.XtraGrid.Columns.GridColumn FGBTS;
      private DevExpress.XtraGrid.Columns.GridColumn FGZ;
      private DevExpress.XtraEditors.SimpleButton BTNExport;
      private DevExpress.XtraGrid.Columns.GridColumn FGWZ;
      private DevExpress.XtraEditors.SimpleButton BTNClose;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public DateRangeReportForm3()
      {
this.InitializeComponent();
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void DATEINIT (object sender, EventArgs e)
      {
this.DTEnd.DateTime = DateTime.Now.Date;
this.DTFrom.DateTime = DateTime.Now.AddDays(-10D).Date;
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void FORMLOAD (object sender, EventArgs e)
      {
string sql = string.Format("", this.DTFrom.DateTime.Date.ToString(), this.DTEnd.DateTime.AddDays(1D).ToString());
DataTable list = NHDBHelper.GetDataTable(sql);
DataColumnCollection dataColumnCollection = list.Columns;
dataColumnCollection.Add("XH", typeof(int));
for (int i = 1; i <= list.Rows.Count; i++)
{
list.Rows[i - 1]["XH"] = i;
}
this.ExcelDGC.DataSource = list;
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void BTNPRINT_Click (object sender, EventArgs e)
      {
this.ExcelDGC.Print();
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void EXPORT_Click (object sender, EventArgs e)
      {
SaveFileDialog saveFileDialog = new SaveFileDialog();
saveFileDialog.Filter = "XLS文件|*.xls";
if (saveFileDialog.ShowDialog() != DialogResult.OK)
{
return;
}
XlsExportOptions xlsExportOptions = new XlsExportOptions();
xlsExportOptions.ExportMode = XlsExportMode.SingleFile;
xlsExportOptions.ShowGridLines = true;
this.ExcelDGC.ExportToXls(saveFileDialog.FileName, xlsExportOptions);
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void BTNClose_Click (object sender, EventArgs e)
      {
this.Close();
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      protected override void Dispose (bool disposing)
      {
if (disposing && this.components != null)
{
this.components.Dispose();
}
base.Dispose(disposing);
    }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void InitializeComponent ()
      {
this.BTNPrint = new DevExpress.XtraEditors.SimpleButton();
this.BTNQuery = new DevExpress.XtraEditors.SimpleButton();
this.DTFrom = new DevExpress.XtraEditors.DateEdit();
this.DTEnd = new DevExpress.XtraEditors.DateEdit();
this.lbWT = new DevExpress.XtraEditors.LabelControl();
this.LBTitle = new DevExpress.XtraEditors.LabelControl();
this.ExcelDGC = new DevExpress.XtraGrid.GridControl();
this.ExcelGV = new DevExpress.XtraGrid.Views.Grid.GridView();
this.FGBS = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGWZ = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGSC = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGWZMC = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGZS = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGWTS = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGZTS = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGBTS = new DevExpress.XtraGrid.Columns.GridColumn();
this.FGZ = new DevExpress.XtraGrid.Columns.GridColumn();
this.BTNExport = new DevExpress.XtraEditors.SimpleButton();
this.BTNClose = new DevExpress.XtraEditors.SimpleButton();
((System.ComponentModel.ISupportInitialize)this.DTFrom.Properties.VistaTimeProperties).BeginInit();
((System.ComponentModel.ISupportInitialize)this.DTFrom.Properties).BeginInit();
((System.ComponentModel.ISupportInitialize)this.DTEnd.Properties.VistaTimeProperties).BeginInit();
((System.ComponentModel.ISupportInitialize)this.DTEnd.Properties).BeginInit();
((System.ComponentModel.ISupportInitialize)this.ExcelDGC).BeginInit();
((System.ComponentModel.ISupportInitialize)this.ExcelGV).BeginInit();
this.SuspendLayout();
this.BTNPrint.Location = new System.Drawing.Point(443, 10);
this.BTNPrint.Name = "BTNSELECT";
this.BTNPrint.Size = new System.Drawing.Size(47, 23);
this.BTNPrint.TabIndex = 3;
this.BTNPrint.Text = "过滤数据";
this.BTNPrint.Click += new System.EventHandler(this.BTNPRINT_Click);
this.BTNQuery.Location = new System.Drawing.Point(382, 10);
this.BTNQuery.Name = "BTNQUERY";
this.BTNQuery.Size = new System.Drawing.Size(47, 23);
this.BTNQuery.TabIndex = 2;
this.BTNQuery.Text = "查询";
this.BTNQuery.Click += new System.EventHandler(this.FORMLOAD);
this.DTFrom.EditValue = null;
this.DTFrom.Location = new System.Drawing.Point(79, 12);
this.DTFrom.Name = "DTFROM";
this.DTFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
{
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
this.DTFrom.Properties.Mask.PlaceHolder = '-';
this.DTFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
this.DTFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
{
new DevExpress.XtraEditors.Controls.EditorButton()
});
this.DTFrom.Size = new System.Drawing.Size(132, 21);
this.DTFrom.TabIndex = 1;
this.DTEnd.EditValue = null;
this.DTEnd.Location = new System.Drawing.Point(239, 12);
this.DTEnd.Name = "DTEND";
this.DTEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
{
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
this.DTEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
this.DTEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
{
new DevExpress.XtraEditors.Controls.EditorButton()
});
this.DTEnd.Size = new System.Drawing.Size(132, 21);
this.DTEnd.TabIndex = 18;
this.lbWT.Location = new System.Drawing.Point(221, 15);
this.lbWT.Name = "lbWT";
this.lbWT.Size = new System.Drawing.Size(12, 14);
this.lbWT.TabIndex = 16;
this.lbWT.Text = "-";
this.LBTitle.Location = new System.Drawing.Point(25, 15);
this.LBTitle.Name = "LBTITLE";
this.LBTitle.Size = new System.Drawing.Size(48, 14);
this.LBTitle.TabIndex = 17;
this.LBTitle.Text = "开始日期";
this.ExcelDGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
this.ExcelDGC.Location = new System.Drawing.Point(1, 48);
this.ExcelDGC.MainView = this.ExcelGV;
this.ExcelDGC.Name = "EXCELDGC";
this.ExcelDGC.Size = new System.Drawing.Size(1066, 536);
this.ExcelDGC.TabIndex = 26;
this.ExcelDGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
{
this.ExcelGV
});
this.ExcelGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
{
this.FGBS,
this.FGWZ,
this.FGSC,
this.FGWZMC,
this.FGZS,
this.FGWTS,
this.FGZTS,
this.FGBTS,
this.FGZ
});
this.ExcelGV.GridControl = this.ExcelDGC;
this.ExcelGV.Name = "EXCELGV";
this.ExcelGV.OptionsBehavior.ReadOnly = true;
this.ExcelGV.OptionsCustomization.AllowFilter = false;
this.ExcelGV.OptionsCustomization.AllowGroup = false;
this.ExcelGV.OptionsCustomization.AllowQuickHideColumns = false;
this.ExcelGV.OptionsCustomization.AllowSort = false;
this.ExcelGV.OptionsMenu.EnableColumnMenu = false;
this.ExcelGV.OptionsMenu.EnableFooterMenu = false;
this.ExcelGV.OptionsMenu.EnableGroupPanelMenu = false;
this.ExcelGV.OptionsView.ShowGroupPanel = false;
this.FGBS.Caption = "FGBS";
this.FGBS.FieldName = "FGBS";
this.FGBS.Name = "FGBS";
this.FGWZ.Caption = "外站杂";
this.FGWZ.FieldName = "XH";
this.FGWZ.Name = "FGWZ";
this.FGWZ.OptionsColumn.AllowEdit = false;
this.FGWZ.OptionsColumn.ReadOnly = true;
this.FGWZ.Visible = true;
this.FGWZ.VisibleIndex = 0;
this.FGSC.Caption = "路段";
this.FGSC.FieldName = "FGSC";
this.FGSC.Name = "FGSC";
this.FGSC.OptionsColumn.AllowEdit = false;
this.FGSC.OptionsColumn.ReadOnly = true;
this.FGSC.Visible = true;
this.FGSC.VisibleIndex = 1;
this.FGWZMC.Caption = "外址";
this.FGWZMC.FieldName = "FGWZMC";
this.FGWZMC.Name = "FGWZMC";
this.FGWZMC.OptionsColumn.AllowEdit = false;
this.FGWZMC.OptionsColumn.ReadOnly = true;
this.FGWZMC.Visible = true;
this.FGWZMC.VisibleIndex = 2;
this.FGZS.Caption = "总数";
this.FGZS.FieldName = "FGZS";
this.FGZS.Name = "FGZS";
this.FGZS.OptionsColumn.AllowEdit = false;
this.FGZS.OptionsColumn.ReadOnly = true;
this.FGZS.Visible = true;
this.FGZS.VisibleIndex = 3;
this.FGWTS.Caption = "外台数";
this.FGWTS.FieldName = "FGWTS";
this.FGWTS.Name = "FGWTS";
this.FGWTS.OptionsColumn.AllowEdit = false;
this.FGWTS.OptionsColumn.ReadOnly = true;
this.FGWTS.Visible = true;
this.FGWTS.VisibleIndex = 4;
this.FGZTS.Caption = "中头台数";
this.FGZTS.FieldName = "FGZTS";
this.FGZTS.Name = "FGZTS";
this.FGZTS.OptionsColumn.AllowEdit = false;
this.FGZTS.OptionsColumn.ReadOnly = true;
this.FGZTS.Visible = true;
this.FGZTS.VisibleIndex = 5;
this.FGBTS.Caption = "变台数";
this.FGBTS.FieldName = "FGBTS";
this.FGBTS.Name = "FGBTS";
this.FGBTS.OptionsColumn.AllowEdit = false;
this.FGBTS.OptionsColumn.ReadOnly = true;
this.FGBTS.Visible = true;
this.FGBTS.VisibleIndex = 6;
this.FGZ.Caption = "杂";
this.FGZ.FieldName = "FGZ";
this.FGZ.Name = "FGZ";
this.FGZ.OptionsColumn.AllowEdit = false;
this.FGZ.OptionsColumn.ReadOnly = true;
this.FGZ.Visible = true;
this.FGZ.VisibleIndex = 7;
this.BTNExport.Location = new System.Drawing.Point(504, 10);
this.BTNExport.Name = "BTNEXPORT";
this.BTNExport.Size = new System.Drawing.Size(75, 23);
this.BTNExport.TabIndex = 4;
this.BTNExport.Text = "导出";
this.BTNExport.Click += new System.EventHandler(this.EXPORT_Click);
this.BTNClose.Location = new System.Drawing.Point(593, 10);
this.BTNClose.Name = "BTNCLOSE";
this.BTNClose.Size = new System.Drawing.Size(53, 23);
this.BTNClose.TabIndex = 5;
this.BTNClose.Text = "关闭";
this.BTNClose.Click += new System.EventHandler(this.BTNClose_Click);
base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
base.ClientSize = new System.Drawing.Size(1069, 585);
base.Controls.Add(this.BTNClose);
base.Controls.Add(this.BTNExport);
base.Controls.Add(this.ExcelDGC);
base.Controls.Add(this.BTNPrint);
base.Controls.Add(this.BTNQuery);
base.Controls.Add(this.DTFrom);
base.Controls.Add(this.DTEnd);
base.Controls.Add(this.lbWT);
base.Controls.Add(this.LBTitle);
base.Name = "SLCJHZBFORM";
base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "上路车机运转状态";
base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
base.Load += new System.EventHandler(this.DATEINIT);
((System.ComponentModel.ISupportInitialize)this.DTFrom.Properties.VistaTimeProperties).EndInit();
((System.ComponentModel.ISupportInitialize)this.DTFrom.Properties).EndInit();
((System.ComponentModel.ISupportInitialize)this.DTEnd.Properties.VistaTimeProperties).EndInit();
((System.ComponentModel.ISupportInitialize)this.DTEnd.Properties).EndInit();
((System.ComponentModel.ISupportInitialize)this.ExcelDGC).EndInit();
((System.ComponentModel.ISupportInitialize)this.ExcelGV).EndInit();
base.ResumeLayout(false);
base.PerformLayout();
    }
   }
}
