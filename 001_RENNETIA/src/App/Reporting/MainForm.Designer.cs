using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
namespace App.Reporting
{
	internal partial class MainForm : XtraForm
	{
		private void InitializeComponent()
		{
			ParentKey = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
			TreeNode treeNode1 = new TreeNode("", 1, 1);
			TreeNode treeNode2 = new TreeNode("", 1, 1);
			TreeNode treeNode3 = new TreeNode("", 1, 1);
			TreeNode treeNode4 = new TreeNode("", 1, 1);
			TreeNode treeNode5 = new TreeNode("", 1, 1);
			TreeNode treeNode6 = new TreeNode("", 1, 1);
			TreeNode treeNode7 = new TreeNode("", 1, 1);
			TreeNode treeNode8 = new TreeNode("", 1, 1);
			TreeNode treeNode9 = new TreeNode("", 1, 1);
			TreeNode treeNode10 = new TreeNode("内科", new TreeNode[]
			{
				treeNode1,
				treeNode2,
				treeNode3,
				treeNode4,
				treeNode5,
				treeNode6,
				treeNode7,
				treeNode8,
				treeNode9
			});
			TreeNode treeNode11 = new TreeNode("", 1, 1);
			TreeNode treeNode12 = new TreeNode("", 1, 1);
			TreeNode treeNode13 = new TreeNode("", 1, 1);
			TreeNode treeNode14 = new TreeNode("", 1, 1);
			TreeNode treeNode15 = new TreeNode("动态医嘱", new TreeNode[]
			{
				treeNode11,
				treeNode12,
				treeNode13,
				treeNode14
			});
			TreeNode treeNode16 = new TreeNode("", 1, 1);
			TreeNode treeNode17 = new TreeNode("", 1, 1);
			TreeNode treeNode18 = new TreeNode("", 1, 1);
			TreeNode treeNode19 = new TreeNode("", 1, 1);
			TreeNode treeNode20 = new TreeNode("出院会诊", new TreeNode[]
			{
				treeNode16,
				treeNode17,
				treeNode18,
				treeNode19
			});
			TreeNode treeNode21 = new TreeNode("", 1, 1);
			TreeNode treeNode22 = new TreeNode("文件收藏夹", new TreeNode[]
			{
				treeNode21
			});
			TreeNode treeNode23 = new TreeNode("", 1, 1);
			TreeNode treeNode24 = new TreeNode("", 1, 1);
			TreeNode treeNode25 = new TreeNode("", 1, 1);
			TreeNode treeNode26 = new TreeNode("", 1, 1);
			TreeNode treeNode27 = new TreeNode("", 1, 1);
			TreeNode treeNode28 = new TreeNode("", 1, 1);
			TreeNode treeNode29 = new TreeNode("", 1, 1);
			TreeNode treeNode30 = new TreeNode("住院病历", new TreeNode[]
			{
				treeNode23,
				treeNode24,
				treeNode25,
				treeNode26,
				treeNode27,
				treeNode28,
				treeNode29
			});
			TreeNode treeNode31 = new TreeNode("", 1, 1);
			TreeNode treeNode32 = new TreeNode("", 1, 1);
			TreeNode treeNode33 = new TreeNode("", 1, 1);
			TreeNode treeNode34 = new TreeNode("患者资料", new TreeNode[]
			{
				treeNode31,
				treeNode32,
				treeNode33
			});
			TreeNode treeNode35 = new TreeNode("", 1, 1);
			TreeNode treeNode36 = new TreeNode("", 1, 1);
			TreeNode treeNode37 = new TreeNode("", 1, 1);
			TreeNode treeNode38 = new TreeNode("", 1, 1);
			TreeNode treeNode39 = new TreeNode("数据浏览", new TreeNode[]
			{
				treeNode35,
				treeNode36,
				treeNode37,
				treeNode38
			});
			TreeNode treeNode40 = new TreeNode("", 1, 1);
			TreeNode treeNode41 = new TreeNode("资料统计", new TreeNode[]
			{
				treeNode40
			});
			CategoryName = new DevExpress.XtraEditors.SimpleButton();
			ReportTitle = new LabelControl();
			ExportPath = new DevExpress.XtraGrid.GridControl();
			GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			ResultCount = new GridColumn();
			ResultTable = new GridColumn();
			SortColumn = new GridColumn();
			TemplateName = new GridColumn();
			SortDirection = new GridColumn();
			RecordKey = new GridColumn();
			PageIndex = new GridColumn();
			PageSize = new GridColumn();
			UserName = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			SearchButton = new DevExpress.XtraEditors.SimpleButton();
			StartDateField = new DevExpress.XtraEditors.DateEdit();
			ReportDateField = new DevExpress.XtraEditors.SimpleButton();
			EndDateField = new DevExpress.XtraEditors.DateEdit();
			UserKey = new LabelControl();
			DepartmentKey = new DockManager(ParentKey);
			DepartmentName = new DockPanel();
			StatusCode = new ControlContainer();
			NodeTree = new TreeView();
			RecordName = new ImageList(ParentKey);
			CheckedNodeTag = new ContextMenuStrip(ParentKey);
			RemarkText = new ToolStripMenuItem();
			TemplateKey = new PanelControl();
			StatusLabel = new LabelControl();
			ErrorText = new GridColumn();
			((ISupportInitialize)ExportPath).BeginInit();
			((ISupportInitialize)GridView).BeginInit();
			((ISupportInitialize)UserName).BeginInit();
			((ISupportInitialize)StartDateField.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)StartDateField.Properties).BeginInit();
			((ISupportInitialize)EndDateField.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)EndDateField.Properties).BeginInit();
			((ISupportInitialize)DepartmentKey).BeginInit();
			DepartmentName.SuspendLayout();
			StatusCode.SuspendLayout();
			CheckedNodeTag.SuspendLayout();
			((ISupportInitialize)TemplateKey).BeginInit();
			TemplateKey.SuspendLayout();
			SuspendLayout();
			CategoryName.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			CategoryName.Appearance.Options.UseFont = true;
			CategoryName.Image = (Image)componentResourceManager.GetObject("QZfYElDQcL.Image");
			CategoryName.Location = new Point(611, 59);
			CategoryName.Name = "CategoryName";
			CategoryName.Size = new Size(84, 30);
			CategoryName.TabIndex = 21;
			CategoryName.Text = "";
			CategoryName.Click += ConfirmAndRefresh;
			ReportTitle.Appearance.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ReportTitle.Location = new Point(33, 65);
			ReportTitle.Name = "ReportTitle";
			ReportTitle.Size = new Size(28, 17);
			ReportTitle.TabIndex = 14;
			ReportTitle.Text = "";
			ExportPath.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ExportPath.Location = new Point(6, 101);
			ExportPath.MainView = GridView;
			ExportPath.Name = "ExportPath";
			ExportPath.RepositoryItems.AddRange(new RepositoryItem[]
			{
				UserName
			});
			ExportPath.Size = new Size(820, 426);
			ExportPath.TabIndex = 23;
			ExportPath.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				GridView
			});
			GridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			GridView.Appearance.HeaderPanel.Options.UseFont = true;
			GridView.Appearance.Row.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			GridView.Appearance.Row.Options.UseFont = true;
			GridView.Columns.AddRange(new GridColumn[]
			{
				ResultCount,
				ResultTable,
				SortColumn,
				TemplateName,
				SortDirection,
				RecordKey,
				PageIndex,
				PageSize,
				ErrorText
			});
			GridView.GridControl = ExportPath;
			GridView.Name = "GridView";
			GridView.OptionsBehavior.ReadOnly = true;
			GridView.OptionsCustomization.AllowColumnMoving = false;
			GridView.OptionsCustomization.AllowFilter = false;
			GridView.OptionsCustomization.AllowGroup = false;
			GridView.OptionsCustomization.AllowSort = false;
			GridView.OptionsMenu.EnableColumnMenu = false;
			GridView.OptionsMenu.EnableFooterMenu = false;
			GridView.OptionsMenu.EnableGroupPanelMenu = false;
			GridView.OptionsView.ShowGroupPanel = false;
			GridView.DoubleClick += OpenSelectedRecord;
			ResultCount.Caption = "Selected";
			ResultCount.FieldName = "Selected";
			ResultCount.Name = "ResultCount";
			ResultTable.Caption = "姓名";
			ResultTable.FieldName = "name";
			ResultTable.Name = "ResultTable";
			ResultTable.OptionsColumn.AllowEdit = false;
			ResultTable.OptionsColumn.ReadOnly = true;
			ResultTable.Visible = true;
			ResultTable.VisibleIndex = 0;
			ResultTable.Width = 47;
			SortColumn.Caption = "入院时间";
			SortColumn.FieldName = "op_date";
			SortColumn.Name = "SortColumn";
			SortColumn.OptionsColumn.AllowEdit = false;
			SortColumn.OptionsColumn.ReadOnly = true;
			SortColumn.Visible = true;
			SortColumn.VisibleIndex = 1;
			SortColumn.Width = 145;
			TemplateName.Caption = "住院号";
			TemplateName.FieldName = "case_no";
			TemplateName.Name = "TemplateName";
			TemplateName.OptionsColumn.AllowEdit = false;
			TemplateName.OptionsColumn.ReadOnly = true;
			TemplateName.Visible = true;
			TemplateName.VisibleIndex = 2;
			TemplateName.Width = 83;
			SortDirection.Caption = "年龄";
			SortDirection.FieldName = "age";
			SortDirection.Name = "SortDirection";
			SortDirection.OptionsColumn.AllowEdit = false;
			SortDirection.OptionsColumn.ReadOnly = true;
			SortDirection.Visible = true;
			SortDirection.VisibleIndex = 3;
			SortDirection.Width = 145;
			RecordKey.Caption = "性别";
			RecordKey.FieldName = "sex";
			RecordKey.Name = "RecordKey";
			RecordKey.OptionsColumn.AllowEdit = false;
			RecordKey.OptionsColumn.ReadOnly = true;
			RecordKey.Visible = true;
			RecordKey.VisibleIndex = 4;
			RecordKey.Width = 130;
			PageIndex.Caption = "床号";
			PageIndex.FieldName = "bed_no";
			PageIndex.Name = "PageIndex";
			PageIndex.OptionsColumn.AllowEdit = false;
			PageIndex.OptionsColumn.ReadOnly = true;
			PageIndex.Visible = true;
			PageIndex.VisibleIndex = 5;
			PageIndex.Width = 145;
			PageSize.Caption = "科室";
			PageSize.FieldName = "dept_name";
			PageSize.Name = "PageSize";
			PageSize.OptionsColumn.AllowEdit = false;
			PageSize.OptionsColumn.ReadOnly = true;
			PageSize.Visible = true;
			PageSize.VisibleIndex = 6;
			PageSize.Width = 107;
			UserName.AutoHeight = false;
			UserName.Caption = "";
			UserName.Name = "UserName";
			SearchButton.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			SearchButton.Appearance.Options.UseFont = true;
			SearchButton.Image = (Image)componentResourceManager.GetObject("WO0YonepE1.Image");
			SearchButton.Location = new Point(431, 59);
			SearchButton.Name = "SearchButton";
			SearchButton.Size = new Size(84, 30);
			SearchButton.TabIndex = 18;
			SearchButton.Text = "";
			SearchButton.Click += RefreshReport;
			StartDateField.EditValue = null;
			StartDateField.Location = new Point(65, 62);
			StartDateField.Name = "StartDateField";
			StartDateField.Properties.Appearance.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			StartDateField.Properties.Appearance.Options.UseFont = true;
			StartDateField.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			StartDateField.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			StartDateField.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			StartDateField.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			StartDateField.Properties.Mask.PlaceHolder = '-';
			StartDateField.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			StartDateField.Size = new Size(157, 24);
			StartDateField.TabIndex = 13;
			ReportDateField.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ReportDateField.Appearance.Options.UseFont = true;
			ReportDateField.Image = (Image)componentResourceManager.GetObject("YhHYvKfZZ4.Image");
			ReportDateField.Location = new Point(521, 59);
			ReportDateField.Name = "ReportDateField";
			ReportDateField.Size = new Size(84, 30);
			ReportDateField.TabIndex = 19;
			ReportDateField.Text = "属性";
			ReportDateField.Click += SaveRecord;
			EndDateField.EditValue = null;
			EndDateField.Location = new Point(246, 62);
			EndDateField.Name = "EndDateField";
			EndDateField.Properties.Appearance.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EndDateField.Properties.Appearance.Options.UseFont = true;
			EndDateField.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			EndDateField.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			EndDateField.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			EndDateField.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			EndDateField.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			EndDateField.Size = new Size(152, 24);
			EndDateField.TabIndex = 15;
			UserKey.Appearance.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			UserKey.Location = new Point(228, 65);
			UserKey.Name = "UserKey";
			UserKey.Size = new Size(14, 17);
			UserKey.TabIndex = 16;
			UserKey.Text = "至:";
			DepartmentKey.Form = this;
			DepartmentKey.RootPanels.AddRange(new DockPanel[]
			{
				DepartmentName
			});
			DepartmentKey.TopZIndexControls.AddRange(new string[]
			{
				"DevExpress.XtraBars.BarDockControl",
				"DevExpress.XtraBars.StandaloneBarDockControl",
				"System.Windows.Forms.StatusBar",
				"System.Windows.Forms.MenuStrip",
				"System.Windows.Forms.StatusStrip",
				"DevExpress.XtraBars.Ribbon.RibbonStatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonControl"
			});
			DepartmentName.Controls.Add(StatusCode);
			DepartmentName.Dock = DockingStyle.Left;
			DepartmentName.ID = new Guid("16c2a160-b163-4626-ab5a-502533fb03c5");
			DepartmentName.Location = new Point(0, 0);
			DepartmentName.Name = "DepartmentName";
			DepartmentName.Options.AllowDockBottom = false;
			DepartmentName.Options.AllowDockFill = false;
			DepartmentName.Options.AllowDockRight = false;
			DepartmentName.Options.AllowDockTop = false;
			DepartmentName.Options.AllowFloating = false;
			DepartmentName.Options.FloatOnDblClick = false;
			DepartmentName.Options.ShowCloseButton = false;
			DepartmentName.Options.ShowMaximizeButton = false;
			DepartmentName.OriginalSize = new Size(277, 200);
			DepartmentName.Size = new Size(277, 532);
			StatusCode.Controls.Add(NodeTree);
			StatusCode.Location = new Point(4, 38);
			StatusCode.Name = "StatusCode";
			StatusCode.Size = new Size(269, 490);
			StatusCode.TabIndex = 0;
			NodeTree.Dock = DockStyle.Fill;
			NodeTree.ImageIndex = 0;
			NodeTree.ImageList = RecordName;
			NodeTree.Location = new Point(0, 0);
			NodeTree.Name = "NodeTree";
			treeNode1.ImageIndex = 1;
			treeNode1.Name = "";
			treeNode1.SelectedImageIndex = 1;
			treeNode1.Text = "";
			treeNode2.ImageIndex = 1;
			treeNode2.Name = "";
			treeNode2.SelectedImageIndex = 1;
			treeNode2.Text = "";
			treeNode3.ImageIndex = 1;
			treeNode3.Name = "";
			treeNode3.SelectedImageIndex = 1;
			treeNode3.Text = "";
			treeNode4.ImageIndex = 1;
			treeNode4.Name = "";
			treeNode4.SelectedImageIndex = 1;
			treeNode4.Text = "";
			treeNode5.ImageIndex = 1;
			treeNode5.Name = "";
			treeNode5.SelectedImageIndex = 1;
			treeNode5.Text = "";
			treeNode6.ImageIndex = 1;
			treeNode6.Name = "";
			treeNode6.SelectedImageIndex = 1;
			treeNode6.Text = "";
			treeNode7.ImageIndex = 1;
			treeNode7.Name = "";
			treeNode7.SelectedImageIndex = 1;
			treeNode7.Text = "";
			treeNode8.ImageIndex = 1;
			treeNode8.Name = "";
			treeNode8.SelectedImageIndex = 1;
			treeNode8.Text = "";
			treeNode9.ImageIndex = 1;
			treeNode9.Name = "";
			treeNode9.SelectedImageIndex = 1;
			treeNode9.Text = "";
			treeNode10.Name = "内科";
			treeNode10.Text = "内科";
			treeNode11.ImageIndex = 1;
			treeNode11.Name = "";
			treeNode11.SelectedImageIndex = 1;
			treeNode11.Text = "";
			treeNode12.ImageIndex = 1;
			treeNode12.Name = "";
			treeNode12.SelectedImageIndex = 1;
			treeNode12.Text = "";
			treeNode13.ImageIndex = 1;
			treeNode13.Name = "";
			treeNode13.SelectedImageIndex = 1;
			treeNode13.Text = "";
			treeNode14.ImageIndex = 1;
			treeNode14.Name = "";
			treeNode14.SelectedImageIndex = 1;
			treeNode14.Text = "";
			treeNode15.Name = "动态医嘱";
			treeNode15.Text = "动态医嘱";
			treeNode16.ImageIndex = 1;
			treeNode16.Name = "";
			treeNode16.SelectedImageIndex = 1;
			treeNode16.Text = "";
			treeNode17.ImageIndex = 1;
			treeNode17.Name = "";
			treeNode17.SelectedImageIndex = 1;
			treeNode17.Text = "";
			treeNode18.ImageIndex = 1;
			treeNode18.Name = "";
			treeNode18.SelectedImageIndex = 1;
			treeNode18.Text = "";
			treeNode19.ImageIndex = 1;
			treeNode19.Name = "";
			treeNode19.SelectedImageIndex = 1;
			treeNode19.Text = "";
			treeNode20.Name = "出院会诊";
			treeNode20.Text = "出院会诊";
			treeNode21.ImageIndex = 1;
			treeNode21.Name = "";
			treeNode21.SelectedImageIndex = 1;
			treeNode21.Text = "";
			treeNode22.Name = "文件收藏夹";
			treeNode22.Text = "文件收藏夹";
			treeNode23.ImageIndex = 1;
			treeNode23.Name = "";
			treeNode23.SelectedImageIndex = 1;
			treeNode23.Text = "";
			treeNode24.ImageIndex = 1;
			treeNode24.Name = "";
			treeNode24.SelectedImageIndex = 1;
			treeNode24.Text = "";
			treeNode25.ImageIndex = 1;
			treeNode25.Name = "";
			treeNode25.SelectedImageIndex = 1;
			treeNode25.Text = "";
			treeNode26.ImageIndex = 1;
			treeNode26.Name = "";
			treeNode26.SelectedImageIndex = 1;
			treeNode26.Text = "";
			treeNode27.ImageIndex = 1;
			treeNode27.Name = "";
			treeNode27.SelectedImageIndex = 1;
			treeNode27.Text = "";
			treeNode28.ImageIndex = 1;
			treeNode28.Name = "";
			treeNode28.SelectedImageIndex = 1;
			treeNode28.Text = "";
			treeNode29.ImageIndex = 1;
			treeNode29.Name = "";
			treeNode29.SelectedImageIndex = 1;
			treeNode29.Text = "";
			treeNode30.Name = "住院病历";
			treeNode30.Text = "住院病历";
			treeNode31.ImageIndex = 1;
			treeNode31.Name = "";
			treeNode31.SelectedImageIndex = 1;
			treeNode31.Text = "";
			treeNode32.ImageIndex = 1;
			treeNode32.Name = "";
			treeNode32.SelectedImageIndex = 1;
			treeNode32.Text = "";
			treeNode33.ImageIndex = 1;
			treeNode33.Name = "";
			treeNode33.SelectedImageIndex = 1;
			treeNode33.Text = "";
			treeNode34.Name = "患者资料";
			treeNode34.Text = "患者资料";
			treeNode35.ImageIndex = 1;
			treeNode35.Name = "";
			treeNode35.SelectedImageIndex = 1;
			treeNode35.Text = "";
			treeNode36.ImageIndex = 1;
			treeNode36.Name = "";
			treeNode36.SelectedImageIndex = 1;
			treeNode36.Text = "";
			treeNode37.ImageIndex = 1;
			treeNode37.Name = "";
			treeNode37.SelectedImageIndex = 1;
			treeNode37.Text = "";
			treeNode38.ImageIndex = 1;
			treeNode38.Name = "";
			treeNode38.SelectedImageIndex = 1;
			treeNode38.Text = "";
			treeNode39.Name = "数据浏览";
			treeNode39.Text = "数据浏览";
			treeNode40.ImageIndex = 1;
			treeNode40.Name = "";
			treeNode40.SelectedImageIndex = 1;
			treeNode40.Text = "";
			treeNode41.Name = "资料统计";
			treeNode41.Text = "资料统计";
			NodeTree.Nodes.AddRange(new TreeNode[]
			{
				treeNode10,
				treeNode15,
				treeNode20,
				treeNode22,
				treeNode30,
				treeNode34,
				treeNode39,
				treeNode41
			});
			NodeTree.SelectedImageIndex = 0;
			NodeTree.Size = new Size(269, 490);
			NodeTree.TabIndex = 1;
			NodeTree.NodeMouseClick += OnTreeNodeClick;
			RecordName.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("VcsYFR86R1.ImageStream");
			RecordName.TransparentColor = Color.Transparent;
			RecordName.Images.SetKeyName(0, "ddd.bmp");
			RecordName.Images.SetKeyName(1, "jddd.bmp");
			RecordName.Images.SetKeyName(2, "");
			CheckedNodeTag.Items.AddRange(new ToolStripItem[]
			{
				RemarkText
			});
			CheckedNodeTag.Name = "contextMenuStrip1";
			CheckedNodeTag.Size = new Size(119, 34);
			RemarkText.Font = new System.Drawing.Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			RemarkText.Name = "RemarkText";
			RemarkText.Size = new Size(118, 30);
			RemarkText.Text = "属性";
			RemarkText.Click += HandleEditClick;
			TemplateKey.Controls.Add(StatusLabel);
			TemplateKey.Controls.Add(CategoryName);
			TemplateKey.Controls.Add(ReportDateField);
			TemplateKey.Controls.Add(UserKey);
			TemplateKey.Controls.Add(SearchButton);
			TemplateKey.Controls.Add(ExportPath);
			TemplateKey.Controls.Add(EndDateField);
			TemplateKey.Controls.Add(ReportTitle);
			TemplateKey.Controls.Add(StartDateField);
			TemplateKey.Dock = DockStyle.Fill;
			TemplateKey.Location = new Point(277, 0);
			TemplateKey.Name = "TemplateKey";
			TemplateKey.Size = new Size(826, 532);
			TemplateKey.TabIndex = 29;
			StatusLabel.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			StatusLabel.Appearance.ForeColor = Color.Red;
			StatusLabel.Location = new Point(18, 12);
			StatusLabel.Name = "StatusLabel";
			StatusLabel.Size = new Size(76, 23);
			StatusLabel.TabIndex = 24;
			StatusLabel.Text = "年龄";
			ErrorText.Caption = "出院时间";
			ErrorText.FieldName = "disdate";
			ErrorText.Name = "ErrorText";
			ErrorText.Visible = true;
			ErrorText.VisibleIndex = 7;
			AutoScaleDimensions = new SizeF(7f, 14f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1103, 532);
			Controls.Add(TemplateKey);
			Controls.Add(DepartmentName);
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "住院医生站";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "住院医生站";
			WindowState = FormWindowState.Maximized;
			Load += LoadTreeData;
			((ISupportInitialize)ExportPath).EndInit();
			((ISupportInitialize)GridView).EndInit();
			((ISupportInitialize)UserName).EndInit();
			((ISupportInitialize)StartDateField.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)StartDateField.Properties).EndInit();
			((ISupportInitialize)EndDateField.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)EndDateField.Properties).EndInit();
			((ISupportInitialize)DepartmentKey).EndInit();
			DepartmentName.ResumeLayout(false);
			StatusCode.ResumeLayout(false);
			CheckedNodeTag.ResumeLayout(false);
			((ISupportInitialize)TemplateKey).EndInit();
			TemplateKey.ResumeLayout(false);
			TemplateKey.PerformLayout();
			ResumeLayout(false);
		}
	}
}
