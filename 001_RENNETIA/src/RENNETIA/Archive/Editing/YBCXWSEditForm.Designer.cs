using DevExpress.XtraBars;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENNETIA.Archive.Editing
{
    public partial class YBCXWSEditForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("分类1-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("分类1", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("行政决定文书", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("处罚意见书", 1, 1);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("执行催告书", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("强制执行申请书", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("不予处罚事先告知书", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("不服行政处罚决定听证告知书", 1, 1);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("听证会报告书", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("听证决定书", 1, 1);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("当场处罚审批表", 1, 1);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("立案审批表", 1, 1);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("法律、法规限期改处罚决定书", 1, 1);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("案件调查终结报告", 1, 1);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("行政处罚决定书", 1, 1);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("决定立即执行批准书", 1, 1);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("处罚决定执行通知书", 1, 1);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("文书制作", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("分类3-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("分类3-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("分类3-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("分类3", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("分类4-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("分类4", new System.Windows.Forms.TreeNode[] {
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("分类5-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("分类5-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("分类5", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("分类6-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("分类6-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("分类6-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("分类6", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("分类7-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("分类7-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("分类7", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("案件审核", 1, 1);
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("案件审核", new System.Windows.Forms.TreeNode[] {
            treeNode35});
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("分类9-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("分类9-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("分类9-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("分类9-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("分类9", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("分类10-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("分类10-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("分类10-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("分类10", new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43,
            treeNode44});
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("分类11-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("分类11-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("分类11-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("分类11-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("分类11-5", 1, 1);
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("分类11", new System.Windows.Forms.TreeNode[] {
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YBCXWSEditForm));
            this.treeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.rywoKFB6WH = new DevExpress.XtraBars.BarStaticItem();
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.openButton = new DevExpress.XtraBars.BarButtonItem();
            this.importButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.rightBarDock = new DevExpress.XtraBars.BarDockControl();
            this.leftBarDock = new DevExpress.XtraBars.BarDockControl();
            this.topBarDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomBarDock = new DevExpress.XtraBars.BarDockControl();
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.mdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdiManager)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeContextMenu
            // 
            this.treeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMenuItem});
            this.treeContextMenu.Name = "treeContextMenu";
            this.treeContextMenu.Size = new System.Drawing.Size(119, 34);
            // 
            // addMenuItem
            // 
            this.addMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.Size = new System.Drawing.Size(118, 30);
            this.addMenuItem.Text = "新增";
            this.addMenuItem.Click += new System.EventHandler(this.AddRecord);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.mainMenuBar});
            this.barManager.DockControls.Add(this.rightBarDock);
            this.barManager.DockControls.Add(this.leftBarDock);
            this.barManager.DockControls.Add(this.topBarDock);
            this.barManager.DockControls.Add(this.bottomBarDock);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rywoKFB6WH,
            this.addButton,
            this.editButton,
            this.refreshButton,
            this.printButton,
            this.importButton,
            this.openButton});
            this.barManager.MaxItemId = 11;
            this.barManager.StatusBar = this.toolbar;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "工具栏";
            this.toolbar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rywoKFB6WH)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "工具栏";
            // 
            // rywoKFB6WH
            // 
            this.rywoKFB6WH.Caption = "当前登录人员";
            this.rywoKFB6WH.Id = 0;
            this.rywoKFB6WH.Name = "rywoKFB6WH";
            this.rywoKFB6WH.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.BarName = "自定义 3";
            this.mainMenuBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainMenuBar.DockCol = 0;
            this.mainMenuBar.DockRow = 0;
            this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.openButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.importButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton, true)});
            this.mainMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.mainMenuBar.OptionsBar.DrawDragBorder = false;
            this.mainMenuBar.OptionsBar.UseWholeRow = true;
            this.mainMenuBar.Text = "自定义 3";
            // 
            // addButton
            // 
            this.addButton.Caption = "取消删除";
            this.addButton.Glyph = ((System.Drawing.Image)(resources.GetObject("addButton.Glyph")));
            this.addButton.Id = 1;
            this.addButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("addButton.LargeGlyph")));
            this.addButton.Name = "addButton";
            this.addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenBasicInfoForm);
            // 
            // editButton
            // 
            this.editButton.Caption = "新建";
            this.editButton.Glyph = ((System.Drawing.Image)(resources.GetObject("editButton.Glyph")));
            this.editButton.Id = 2;
            this.editButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("editButton.LargeGlyph")));
            this.editButton.Name = "editButton";
            this.editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyRecordToNewArchive);
            // 
            // openButton
            // 
            this.openButton.Caption = "打开";
            this.openButton.Glyph = ((System.Drawing.Image)(resources.GetObject("openButton.Glyph")));
            this.openButton.Id = 10;
            this.openButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("openButton.LargeGlyph")));
            this.openButton.Name = "openButton";
            this.openButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.openButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateArchiveFromRecord);
            // 
            // importButton
            // 
            this.importButton.Caption = "置为删除";
            this.importButton.Glyph = ((System.Drawing.Image)(resources.GetObject("LTjotI6c7g.Glyph")));
            this.importButton.Id = 5;
            this.importButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("LTjotI6c7g.LargeGlyph")));
            this.importButton.Name = "importButton";
            this.importButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.importButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportFromArchiveSelection);
            // 
            // printButton
            // 
            this.printButton.Caption = "检视";
            this.printButton.Glyph = ((System.Drawing.Image)(resources.GetObject("printButton.Glyph")));
            this.printButton.Id = 4;
            this.printButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("printButton.LargeGlyph")));
            this.printButton.Name = "printButton";
            this.printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportDocumentsToFolder);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "修改";
            this.refreshButton.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.Glyph")));
            this.refreshButton.Id = 3;
            this.refreshButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.LargeGlyph")));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReloadTree);
            // 
            // rightBarDock
            // 
            this.rightBarDock.CausesValidation = false;
            this.rightBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightBarDock.Location = new System.Drawing.Point(0, 0);
            this.rightBarDock.Size = new System.Drawing.Size(1147, 31);
            // 
            // leftBarDock
            // 
            this.leftBarDock.CausesValidation = false;
            this.leftBarDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.leftBarDock.Location = new System.Drawing.Point(0, 652);
            this.leftBarDock.Size = new System.Drawing.Size(1147, 26);
            // 
            // topBarDock
            // 
            this.topBarDock.CausesValidation = false;
            this.topBarDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.topBarDock.Location = new System.Drawing.Point(0, 31);
            this.topBarDock.Size = new System.Drawing.Size(0, 621);
            // 
            // bottomBarDock
            // 
            this.bottomBarDock.CausesValidation = false;
            this.bottomBarDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.bottomBarDock.Location = new System.Drawing.Point(1147, 31);
            this.bottomBarDock.Size = new System.Drawing.Size(0, 621);
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanelContainer);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.ID = new System.Guid("9abe6ea8-3347-45f8-9e1b-50b337c883a7");
            this.dockPanel.Location = new System.Drawing.Point(0, 31);
            this.dockPanel.Name = "panel_nav";
            this.dockPanel.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel.Options.AllowDockBottom = false;
            this.dockPanel.Options.AllowDockFill = false;
            this.dockPanel.Options.AllowDockRight = false;
            this.dockPanel.Options.AllowDockTop = false;
            this.dockPanel.Options.AllowFloating = false;
            this.dockPanel.Options.FloatOnDblClick = false;
            this.dockPanel.Options.ShowAutoHideButton = false;
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.OriginalSize = new System.Drawing.Size(238, 200);
            this.dockPanel.Size = new System.Drawing.Size(238, 621);
            this.dockPanel.Text = "导航窗口";
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.treeView);
            this.dockPanelContainer.Location = new System.Drawing.Point(4, 39);
            this.dockPanelContainer.Name = "dockPanel1_Container";
            this.dockPanelContainer.Size = new System.Drawing.Size(230, 578);
            this.dockPanelContainer.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.treeImages;
            this.treeView.LineColor = System.Drawing.Color.Black;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "wpzh_tview_mainNev";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "分类1-1";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "分类1-1";
            treeNode2.Name = "分类1";
            treeNode2.Text = "分类1";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "行政决定文书";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "行政决定文书";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "处罚意见书";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Text = "处罚意见书";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "执行催告书";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Text = "执行催告书";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "强制执行申请书";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Text = "强制执行申请书";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "不予处罚事先告知书";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "不予处罚事先告知书";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "不服行政处罚决定听证告知书";
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Text = "不服行政处罚决定听证告知书";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "听证会报告书";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Text = "听证会报告书";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "听证决定书";
            treeNode10.SelectedImageIndex = 1;
            treeNode10.Text = "听证决定书";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "当场处罚审批表";
            treeNode11.SelectedImageIndex = 1;
            treeNode11.Text = "当场处罚审批表";
            treeNode12.ImageIndex = 1;
            treeNode12.Name = "立案审批表";
            treeNode12.SelectedImageIndex = 1;
            treeNode12.Text = "立案审批表";
            treeNode13.ImageIndex = 1;
            treeNode13.Name = "法律、法规限期改处罚决定书";
            treeNode13.SelectedImageIndex = 1;
            treeNode13.Text = "法律、法规限期改处罚决定书";
            treeNode14.ImageIndex = 1;
            treeNode14.Name = "案件调查终结报告";
            treeNode14.SelectedImageIndex = 1;
            treeNode14.Text = "案件调查终结报告";
            treeNode15.ImageIndex = 1;
            treeNode15.Name = "行政处罚决定书";
            treeNode15.SelectedImageIndex = 1;
            treeNode15.Text = "行政处罚决定书";
            treeNode16.ImageIndex = 1;
            treeNode16.Name = "决定立即执行批准书";
            treeNode16.SelectedImageIndex = 1;
            treeNode16.Text = "决定立即执行批准书";
            treeNode17.ImageIndex = 1;
            treeNode17.Name = "处罚决定执行通知书";
            treeNode17.SelectedImageIndex = 1;
            treeNode17.Text = "处罚决定执行通知书";
            treeNode18.Name = "文书制作";
            treeNode18.Text = "文书制作";
            treeNode19.ImageIndex = 1;
            treeNode19.Name = "分类3-1";
            treeNode19.SelectedImageIndex = 1;
            treeNode19.Text = "分类3-1";
            treeNode20.ImageIndex = 1;
            treeNode20.Name = "分类3-2";
            treeNode20.SelectedImageIndex = 1;
            treeNode20.Text = "分类3-2";
            treeNode21.ImageIndex = 1;
            treeNode21.Name = "分类3-3";
            treeNode21.SelectedImageIndex = 1;
            treeNode21.Text = "分类3-3";
            treeNode22.Name = "分类3";
            treeNode22.Text = "分类3";
            treeNode23.ImageIndex = 1;
            treeNode23.Name = "分类4-1";
            treeNode23.SelectedImageIndex = 1;
            treeNode23.Text = "分类4-1";
            treeNode24.Name = "分类4";
            treeNode24.Text = "分类4";
            treeNode25.ImageIndex = 1;
            treeNode25.Name = "分类5-1";
            treeNode25.SelectedImageIndex = 1;
            treeNode25.Text = "分类5-1";
            treeNode26.ImageIndex = 1;
            treeNode26.Name = "分类5-2";
            treeNode26.SelectedImageIndex = 1;
            treeNode26.Text = "分类5-2";
            treeNode27.Name = "分类5";
            treeNode27.Text = "分类5";
            treeNode28.ImageIndex = 1;
            treeNode28.Name = "分类6-1";
            treeNode28.SelectedImageIndex = 1;
            treeNode28.Text = "分类6-1";
            treeNode29.ImageIndex = 1;
            treeNode29.Name = "分类6-2";
            treeNode29.SelectedImageIndex = 1;
            treeNode29.Text = "分类6-2";
            treeNode30.ImageIndex = 1;
            treeNode30.Name = "分类6-3";
            treeNode30.SelectedImageIndex = 1;
            treeNode30.Text = "分类6-3";
            treeNode31.Name = "分类6";
            treeNode31.Text = "分类6";
            treeNode32.ImageIndex = 1;
            treeNode32.Name = "分类7-1";
            treeNode32.SelectedImageIndex = 1;
            treeNode32.Text = "分类7-1";
            treeNode33.ImageIndex = 1;
            treeNode33.Name = "分类7-2";
            treeNode33.SelectedImageIndex = 1;
            treeNode33.Text = "分类7-2";
            treeNode34.Name = "分类7";
            treeNode34.Text = "分类7";
            treeNode35.ImageIndex = 1;
            treeNode35.Name = "案件审核";
            treeNode35.SelectedImageIndex = 1;
            treeNode35.Text = "案件审核";
            treeNode36.Name = "案件审核";
            treeNode36.Text = "案件审核";
            treeNode37.ImageIndex = 1;
            treeNode37.Name = "分类9-1";
            treeNode37.SelectedImageIndex = 1;
            treeNode37.Text = "分类9-1";
            treeNode38.ImageIndex = 1;
            treeNode38.Name = "分类9-2";
            treeNode38.SelectedImageIndex = 1;
            treeNode38.Text = "分类9-2";
            treeNode39.ImageIndex = 1;
            treeNode39.Name = "分类9-3";
            treeNode39.SelectedImageIndex = 1;
            treeNode39.Text = "分类9-3";
            treeNode40.ImageIndex = 1;
            treeNode40.Name = "分类9-4";
            treeNode40.SelectedImageIndex = 1;
            treeNode40.Text = "分类9-4";
            treeNode41.Name = "分类9";
            treeNode41.Text = "分类9";
            treeNode42.ImageIndex = 1;
            treeNode42.Name = "分类10-1";
            treeNode42.SelectedImageIndex = 1;
            treeNode42.Text = "分类10-1";
            treeNode43.ImageIndex = 1;
            treeNode43.Name = "分类10-2";
            treeNode43.SelectedImageIndex = 1;
            treeNode43.Text = "分类10-2";
            treeNode44.ImageIndex = 1;
            treeNode44.Name = "分类10-3";
            treeNode44.SelectedImageIndex = 1;
            treeNode44.Text = "分类10-3";
            treeNode45.Name = "分类10";
            treeNode45.Text = "分类10";
            treeNode46.ImageIndex = 1;
            treeNode46.Name = "分类11-1";
            treeNode46.SelectedImageIndex = 1;
            treeNode46.Text = "分类11-1";
            treeNode47.ImageIndex = 1;
            treeNode47.Name = "分类11-2";
            treeNode47.SelectedImageIndex = 1;
            treeNode47.Text = "分类11-2";
            treeNode48.ImageIndex = 1;
            treeNode48.Name = "分类11-3";
            treeNode48.SelectedImageIndex = 1;
            treeNode48.Text = "分类11-3";
            treeNode49.ImageIndex = 1;
            treeNode49.Name = "分类11-4";
            treeNode49.SelectedImageIndex = 1;
            treeNode49.Text = "分类11-4";
            treeNode50.ImageIndex = 1;
            treeNode50.Name = "分类11-5";
            treeNode50.SelectedImageIndex = 1;
            treeNode50.Text = "分类11-5";
            treeNode51.Name = "分类11";
            treeNode51.Text = "分类11";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode18,
            treeNode22,
            treeNode24,
            treeNode27,
            treeNode31,
            treeNode34,
            treeNode36,
            treeNode41,
            treeNode45,
            treeNode51});
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(230, 578);
            this.treeView.TabIndex = 1;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseDoubleClick);
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImages.Images.SetKeyName(0, "agt_forum.gif");
            this.treeImages.Images.SetKeyName(1, "agt_internet.gif");
            this.treeImages.Images.SetKeyName(2, "individual.png");
            this.treeImages.Images.SetKeyName(3, "通知公告.png");
            // 
            // mdiManager
            // 
            this.mdiManager.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mdiManager.AppearancePage.Header.Options.UseFont = true;
            this.mdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.mdiManager.MdiParent = this;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandAllMenuItem,
            this.collapseAllMenuItem,
            this.closeMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(195, 94);
            // 
            // expandAllMenuItem
            // 
            this.expandAllMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.expandAllMenuItem.Name = "expandAllMenuItem";
            this.expandAllMenuItem.Size = new System.Drawing.Size(194, 30);
            this.expandAllMenuItem.Text = "全部展开";
            this.expandAllMenuItem.Click += new System.EventHandler(this.OnTreeNodeSelected);
            // 
            // collapseAllMenuItem
            // 
            this.collapseAllMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.collapseAllMenuItem.Name = "collapseAllMenuItem";
            this.collapseAllMenuItem.Size = new System.Drawing.Size(194, 30);
            this.collapseAllMenuItem.Text = "全部折叠";
            this.collapseAllMenuItem.Click += new System.EventHandler(this.DeleteSelectedNode);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Size = new System.Drawing.Size(194, 30);
            this.closeMenuItem.Text = "关闭";
            this.closeMenuItem.Click += new System.EventHandler(this.EditSelectedNode);
            // 
            // YBCXWSEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.topBarDock);
            this.Controls.Add(this.bottomBarDock);
            this.Controls.Add(this.leftBarDock);
            this.Controls.Add(this.rightBarDock);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "YBCXWSEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "行政案件执法信息公开系统 ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BuildTreeNodes);
            this.treeContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mdiManager)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
