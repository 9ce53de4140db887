using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;


namespace RENNETIA.Inspection
{
    public partial class XCJCWSEditForm 
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode node1 = new System.Windows.Forms.TreeNode((string)LookupObjectById(32332), 0, 0);
            System.Windows.Forms.TreeNode node2 = new System.Windows.Forms.TreeNode((string)LookupObjectById(32346), 0, 0);
            System.Windows.Forms.TreeNode node3 = new System.Windows.Forms.TreeNode((string)LookupObjectById(32362), 0, 0);
            System.Windows.Forms.TreeNode node4 = new System.Windows.Forms.TreeNode((string)LookupObjectById(2964), 0, 0);
            System.Windows.Forms.TreeNode node5 = new System.Windows.Forms.TreeNode((string)LookupObjectById(2740), 0, 0);
            System.Windows.Forms.TreeNode node6 = new System.Windows.Forms.TreeNode((string)LookupObjectById(32378), 0, 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XCJCWSEditForm));
            this.checkItemContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCheckItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.createRecordsButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.openOwnerFormButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.optionButton = new DevExpress.XtraBars.BarButtonItem();
            this.itemDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.itemPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ItemTree = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.ItemContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.treeItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeFormsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkItemContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.itemDockPanel.SuspendLayout();
            this.itemPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.ItemContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkItemContextMenu
            // 
            this.checkItemContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCheckItemMenuItem});
            this.checkItemContextMenu.Name = (string)LookupObjectById(27848);
            this.checkItemContextMenu.Size = new System.Drawing.Size(119, 34);
            // 
            // addCheckItemMenuItem
            // 
            this.addCheckItemMenuItem.Font = new System.Drawing.Font((string)LookupObjectById(27886), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addCheckItemMenuItem.Name = (string)LookupObjectById(27898);
            this.addCheckItemMenuItem.Size = new System.Drawing.Size(118, 30);
            this.addCheckItemMenuItem.Text = (string)LookupObjectById(21078);
            this.addCheckItemMenuItem.Click += new System.EventHandler(this.AddCheckItem);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.itemDockPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            (string)LookupObjectById(9388),
            (string)LookupObjectById(9460),
            (string)LookupObjectById(9552),
            (string)LookupObjectById(9616),
            (string)LookupObjectById(9680),
            (string)LookupObjectById(9748),
            (string)LookupObjectById(9836)});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar,
            this.mainMenuBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusItem,
            this.editButton,
            this.addButton,
            this.openOwnerFormButton,
            this.optionButton,
            this.saveButton,
            this.createRecordsButton,
            this.exportButton});
            this.barManager.MaxItemId = 12;
            this.barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = (string)LookupObjectById(4580);
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = (string)LookupObjectById(4580);
            // 
            // statusItem
            // 
            this.statusItem.Caption = (string)LookupObjectById(400);
            this.statusItem.Id = 0;
            this.statusItem.Name = (string)LookupObjectById(27942);
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.BarName = (string)LookupObjectById(27974);
            this.mainMenuBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainMenuBar.DockCol = 0;
            this.mainMenuBar.DockRow = 0;
            this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.createRecordsButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.openOwnerFormButton)});
            this.mainMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.mainMenuBar.OptionsBar.DrawDragBorder = false;
            this.mainMenuBar.OptionsBar.UseWholeRow = true;
            this.mainMenuBar.Text = (string)LookupObjectById(27974);
            // 
            // editButton
            // 
            this.editButton.Caption = (string)LookupObjectById(26420);
            this.editButton.Glyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(27992))));
            this.editButton.Id = 1;
            this.editButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28042))));
            this.editButton.Name = (string)LookupObjectById(28102);
            this.editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowBasicInfo_ItemClick);
            // 
            // addButton
            // 
            this.addButton.Caption = (string)LookupObjectById(28140);
            this.addButton.Glyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28152))));
            this.addButton.Id = 2;
            this.addButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28202))));
            this.addButton.Name = (string)LookupObjectById(28262);
            this.addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument_ItemClick);
            // 
            // createRecordsButton
            // 
            this.createRecordsButton.Caption = (string)LookupObjectById(32396);
            this.createRecordsButton.Glyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(32414))));
            this.createRecordsButton.Id = 6;
            this.createRecordsButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(32470))));
            this.createRecordsButton.Name = (string)LookupObjectById(32536);
            this.createRecordsButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.createRecordsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateRecords);
            // 
            // saveButton
            // 
            this.saveButton.Caption = (string)LookupObjectById(28502);
            this.saveButton.Glyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28520))));
            this.saveButton.Id = 5;
            this.saveButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28576))));
            this.saveButton.Name = (string)LookupObjectById(28642);
            this.saveButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveInspectionItems);
            // 
            // exportButton
            // 
            this.exportButton.Caption = (string)LookupObjectById(28686);
            this.exportButton.Glyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(32580))));
            this.exportButton.Id = 10;
            this.exportButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(32634))));
            this.exportButton.Name = (string)LookupObjectById(32698);
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportItemClick);
            // 
            // openOwnerFormButton
            // 
            this.openOwnerFormButton.Caption = (string)LookupObjectById(3422);
            this.openOwnerFormButton.Glyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28836))));
            this.openOwnerFormButton.Id = 3;
            this.openOwnerFormButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject((string)LookupObjectById(28882))));
            this.openOwnerFormButton.Name = (string)LookupObjectById(28938);
            this.openOwnerFormButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.openOwnerFormButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenOwnerForm);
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
            // optionButton
            // 
            this.optionButton.Id = 11;
            this.optionButton.Name = (string)LookupObjectById(28802);
            // 
            // itemDockPanel
            // 
            this.itemDockPanel.Controls.Add(this.itemPanelContainer);
            this.itemDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.itemDockPanel.ID = new System.Guid((string)LookupObjectById(28972));
            this.itemDockPanel.Location = new System.Drawing.Point(0, 31);
            this.itemDockPanel.Name = (string)LookupObjectById(9996);
            SetAllowDockAsTabbedDocument(GetDockPanelOptions(this.itemDockPanel), false);
            SetAllowDockBottom(GetDockPanelOptions(this.itemDockPanel), false);
            SetAllowDockFill(GetDockPanelOptions(this.itemDockPanel), false);
            SetAllowDockRight(GetDockPanelOptions(this.itemDockPanel), false);
            SetAllowDockTop(GetDockPanelOptions(this.itemDockPanel), false);
            SetAllowFloating(GetDockPanelOptions(this.itemDockPanel), false);
            SetFloatOnDoubleClick(GetDockPanelOptions(this.itemDockPanel), false);
            SetShowCloseButton(GetDockPanelOptions(this.itemDockPanel), false);
            SetShowMaximizeButton(GetDockPanelOptions(this.itemDockPanel), false);
            this.itemDockPanel.OriginalSize = new System.Drawing.Size(242, 200);
            this.itemDockPanel.Size = new System.Drawing.Size(242, 621);
            this.itemDockPanel.Text = (string)LookupObjectById(29048);
            // 
            // itemPanelContainer
            // 
            this.itemPanelContainer.Controls.Add(this.ItemTree);
            this.itemPanelContainer.Location = new System.Drawing.Point(4, 39);
            this.itemPanelContainer.Name = (string)LookupObjectById(10028);
            this.itemPanelContainer.Size = new System.Drawing.Size(234, 578);
            this.itemPanelContainer.TabIndex = 0;
            // 
            // ItemTree
            // 
            this.ItemTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemTree.ImageIndex = 0;
            this.ItemTree.ImageList = this.imageList;
            SetTreeViewItemHeight(this.ItemTree, GetTreeViewItemHeight());
            this.ItemTree.Location = new System.Drawing.Point(0, 0);
            this.ItemTree.Name = (string)LookupObjectById(29060);
            node1.ImageIndex = 0;
            node1.Name = (string)LookupObjectById(32332);
            node1.SelectedImageIndex = 0;
            node1.Text = (string)LookupObjectById(32332);
            node2.ImageIndex = 0;
            node2.Name = (string)LookupObjectById(32346);
            node2.SelectedImageIndex = 0;
            node2.Text = (string)LookupObjectById(32346);
            node3.ImageIndex = 0;
            node3.Name = (string)LookupObjectById(32362);
            node3.SelectedImageIndex = 0;
            node3.Text = (string)LookupObjectById(32362);
            node4.ImageIndex = 0;
            node4.Name = (string)LookupObjectById(2964);
            node4.SelectedImageIndex = 0;
            node4.Text = (string)LookupObjectById(2964);
            node5.ImageIndex = 0;
            node5.Name = (string)LookupObjectById(2740);
            node5.SelectedImageIndex = 0;
            node5.Text = (string)LookupObjectById(2740);
            node6.ImageIndex = 0;
            node6.Name = (string)LookupObjectById(32378);
            node6.SelectedImageIndex = 0;
            node6.Text = (string)LookupObjectById(32378);
            this.ItemTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            node1,
            node2,
            node3,
            node4,
            node5,
            node6});
            this.ItemTree.SelectedImageIndex = 0;
            this.ItemTree.Size = new System.Drawing.Size(234, 578);
            this.ItemTree.TabIndex = 1;
            AddNodeMouseClickHandler(this.ItemTree, new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.ItemTree_NodeMouseClick));
            AddNodeMouseDoubleClickHandler(this.ItemTree, new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick));
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject((string)LookupObjectById(29080))));
            SetImageListTransparentColor(this.imageList, GetTransparentColor());
            this.imageList.Images.SetKeyName(0, (string)LookupObjectById(29128));
            this.imageList.Images.SetKeyName(1, (string)LookupObjectById(29142));
            this.imageList.Images.SetKeyName(2, (string)LookupObjectById(32740));
            // 
            // tabbedMdiManager
            // 
            SetAppearanceFont(GetPageHeaderAppearance(GetAppearancePage(this.tabbedMdiManager)), new System.Drawing.Font((string)LookupObjectById(4538), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            SetUseFont(GetAppearanceOptions(GetPageHeaderAppearance(GetAppearancePage(this.tabbedMdiManager))), true);
            this.tabbedMdiManager.MdiParent = this;
            // 
            // ItemContextMenu
            // 
            this.ItemContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.treeItemMenuItem,
            this.closeFormsMenuItem,
            this.editItemMenuItem});
            this.ItemContextMenu.Name = (string)LookupObjectById(29170);
            this.ItemContextMenu.Size = new System.Drawing.Size(195, 94);
            // 
            // treeItemMenuItem
            // 
            this.treeItemMenuItem.Font = new System.Drawing.Font((string)LookupObjectById(27886), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeItemMenuItem.Name = (string)LookupObjectById(29208);
            this.treeItemMenuItem.Size = new System.Drawing.Size(194, 30);
            this.treeItemMenuItem.Text = (string)LookupObjectById(29254);
            this.treeItemMenuItem.Click += new System.EventHandler(this.OnTreeItemAction);
            // 
            // closeFormsMenuItem
            // 
            this.closeFormsMenuItem.Font = new System.Drawing.Font((string)LookupObjectById(27886), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.closeFormsMenuItem.Name = (string)LookupObjectById(29266);
            this.closeFormsMenuItem.Size = new System.Drawing.Size(194, 30);
            this.closeFormsMenuItem.Text = (string)LookupObjectById(29316);
            this.closeFormsMenuItem.Click += new System.EventHandler(this.CloseOpenForms);
            // 
            // editItemMenuItem
            // 
            this.editItemMenuItem.Font = new System.Drawing.Font((string)LookupObjectById(27886), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.editItemMenuItem.Name = (string)LookupObjectById(29328);
            this.editItemMenuItem.Size = new System.Drawing.Size(194, 30);
            this.editItemMenuItem.Text = (string)LookupObjectById(29378);
            this.editItemMenuItem.Click += new System.EventHandler(this.EditItem);
            // 
            // XCJCWSEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.itemDockPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject((string)LookupObjectById(548))));
            this.IsMdiContainer = true;
            this.Name = (string)LookupObjectById(32756);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = (string)LookupObjectById(32788);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XCJCWSEditForm_Load);
            this.checkItemContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.itemDockPanel.ResumeLayout(false);
            this.itemPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.ItemContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
