namespace RENNETIA.Template.DXAJ
{
    partial class WorksheetEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("文书1-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("分类一", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("文书2-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("文书2-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("文书2-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("文书2-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("文书2-5", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("文书2-6", 1, 1);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("文书2-7", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("文书2-8", 1, 1);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("文书2-9", 1, 1);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("文书2-10", 1, 1);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("文书2-11", 1, 1);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("文书2-12", 1, 1);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("文书2-13", 1, 1);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("文书2-14", 1, 1);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("文书2-15", 1, 1);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("分类二", new System.Windows.Forms.TreeNode[] {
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
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("文书3-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("文书3-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("文书3-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("分类三", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("文书4-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("分类四", new System.Windows.Forms.TreeNode[] {
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("文书5-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("文书5-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("分类五", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("文书6-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("文书6-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("文书6-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("分类六", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("文书7-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("文书7-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("分类七", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("分类八", 1, 1);
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("分类八", new System.Windows.Forms.TreeNode[] {
            treeNode35});
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("文书9-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("文书9-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("文书9-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("文书9-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("分类九", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("文书10-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("文书10-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("文书10-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("分类十", new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43,
            treeNode44});
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("文书11-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("文书11-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("文书11-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("文书11-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("文书11-5", 1, 1);
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("分类十一", new System.Windows.Forms.TreeNode[] {
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorksheetEditForm));
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.importButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.navigationPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.navigationPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentTree = new System.Windows.Forms.TreeView();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.nodeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createFromTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.navigationPanel.SuspendLayout();
            this.navigationPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.nodeMenu.SuspendLayout();
            this.documentMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.navigationPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Docking.DockPanel",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar,
            this.toolBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusItem,
            this.closeButton,
            this.importButton});
            this.barManager.MaxItemId = 10;
            this.barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "状态栏";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "状态栏";
            // 
            // statusItem
            // 
            this.statusItem.Caption = "准备就绪";
            this.statusItem.Id = 0;
            this.statusItem.Name = "statusItem";
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "工具栏";
            this.toolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.importButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Text = "工具栏";
            // 
            // importButton
            // 
            this.importButton.Caption = "导入";
            this.importButton.Glyph = ((System.Drawing.Image)(resources.GetObject("j3SDF1xQnf.Glyph")));
            this.importButton.Id = 4;
            this.importButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("j3SDF1xQnf.LargeGlyph")));
            this.importButton.Name = "importButton";
            this.importButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.importButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importButton_ItemClick);
            // 
            // closeButton
            // 
            this.closeButton.Caption = "保存";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("PulDXO60SP.Glyph")));
            this.closeButton.Id = 3;
            this.closeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("PulDXO60SP.LargeGlyph")));
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1147, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 652);
            this.barDockControlBottom.Size = new System.Drawing.Size(1147, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 621);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1147, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 621);
            // 
            // navigationPanel
            // 
            this.navigationPanel.Controls.Add(this.navigationPanelContainer);
            this.navigationPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.navigationPanel.ID = new System.Guid("fe4be13e-6a99-4c65-bc5a-a2ebf4f1c75b");
            this.navigationPanel.Location = new System.Drawing.Point(0, 31);
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.Options.AllowDockAsTabbedDocument = false;
            this.navigationPanel.Options.AllowDockBottom = false;
            this.navigationPanel.Options.AllowDockFill = false;
            this.navigationPanel.Options.AllowDockRight = false;
            this.navigationPanel.Options.AllowDockTop = false;
            this.navigationPanel.Options.AllowFloating = false;
            this.navigationPanel.Options.FloatOnDblClick = false;
            this.navigationPanel.Options.ShowCloseButton = false;
            this.navigationPanel.Options.ShowMaximizeButton = false;
            this.navigationPanel.OriginalSize = new System.Drawing.Size(238, 200);
            this.navigationPanel.Size = new System.Drawing.Size(238, 621);
            this.navigationPanel.Text = "文书目录";
            // 
            // navigationPanelContainer
            // 
            this.navigationPanelContainer.Controls.Add(this.documentTree);
            this.navigationPanelContainer.Location = new System.Drawing.Point(4, 39);
            this.navigationPanelContainer.Name = "navigationPanelContainer";
            this.navigationPanelContainer.Size = new System.Drawing.Size(230, 578);
            this.navigationPanelContainer.TabIndex = 0;
            // 
            // documentTree
            // 
            this.documentTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentTree.ImageIndex = 0;
            this.documentTree.ImageList = this.treeImages;
            this.documentTree.LineColor = System.Drawing.Color.Blue;
            this.documentTree.Location = new System.Drawing.Point(0, 0);
            this.documentTree.Name = "documentTree";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "文书1-1";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "文书1-1";
            treeNode2.Name = "分类一";
            treeNode2.Text = "分类一";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "文书2-1";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "文书2-1";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "文书2-2";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Text = "文书2-2";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "文书2-3";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Text = "文书2-3";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "文书2-4";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Text = "文书2-4";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "文书2-5";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "文书2-5";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "文书2-6";
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Text = "文书2-6";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "文书2-7";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Text = "文书2-7";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "文书2-8";
            treeNode10.SelectedImageIndex = 1;
            treeNode10.Text = "文书2-8";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "文书2-9";
            treeNode11.SelectedImageIndex = 1;
            treeNode11.Text = "文书2-9";
            treeNode12.ImageIndex = 1;
            treeNode12.Name = "文书2-10";
            treeNode12.SelectedImageIndex = 1;
            treeNode12.Text = "文书2-10";
            treeNode13.ImageIndex = 1;
            treeNode13.Name = "文书2-11";
            treeNode13.SelectedImageIndex = 1;
            treeNode13.Text = "文书2-11";
            treeNode14.ImageIndex = 1;
            treeNode14.Name = "文书2-12";
            treeNode14.SelectedImageIndex = 1;
            treeNode14.Text = "文书2-12";
            treeNode15.ImageIndex = 1;
            treeNode15.Name = "文书2-13";
            treeNode15.SelectedImageIndex = 1;
            treeNode15.Text = "文书2-13";
            treeNode16.ImageIndex = 1;
            treeNode16.Name = "文书2-14";
            treeNode16.SelectedImageIndex = 1;
            treeNode16.Text = "文书2-14";
            treeNode17.ImageIndex = 1;
            treeNode17.Name = "文书2-15";
            treeNode17.SelectedImageIndex = 1;
            treeNode17.Text = "文书2-15";
            treeNode18.Name = "分类二";
            treeNode18.Text = "分类二";
            treeNode19.ImageIndex = 1;
            treeNode19.Name = "文书3-1";
            treeNode19.SelectedImageIndex = 1;
            treeNode19.Text = "文书3-1";
            treeNode20.ImageIndex = 1;
            treeNode20.Name = "文书3-2";
            treeNode20.SelectedImageIndex = 1;
            treeNode20.Text = "文书3-2";
            treeNode21.ImageIndex = 1;
            treeNode21.Name = "文书3-3";
            treeNode21.SelectedImageIndex = 1;
            treeNode21.Text = "文书3-3";
            treeNode22.Name = "分类三";
            treeNode22.Text = "分类三";
            treeNode23.ImageIndex = 1;
            treeNode23.Name = "文书4-1";
            treeNode23.SelectedImageIndex = 1;
            treeNode23.Text = "文书4-1";
            treeNode24.Name = "分类四";
            treeNode24.Text = "分类四";
            treeNode25.ImageIndex = 1;
            treeNode25.Name = "文书5-1";
            treeNode25.SelectedImageIndex = 1;
            treeNode25.Text = "文书5-1";
            treeNode26.ImageIndex = 1;
            treeNode26.Name = "文书5-2";
            treeNode26.SelectedImageIndex = 1;
            treeNode26.Text = "文书5-2";
            treeNode27.Name = "分类五";
            treeNode27.Text = "分类五";
            treeNode28.ImageIndex = 1;
            treeNode28.Name = "文书6-1";
            treeNode28.SelectedImageIndex = 1;
            treeNode28.Text = "文书6-1";
            treeNode29.ImageIndex = 1;
            treeNode29.Name = "文书6-2";
            treeNode29.SelectedImageIndex = 1;
            treeNode29.Text = "文书6-2";
            treeNode30.ImageIndex = 1;
            treeNode30.Name = "文书6-3";
            treeNode30.SelectedImageIndex = 1;
            treeNode30.Text = "文书6-3";
            treeNode31.Name = "分类六";
            treeNode31.Text = "分类六";
            treeNode32.ImageIndex = 1;
            treeNode32.Name = "文书7-1";
            treeNode32.SelectedImageIndex = 1;
            treeNode32.Text = "文书7-1";
            treeNode33.ImageIndex = 1;
            treeNode33.Name = "文书7-2";
            treeNode33.SelectedImageIndex = 1;
            treeNode33.Text = "文书7-2";
            treeNode34.Name = "分类七";
            treeNode34.Text = "分类七";
            treeNode35.ImageIndex = 1;
            treeNode35.Name = "分类八";
            treeNode35.SelectedImageIndex = 1;
            treeNode35.Text = "分类八";
            treeNode36.Name = "分类八";
            treeNode36.Text = "分类八";
            treeNode37.ImageIndex = 1;
            treeNode37.Name = "文书9-1";
            treeNode37.SelectedImageIndex = 1;
            treeNode37.Text = "文书9-1";
            treeNode38.ImageIndex = 1;
            treeNode38.Name = "文书9-2";
            treeNode38.SelectedImageIndex = 1;
            treeNode38.Text = "文书9-2";
            treeNode39.ImageIndex = 1;
            treeNode39.Name = "文书9-3";
            treeNode39.SelectedImageIndex = 1;
            treeNode39.Text = "文书9-3";
            treeNode40.ImageIndex = 1;
            treeNode40.Name = "文书9-4";
            treeNode40.SelectedImageIndex = 1;
            treeNode40.Text = "文书9-4";
            treeNode41.Name = "分类九";
            treeNode41.Text = "分类九";
            treeNode42.ImageIndex = 1;
            treeNode42.Name = "文书10-1";
            treeNode42.SelectedImageIndex = 1;
            treeNode42.Text = "文书10-1";
            treeNode43.ImageIndex = 1;
            treeNode43.Name = "文书10-2";
            treeNode43.SelectedImageIndex = 1;
            treeNode43.Text = "文书10-2";
            treeNode44.ImageIndex = 1;
            treeNode44.Name = "文书10-3";
            treeNode44.SelectedImageIndex = 1;
            treeNode44.Text = "文书10-3";
            treeNode45.Name = "分类十";
            treeNode45.Text = "分类十";
            treeNode46.ImageIndex = 1;
            treeNode46.Name = "文书11-1";
            treeNode46.SelectedImageIndex = 1;
            treeNode46.Text = "文书11-1";
            treeNode47.ImageIndex = 1;
            treeNode47.Name = "文书11-2";
            treeNode47.SelectedImageIndex = 1;
            treeNode47.Text = "文书11-2";
            treeNode48.ImageIndex = 1;
            treeNode48.Name = "文书11-3";
            treeNode48.SelectedImageIndex = 1;
            treeNode48.Text = "文书11-3";
            treeNode49.ImageIndex = 1;
            treeNode49.Name = "文书11-4";
            treeNode49.SelectedImageIndex = 1;
            treeNode49.Text = "文书11-4";
            treeNode50.ImageIndex = 1;
            treeNode50.Name = "文书11-5";
            treeNode50.SelectedImageIndex = 1;
            treeNode50.Text = "文书11-5";
            treeNode51.Name = "分类十一";
            treeNode51.Text = "分类十一";
            this.documentTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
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
            this.documentTree.SelectedImageIndex = 0;
            this.documentTree.Size = new System.Drawing.Size(230, 578);
            this.documentTree.TabIndex = 1;
            this.documentTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.documentTree_NodeMouseClick);
            this.documentTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.documentTree_NodeMouseDoubleClick);
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("hQBDAlGhhS.ImageStream")));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImages.Images.SetKeyName(0, "HeaderFooter_3069_48x48x32.png");
            this.treeImages.Images.SetKeyName(1, "Font_1188_48x48x32.png");
            this.treeImages.Images.SetKeyName(2, "Table_303_48x48x32.png");
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.tabbedMdiManager.MdiParent = this;
            // 
            // nodeMenu
            // 
            this.nodeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createFromTemplateMenuItem});
            this.nodeMenu.Name = "nodeMenu";
            this.nodeMenu.Size = new System.Drawing.Size(119, 34);
            // 
            // createFromTemplateMenuItem
            // 
            this.createFromTemplateMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.createFromTemplateMenuItem.Name = "createFromTemplateMenuItem";
            this.createFromTemplateMenuItem.Size = new System.Drawing.Size(118, 30);
            this.createFromTemplateMenuItem.Text = "修改名称";
            this.createFromTemplateMenuItem.Click += new System.EventHandler(this.createFromTemplateMenuItem_Click);
            // 
            // documentMenu
            // 
            this.documentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.deleteMenuItem,
            this.renameMenuItem});
            this.documentMenu.Name = "documentMenu";
            this.documentMenu.Size = new System.Drawing.Size(195, 94);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(194, 30);
            this.openMenuItem.Text = "新建节点";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(194, 30);
            this.deleteMenuItem.Text = "添加省级名称";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // renameMenuItem
            // 
            this.renameMenuItem.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.renameMenuItem.Name = "renameMenuItem";
            this.renameMenuItem.Size = new System.Drawing.Size(194, 30);
            this.renameMenuItem.Text = "添加模板名称";
            this.renameMenuItem.Click += new System.EventHandler(this.renameMenuItem_Click);
            // 
            // WorksheetEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.navigationPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "WorksheetEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WsHssams";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.leaf_show);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.navigationPanel.ResumeLayout(false);
            this.navigationPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.nodeMenu.ResumeLayout(false);
            this.documentMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel navigationPanel;
        private DevExpress.XtraBars.Docking.ControlContainer navigationPanelContainer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private System.Windows.Forms.TreeView documentTree;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem importButton;

        private DevExpress.XtraBars.BarButtonItem closeButton;
        private System.Windows.Forms.ImageList treeImages;
        private System.Windows.Forms.ContextMenuStrip nodeMenu;
        private System.Windows.Forms.ToolStripMenuItem createFromTemplateMenuItem;
        private System.Windows.Forms.ContextMenuStrip documentMenu;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameMenuItem;
    }
}
