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
			deleteButton = new DevExpress.XtraEditors.SimpleButton();
			ReportTitle = new LabelControl();
			resultGrid = new DevExpress.XtraGrid.GridControl();
			GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			selectedColumn = new GridColumn();
			nameColumn = new GridColumn();
			admissionDateColumn = new GridColumn();
			caseNoColumn = new GridColumn();
			ageColumn = new GridColumn();
			sexColumn = new GridColumn();
			bedNoColumn = new GridColumn();
			deptNameColumn = new GridColumn();
			UserName = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			SearchButton = new DevExpress.XtraEditors.SimpleButton();
			StartDateField = new DevExpress.XtraEditors.DateEdit();
			newDocumentButton = new DevExpress.XtraEditors.SimpleButton();
			EndDateField = new DevExpress.XtraEditors.DateEdit();
			UserKey = new LabelControl();
			DepartmentKey = new DockManager(ParentKey);
			treeDockPanel = new DockPanel();
			treeDockContainer = new ControlContainer();
			NodeTree = new TreeView();
			RecordName = new ImageList(ParentKey);
			CheckedNodeTag = new ContextMenuStrip(ParentKey);
			RemarkText = new ToolStripMenuItem();
			contentPanel = new PanelControl();
			StatusLabel = new LabelControl();
			dischargeDateColumn = new GridColumn();
			((ISupportInitialize)resultGrid).BeginInit();
			((ISupportInitialize)GridView).BeginInit();
			((ISupportInitialize)UserName).BeginInit();
			((ISupportInitialize)StartDateField.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)StartDateField.Properties).BeginInit();
			((ISupportInitialize)EndDateField.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)EndDateField.Properties).BeginInit();
			((ISupportInitialize)DepartmentKey).BeginInit();
			treeDockPanel.SuspendLayout();
			treeDockContainer.SuspendLayout();
			CheckedNodeTag.SuspendLayout();
			((ISupportInitialize)contentPanel).BeginInit();
			contentPanel.SuspendLayout();
			SuspendLayout();
			deleteButton.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			deleteButton.Appearance.Options.UseFont = true;
			deleteButton.Image = (Image)componentResourceManager.GetObject("QZfYElDQcL.Image");
			deleteButton.Location = new Point(611, 59);
			deleteButton.Name = "deleteButton";
			deleteButton.Size = new Size(84, 30);
			deleteButton.TabIndex = 21;
			deleteButton.Text = "";
			deleteButton.Click += DeleteSelectedRecord;
			ReportTitle.Appearance.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ReportTitle.Location = new Point(33, 65);
			ReportTitle.Name = "ReportTitle";
			ReportTitle.Size = new Size(28, 17);
			ReportTitle.TabIndex = 14;
			ReportTitle.Text = "";
			resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			resultGrid.Location = new Point(6, 101);
			resultGrid.MainView = GridView;
			resultGrid.Name = "resultGrid";
			resultGrid.RepositoryItems.AddRange(new RepositoryItem[]
			{
				UserName
			});
			resultGrid.Size = new Size(820, 426);
			resultGrid.TabIndex = 23;
			resultGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				GridView
			});
			GridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			GridView.Appearance.HeaderPanel.Options.UseFont = true;
			GridView.Appearance.Row.Font = new System.Drawing.Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			GridView.Appearance.Row.Options.UseFont = true;
			GridView.Columns.AddRange(new GridColumn[]
			{
				selectedColumn,
				nameColumn,
				admissionDateColumn,
				caseNoColumn,
				ageColumn,
				sexColumn,
				bedNoColumn,
				deptNameColumn,
				dischargeDateColumn
			});
			GridView.GridControl = resultGrid;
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
			selectedColumn.Caption = "Selected";
			selectedColumn.FieldName = "Selected";
			selectedColumn.Name = "selectedColumn";
			nameColumn.Caption = "姓名";
			nameColumn.FieldName = "name";
			nameColumn.Name = "nameColumn";
			nameColumn.OptionsColumn.AllowEdit = false;
			nameColumn.OptionsColumn.ReadOnly = true;
			nameColumn.Visible = true;
			nameColumn.VisibleIndex = 0;
			nameColumn.Width = 47;
			admissionDateColumn.Caption = "入院时间";
			admissionDateColumn.FieldName = "op_date";
			admissionDateColumn.Name = "admissionDateColumn";
			admissionDateColumn.OptionsColumn.AllowEdit = false;
			admissionDateColumn.OptionsColumn.ReadOnly = true;
			admissionDateColumn.Visible = true;
			admissionDateColumn.VisibleIndex = 1;
			admissionDateColumn.Width = 145;
			caseNoColumn.Caption = "住院号";
			caseNoColumn.FieldName = "case_no";
			caseNoColumn.Name = "caseNoColumn";
			caseNoColumn.OptionsColumn.AllowEdit = false;
			caseNoColumn.OptionsColumn.ReadOnly = true;
			caseNoColumn.Visible = true;
			caseNoColumn.VisibleIndex = 2;
			caseNoColumn.Width = 83;
			ageColumn.Caption = "年龄";
			ageColumn.FieldName = "age";
			ageColumn.Name = "ageColumn";
			ageColumn.OptionsColumn.AllowEdit = false;
			ageColumn.OptionsColumn.ReadOnly = true;
			ageColumn.Visible = true;
			ageColumn.VisibleIndex = 3;
			ageColumn.Width = 145;
			sexColumn.Caption = "性别";
			sexColumn.FieldName = "sex";
			sexColumn.Name = "sexColumn";
			sexColumn.OptionsColumn.AllowEdit = false;
			sexColumn.OptionsColumn.ReadOnly = true;
			sexColumn.Visible = true;
			sexColumn.VisibleIndex = 4;
			sexColumn.Width = 130;
			bedNoColumn.Caption = "床号";
			bedNoColumn.FieldName = "bed_no";
			bedNoColumn.Name = "bedNoColumn";
			bedNoColumn.OptionsColumn.AllowEdit = false;
			bedNoColumn.OptionsColumn.ReadOnly = true;
			bedNoColumn.Visible = true;
			bedNoColumn.VisibleIndex = 5;
			bedNoColumn.Width = 145;
			deptNameColumn.Caption = "科室";
			deptNameColumn.FieldName = "dept_name";
			deptNameColumn.Name = "deptNameColumn";
			deptNameColumn.OptionsColumn.AllowEdit = false;
			deptNameColumn.OptionsColumn.ReadOnly = true;
			deptNameColumn.Visible = true;
			deptNameColumn.VisibleIndex = 6;
			deptNameColumn.Width = 107;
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
			newDocumentButton.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			newDocumentButton.Appearance.Options.UseFont = true;
			newDocumentButton.Image = (Image)componentResourceManager.GetObject("YhHYvKfZZ4.Image");
			newDocumentButton.Location = new Point(521, 59);
			newDocumentButton.Name = "newDocumentButton";
			newDocumentButton.Size = new Size(84, 30);
			newDocumentButton.TabIndex = 19;
			newDocumentButton.Text = "属性";
			newDocumentButton.Click += CreateDocumentFromTemplate;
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
				treeDockPanel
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
			treeDockPanel.Controls.Add(treeDockContainer);
			treeDockPanel.Dock = DockingStyle.Left;
			treeDockPanel.ID = new Guid("16c2a160-b163-4626-ab5a-502533fb03c5");
			treeDockPanel.Location = new Point(0, 0);
			treeDockPanel.Name = "treeDockPanel";
			treeDockPanel.Options.AllowDockBottom = false;
			treeDockPanel.Options.AllowDockFill = false;
			treeDockPanel.Options.AllowDockRight = false;
			treeDockPanel.Options.AllowDockTop = false;
			treeDockPanel.Options.AllowFloating = false;
			treeDockPanel.Options.FloatOnDblClick = false;
			treeDockPanel.Options.ShowCloseButton = false;
			treeDockPanel.Options.ShowMaximizeButton = false;
			treeDockPanel.OriginalSize = new Size(277, 200);
			treeDockPanel.Size = new Size(277, 532);
			treeDockContainer.Controls.Add(NodeTree);
			treeDockContainer.Location = new Point(4, 38);
			treeDockContainer.Name = "treeDockContainer";
			treeDockContainer.Size = new Size(269, 490);
			treeDockContainer.TabIndex = 0;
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
			RemarkText.Click += CreateDocumentFromTemplateMenu;
			contentPanel.Controls.Add(StatusLabel);
			contentPanel.Controls.Add(deleteButton);
			contentPanel.Controls.Add(newDocumentButton);
			contentPanel.Controls.Add(UserKey);
			contentPanel.Controls.Add(SearchButton);
			contentPanel.Controls.Add(resultGrid);
			contentPanel.Controls.Add(EndDateField);
			contentPanel.Controls.Add(ReportTitle);
			contentPanel.Controls.Add(StartDateField);
			contentPanel.Dock = DockStyle.Fill;
			contentPanel.Location = new Point(277, 0);
			contentPanel.Name = "contentPanel";
			contentPanel.Size = new Size(826, 532);
			contentPanel.TabIndex = 29;
			StatusLabel.Appearance.Font = new System.Drawing.Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			StatusLabel.Appearance.ForeColor = Color.Red;
			StatusLabel.Location = new Point(18, 12);
			StatusLabel.Name = "StatusLabel";
			StatusLabel.Size = new Size(76, 23);
			StatusLabel.TabIndex = 24;
			StatusLabel.Text = "年龄";
			dischargeDateColumn.Caption = "出院时间";
			dischargeDateColumn.FieldName = "disdate";
			dischargeDateColumn.Name = "dischargeDateColumn";
			dischargeDateColumn.Visible = true;
			dischargeDateColumn.VisibleIndex = 7;
			AutoScaleDimensions = new SizeF(7f, 14f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1103, 532);
			Controls.Add(contentPanel);
			Controls.Add(treeDockPanel);
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "住院医生站";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "住院医生站";
			WindowState = FormWindowState.Maximized;
			Load += LoadTreeData;
			((ISupportInitialize)resultGrid).EndInit();
			((ISupportInitialize)GridView).EndInit();
			((ISupportInitialize)UserName).EndInit();
			((ISupportInitialize)StartDateField.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)StartDateField.Properties).EndInit();
			((ISupportInitialize)EndDateField.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)EndDateField.Properties).EndInit();
			((ISupportInitialize)DepartmentKey).EndInit();
			treeDockPanel.ResumeLayout(false);
			treeDockContainer.ResumeLayout(false);
			CheckedNodeTag.ResumeLayout(false);
			((ISupportInitialize)contentPanel).EndInit();
			contentPanel.ResumeLayout(false);
			contentPanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
