/*
 * Builds the main window's layout: a ribbon with seven pages of command buttons, a status bar
 * docked at the bottom, tabbed MDI hosting and the skin. It creates every control first. It then
 * brackets the ribbon, tab manager, text-edit repository item and bar manager with
 * BeginInit/EndInit, and the form with SuspendLayout/ResumeLayout, so property changes are applied
 * as one batch. Each command item gets a caption and name from DecodeString and an Id, and usually
 * a large glyph and a click handler on this form. It is then linked into a page group or into one
 * of two drop-down sub-items. The closing steps size the dock areas, set MDI, skin and window
 * options on the form, and hook the Load event.
 */
#pragma warning disable
using System;
using System.Windows.Forms;

namespace DocumentManagement
{
  internal partial class MainForm : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Running this twice would create a second set of controls and subscribe every handler and the
    /// Load hook again. CheckForUpdates is attached near the end, so this must run before the
    /// form's Load event fires or that handler never runs.
    /// </summary>
    private void BuildRibbonLayout()
    {
      // Reads MainForm's embedded resources; it is only used for the window icon near the end.
      System.ComponentModel.ComponentResourceManager componentResourceManager;
      // localDbHandler is the component container. The tabbed MDI manager, default look-and-feel
      // and bar manager are constructed with it, so disposing the container disposes them as well.
      this.localDbHandler = new System.ComponentModel.Container();
      componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      // statusHandler is the ribbon control itself. Every BarButtonItem, BarSubItem and
      // BarListItem below belongs to it. The three BarStaticItems further down belong to the
      // separate BarManager instead.
      this.statusHandler = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.progressHandler = new DevExpress.XtraBars.BarButtonItem();
      this.errorHandler = new DevExpress.XtraBars.BarButtonItem();
      this.closeHandler = new DevExpress.XtraBars.BarButtonItem();
      this.loadHandler = new DevExpress.XtraBars.BarButtonItem();
      this.saveHandler = new DevExpress.XtraBars.BarButtonItem();
      this.pageHandler = new DevExpress.XtraBars.BarButtonItem();
      this.itemHandler = new DevExpress.XtraBars.BarButtonItem();
      this.sessionHandler = new DevExpress.XtraBars.BarButtonItem();
      this.menuHandler = new DevExpress.XtraBars.BarButtonItem();
      this.dialogHandler = new DevExpress.XtraBars.BarButtonItem();
      this.receiveHandler = new DevExpress.XtraBars.BarButtonItem();
      this.logHandler = new DevExpress.XtraBars.BarButtonItem();
      this.configHandler = new DevExpress.XtraBars.BarButtonItem();
      this.updateBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.versionHandler = new DevExpress.XtraBars.BarButtonItem();
      // fileHandler is a drop-down sub-item; the nine buttons created after it become its menu
      // entries.
      this.fileHandler = new DevExpress.XtraBars.BarSubItem();
      this.scanHandler = new DevExpress.XtraBars.BarButtonItem();
      this.queueHandler = new DevExpress.XtraBars.BarButtonItem();
      this.hashHandler = new DevExpress.XtraBars.BarButtonItem();
      this.packHandler = new DevExpress.XtraBars.BarButtonItem();
      this.unpackHandler = new DevExpress.XtraBars.BarButtonItem();
      this.verifyHandler = new DevExpress.XtraBars.BarButtonItem();
      this.copyHandler = new DevExpress.XtraBars.BarButtonItem();
      this.moveHandler = new DevExpress.XtraBars.BarButtonItem();
      this.deleteHandler = new DevExpress.XtraBars.BarButtonItem();
      // previewHandler is the second drop-down; it holds the four buttons created after it.
      this.previewHandler = new DevExpress.XtraBars.BarSubItem();
      this.validateHandler = new DevExpress.XtraBars.BarButtonItem();
      this.encodeHandler = new DevExpress.XtraBars.BarButtonItem();
      this.decodeHandler = new DevExpress.XtraBars.BarButtonItem();
      this.openHandler = new DevExpress.XtraBars.BarButtonItem();
      this.lockHandler = new DevExpress.XtraBars.BarButtonItem();
      // A list item, not a button: its click event reports which string in its list was picked.
      this.fileListItem = new DevExpress.XtraBars.BarListItem();
      this.notifyHandler = new DevExpress.XtraBars.BarButtonItem();
      this.alertHandler = new DevExpress.XtraBars.BarButtonItem();
      this.tokenHandler = new DevExpress.XtraBars.BarButtonItem();
      this.profileHandler = new DevExpress.XtraBars.BarButtonItem();
      this.proxyHandler = new DevExpress.XtraBars.BarButtonItem();
      this.hostHandler = new DevExpress.XtraBars.BarButtonItem();
      this.auxiliaryItem = new DevExpress.XtraBars.BarButtonItem();
      this.timeoutHandler = new DevExpress.XtraBars.BarButtonItem();
      // Pages and groups alternate: each RibbonPage created here is followed by the single
      // RibbonPageGroup it will contain.
      this.mainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.timerHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.cancelHandler = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.refreshHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.resetHandler = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.connectHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.cacheHandler = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.clientHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.startHandler = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.sendHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.backupHandler = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.restoreHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.stopHandler = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.packageHandler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      // A text editor definition kept in the ribbon's repository so a ribbon editor can reference
      // it.
      this.retryCountHandler = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      // These three components take the container, unlike the plain bar items, which are owned
      // through the ribbon and bar manager collections.
      this.pathHandler = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.localDbHandler);
      this.exportGrid = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.localDbHandler);
      this.groupHandler = new DevExpress.XtraBars.BarManager(this.localDbHandler);
      // exportHandler becomes the status bar. The three static items and four dock controls after
      // it make up the bottom bar and the docking areas around the client area.
      this.exportHandler = new DevExpress.XtraBars.Bar();
      this.versionLabel = new DevExpress.XtraBars.BarStaticItem();
      this.importHandler = new DevExpress.XtraBars.BarStaticItem();
      this.printHandler = new DevExpress.XtraBars.BarStaticItem();
      this.sortHandler = new DevExpress.XtraBars.BarDockControl();
      this.filterHandler = new DevExpress.XtraBars.BarDockControl();
      this.listHandler = new DevExpress.XtraBars.BarDockControl();
      this.searchHandler = new DevExpress.XtraBars.BarDockControl();
      ((System.ComponentModel.ISupportInitialize)this.statusHandler).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.retryCountHandler).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.pathHandler).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.groupHandler).BeginInit();
      // Stops the form from recalculating layout while dozens of sizes and docks are assigned;
      // ResumeLayout at the end releases it.
      this.SuspendLayout();
      // The ribbon's own expand/collapse button takes Id 0 and must be in Items like any other
      // item, which is why it opens the list below.
      this.statusHandler.ExpandCollapseItem.Id = 0;
      // Items owns the bar items. Groups and sub-items only hold links to them, so an item keeps
      // one caption, glyph and click handler wherever it is linked.
      this.statusHandler.Items.AddRange(new DevExpress.XtraBars.BarItem[]
      {
        this.statusHandler.ExpandCollapseItem,
        this.progressHandler,
        this.errorHandler,
        this.closeHandler,
        this.loadHandler,
        this.saveHandler,
        this.pageHandler,
        this.itemHandler,
        this.sessionHandler,
        this.menuHandler,
        this.dialogHandler,
        this.receiveHandler,
        this.logHandler,
        this.configHandler,
        this.updateBarItem,
        this.versionHandler,
        this.fileHandler,
        this.scanHandler,
        this.queueHandler,
        this.hashHandler,
        this.packHandler,
        this.unpackHandler,
        this.verifyHandler,
        this.copyHandler,
        this.moveHandler,
        this.deleteHandler,
        this.previewHandler,
        this.validateHandler,
        this.encodeHandler,
        this.decodeHandler,
        this.openHandler,
        this.lockHandler,
        this.fileListItem,
        this.notifyHandler,
        this.alertHandler,
        this.tokenHandler,
        this.profileHandler,
        this.proxyHandler,
        this.hostHandler,
        this.auxiliaryItem,
        this.timeoutHandler
      });
      this.statusHandler.Location = new System.Drawing.Point(0, 0);
      // Item Ids in this ribbon reach 103, so 106 stays above all of them. Any item added later
      // needs a unique Id, with MaxItemId kept higher.
      this.statusHandler.MaxItemId = 106;
      this.statusHandler.Name = DecodeString(1688);
      // The order here is the left-to-right tab order, with mainPage first.
      this.statusHandler.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[]
      {
        this.mainPage,
        this.cancelHandler,
        this.resetHandler,
        this.cacheHandler,
        this.startHandler,
        this.backupHandler,
        this.stopHandler
      });
      // Registering the editor with the ribbon's RepositoryItems makes it available to editors
      // hosted on this ribbon.
      this.statusHandler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
      {
        this.retryCountHandler
      });
      // The application button and the quick access toolbar are both turned off. The
      // expand/collapse and full-screen buttons stay visible.
      this.statusHandler.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.statusHandler.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
      this.statusHandler.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.True;
      // Width 947 matches the form's ClientSize width set near the end; 118 is the ribbon's design
      // height.
      this.statusHandler.Size = new System.Drawing.Size(947, 118);
      this.statusHandler.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      // Every button follows this pattern. Caption is the visible text and Name the identifier,
      // both fetched by DecodeString index. Id must be unique within the ribbon. LargeWidth sets a
      // minimum width for the large button.
      this.progressHandler.Caption = DecodeString(1720);
      this.progressHandler.Id = 9;
      this.progressHandler.LargeGlyph = ProgressImage();
      this.progressHandler.LargeWidth = 70;
      this.progressHandler.Name = DecodeString(1728);
      this.progressHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      // Clicking this button runs OpenInvoicesItemClick; the button is shown in the group on
      // mainPage.
      this.progressHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenInvoicesItemClick);
      this.errorHandler.Caption = DecodeString(1762);
      this.errorHandler.Id = 10;
      this.errorHandler.LargeGlyph = ErrorImage();
      this.errorHandler.LargeWidth = 70;
      this.errorHandler.Name = DecodeString(1770);
      this.errorHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.errorHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenOrdersItemClick);
      this.closeHandler.Caption = DecodeString(1804);
      this.closeHandler.Id = 11;
      this.closeHandler.LargeGlyph = CloseImage();
      this.closeHandler.LargeWidth = 70;
      this.closeHandler.Name = DecodeString(1814);
      this.closeHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.closeHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenReportsItemClick);
      this.loadHandler.Caption = DecodeString(1850);
      // loadHandler sets no LargeWidth, so its width comes from its caption and glyph alone.
      this.loadHandler.Id = 12;
      this.loadHandler.LargeGlyph = LoadImage();
      this.loadHandler.Name = DecodeString(1864);
      this.loadHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.loadHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadItemClick);
      this.saveHandler.Caption = DecodeString(1904);
      // The Ids jump from 12 to 15. Gaps are allowed as long as every Id stays unique and below
      // MaxItemId.
      this.saveHandler.Id = 15;
      this.saveHandler.LargeGlyph = SaveImage();
      this.saveHandler.Name = DecodeString(1922);
      this.saveHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.saveHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenSuppliersItemClick);
      this.pageHandler.Caption = DecodeString(1966);
      this.pageHandler.Id = 16;
      this.pageHandler.LargeGlyph = PageImage();
      this.pageHandler.LargeWidth = 70;
      this.pageHandler.Name = DecodeString(1978);
      this.pageHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.pageHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenAccountsItemClick);
      this.itemHandler.Caption = DecodeString(2016);
      this.itemHandler.Id = 17;
      this.itemHandler.LargeGlyph = ItemImage();
      this.itemHandler.LargeWidth = 70;
      this.itemHandler.Name = DecodeString(2028);
      this.itemHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.itemHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenPayrollItemClick);
      this.sessionHandler.Caption = DecodeString(2066);
      this.sessionHandler.Id = 18;
      this.sessionHandler.LargeGlyph = SessionImage();
      this.sessionHandler.LargeWidth = 70;
      this.sessionHandler.Name = DecodeString(2078);
      // Allowing both Large and SmallWithText lets the ribbon show this button smaller when the
      // window is too narrow for a large one.
      this.sessionHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
      this.sessionHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenTaxItemClick);
      this.menuHandler.Caption = DecodeString(2116);
      this.menuHandler.Id = 19;
      this.menuHandler.LargeGlyph = MenuImage();
      this.menuHandler.LargeWidth = 70;
      this.menuHandler.Name = DecodeString(2128);
      this.menuHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.menuHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenBudgetItemClick);
      this.dialogHandler.Caption = DecodeString(2166);
      this.dialogHandler.Id = 20;
      this.dialogHandler.LargeGlyph = DialogImage();
      this.dialogHandler.LargeWidth = 70;
      this.dialogHandler.Name = DecodeString(2178);
      this.dialogHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.dialogHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenCustomersItemClick);
      this.receiveHandler.Caption = DecodeString(2216);
      this.receiveHandler.Id = 22;
      this.receiveHandler.LargeGlyph = ReceiveImage();
      // receiveHandler, logHandler and configHandler use width 80 instead of 70; all three sit in
      // restoreHandler's group.
      this.receiveHandler.LargeWidth = 80;
      this.receiveHandler.Name = DecodeString(2228);
      this.receiveHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.receiveHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowCheckObjectList);
      this.logHandler.Caption = DecodeString(2266);
      this.logHandler.Id = 23;
      this.logHandler.LargeGlyph = LogImage();
      this.logHandler.LargeWidth = 80;
      this.logHandler.Name = DecodeString(2280);
      this.logHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.logHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowUsersList);
      this.configHandler.Caption = DecodeString(2320);
      this.configHandler.Id = 24;
      this.configHandler.LargeGlyph = ConfigImage();
      this.configHandler.LargeWidth = 80;
      this.configHandler.Name = DecodeString(2334);
      this.configHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.configHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowBdwxxForm);
      this.updateBarItem.Caption = DecodeString(2374);
      this.updateBarItem.Id = 25;
      this.updateBarItem.LargeGlyph = UpdateImage();
      this.updateBarItem.Name = DecodeString(2390);
      this.updateBarItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      // This button, linked on the last page, routes its click to ShowHelpDialog.
      this.updateBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowHelpDialog);
      // This caption takes index 594, far below the run of indexes used by its neighbours, so it
      // draws on an entry shared with other strings in the table.
      this.versionHandler.Caption = DecodeString(594);
      this.versionHandler.Id = 26;
      this.versionHandler.LargeGlyph = VersionImage();
      this.versionHandler.LargeWidth = 70;
      this.versionHandler.Name = DecodeString(2432);
      this.versionHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.versionHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowAboutDialog);
      this.fileHandler.Caption = DecodeString(2466);
      this.fileHandler.Id = 27;
      this.fileHandler.LargeGlyph = FileImage();
      this.fileHandler.LargeWidth = 70;
      // The LinksPersistInfo order is the menu order of the drop-down. The sub-item itself has no
      // ItemClick: clicking it only opens the menu.
      this.fileHandler.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
      {
        new DevExpress.XtraBars.LinkPersistInfo(this.scanHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.queueHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.hashHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.packHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.unpackHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.verifyHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.copyHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.moveHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.deleteHandler)
      });
      this.fileHandler.Name = DecodeString(2478);
      this.fileHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      // Drop-down entries set no LargeGlyph or RibbonStyle, since they appear only inside
      // fileHandler's menu.
      this.scanHandler.Caption = DecodeString(2510);
      this.scanHandler.Id = 28;
      this.scanHandler.LargeWidth = 70;
      this.scanHandler.Name = DecodeString(2530);
      this.scanHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportDataItemClick);
      this.queueHandler.Caption = DecodeString(2576);
      this.queueHandler.Id = 29;
      this.queueHandler.LargeWidth = 70;
      this.queueHandler.Name = DecodeString(2612);
      this.queueHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportDataItemClick);
      this.hashHandler.Caption = DecodeString(2654);
      this.hashHandler.Id = 30;
      this.hashHandler.LargeWidth = 70;
      this.hashHandler.Name = DecodeString(2686);
      this.hashHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BackupDataItemClick);
      this.packHandler.Caption = DecodeString(2740);
      this.packHandler.Id = 31;
      this.packHandler.LargeWidth = 70;
      this.packHandler.Name = DecodeString(2754);
      this.packHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestoreDataItemClick);
      this.unpackHandler.Caption = DecodeString(2794);
      this.unpackHandler.Id = 32;
      this.unpackHandler.LargeWidth = 70;
      this.unpackHandler.Name = DecodeString(2812);
      // unpackHandler's click goes to SyncDataItemClick; each entry in this menu has its own
      // handler.
      this.unpackHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SyncDataItemClick);
      this.verifyHandler.Caption = DecodeString(2856);
      this.verifyHandler.Id = 33;
      this.verifyHandler.LargeWidth = 70;
      this.verifyHandler.Name = DecodeString(2870);
      this.verifyHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintDataItemClick);
      this.copyHandler.Caption = DecodeString(2910);
      this.copyHandler.Id = 34;
      this.copyHandler.LargeWidth = 70;
      this.copyHandler.Name = DecodeString(2924);
      this.copyHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateDataItemClick);
      this.moveHandler.Caption = DecodeString(2964);
      this.moveHandler.Id = 35;
      this.moveHandler.LargeWidth = 70;
      this.moveHandler.Name = DecodeString(2980);
      this.moveHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoveItemClick);
      this.deleteHandler.Caption = DecodeString(3022);
      this.deleteHandler.Id = 36;
      this.deleteHandler.LargeWidth = 70;
      this.deleteHandler.Name = DecodeString(3040);
      this.deleteHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckDataItemClick);
      this.previewHandler.Caption = DecodeString(3086);
      this.previewHandler.Id = 41;
      this.previewHandler.LargeGlyph = PreviewImage();
      this.previewHandler.LargeWidth = 70;
      // This drop-down lists validateHandler, encodeHandler, decodeHandler and openHandler in that
      // order.
      this.previewHandler.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
      {
        new DevExpress.XtraBars.LinkPersistInfo(this.validateHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.encodeHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.decodeHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.openHandler)
      });
      this.previewHandler.Name = DecodeString(3094);
      this.previewHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.validateHandler.Caption = DecodeString(3126);
      this.validateHandler.Id = 42;
      this.validateHandler.LargeWidth = 70;
      this.validateHandler.Name = DecodeString(3158);
      this.validateHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateItemClick);
      this.encodeHandler.Caption = DecodeString(3210);
      this.encodeHandler.Id = 43;
      this.encodeHandler.LargeWidth = 70;
      this.encodeHandler.Name = DecodeString(3236);
      this.encodeHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowNyjywForm);
      this.decodeHandler.Caption = DecodeString(3286);
      // The Ids run 42, 43, 45, 46, skipping 44.
      this.decodeHandler.Id = 45;
      this.decodeHandler.LargeWidth = 70;
      this.decodeHandler.Name = DecodeString(3304);
      this.decodeHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowSlcForm);
      this.openHandler.Caption = DecodeString(3354);
      this.openHandler.Id = 46;
      this.openHandler.LargeWidth = 70;
      this.openHandler.Name = DecodeString(3372);
      this.openHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowSycForm);
      this.lockHandler.Caption = DecodeString(3422);
      // Clicking lockHandler runs LogoutItemClick; it is the last link in the last page's group.
      this.lockHandler.Id = 53;
      this.lockHandler.LargeGlyph = LockImage();
      this.lockHandler.LargeWidth = 70;
      this.lockHandler.Name = DecodeString(3430);
      this.lockHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.lockHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LogoutItemClick);
      // No Strings are added to this list item here, so it shows no entries unless its Strings
      // collection is filled at run time.
      this.fileListItem.Caption = DecodeString(3470);
      this.fileListItem.Id = 54;
      this.fileListItem.LargeGlyph = ListImage();
      this.fileListItem.LargeWidth = 70;
      this.fileListItem.Name = DecodeString(3478);
      this.fileListItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      // ListItemClick passes the index of the chosen string to SaveListItemToFile, rather than the
      // plain item-click arguments the buttons use.
      this.fileListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.SaveListItemToFile);
      this.notifyHandler.Caption = DecodeString(3508);
      this.notifyHandler.Id = 55;
      this.notifyHandler.LargeGlyph = NotifyImage();
      this.notifyHandler.LargeWidth = 70;
      this.notifyHandler.Name = DecodeString(3520);
      this.notifyHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      // notifyHandler and alertHandler are registered in Items and wired to handlers like the
      // rest.
      this.notifyHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportWithSaveDialog);
      this.alertHandler.Caption = DecodeString(3558);
      this.alertHandler.Id = 57;
      this.alertHandler.LargeGlyph = AlertImage();
      this.alertHandler.LargeWidth = 70;
      this.alertHandler.Name = DecodeString(3570);
      this.alertHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.alertHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AlertItemClick);
      this.tokenHandler.Caption = DecodeString(3608);
      this.tokenHandler.Id = 59;
      // tokenHandler, proxyHandler and hostHandler all take their glyph from NetworkImage.
      // profileHandler and auxiliaryItem reuse FileImage, the same method as fileHandler.
      this.tokenHandler.LargeGlyph = NetworkImage();
      this.tokenHandler.Name = DecodeString(3624);
      this.tokenHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.tokenHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TokenItemClick);
      this.profileHandler.Caption = DecodeString(3658);
      this.profileHandler.Id = 67;
      this.profileHandler.LargeGlyph = FileImage();
      // profileHandler sets no RibbonStyle, so it keeps the default style while its group
      // neighbours are Large.
      this.profileHandler.Name = DecodeString(3678);
      this.profileHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProfileItemClick);
      this.proxyHandler.Caption = DecodeString(3716);
      this.proxyHandler.Id = 96;
      this.proxyHandler.LargeGlyph = NetworkImage();
      this.proxyHandler.Name = DecodeString(3732);
      this.proxyHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.proxyHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProxyItemClick);
      this.hostHandler.Caption = DecodeString(3774);
      this.hostHandler.Id = 97;
      this.hostHandler.LargeGlyph = NetworkImage();
      this.hostHandler.LargeWidth = 70;
      this.hostHandler.Name = DecodeString(3786);
      this.hostHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.hostHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HostItemClick);
      this.auxiliaryItem.Caption = DecodeString(3824);
      this.auxiliaryItem.Id = 102;
      this.auxiliaryItem.LargeGlyph = FileImage();
      this.auxiliaryItem.Name = DecodeString(3844);
      this.auxiliaryItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.auxiliaryItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AuxiliaryItemClick);
      this.timeoutHandler.Caption = DecodeString(3890);
      // Both the small and the large glyph come from TimeoutImage, so the button has an image
      // whichever style is used.
      this.timeoutHandler.Glyph = TimeoutImage();
      this.timeoutHandler.Id = 103;
      this.timeoutHandler.LargeGlyph = TimeoutImage();
      this.timeoutHandler.Name = DecodeString(3902);
      this.timeoutHandler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      // With Visibility Never, this button stays hidden even though it is linked into the last
      // page and wired to TimeoutItemClick, until its Visibility is changed.
      this.timeoutHandler.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.timeoutHandler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TimeoutItemClick);
      // Each of the seven pages receives exactly one group.
      this.mainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.timerHandler
      });
      this.mainPage.Name = DecodeString(3940);
      this.mainPage.Text = DecodeString(3972);
      // AllowMinimize false stops the group from collapsing into a single drop-down when space
      // runs short. AllowTextClipping false keeps captions from being cut off.
      this.timerHandler.AllowMinimize = false;
      this.timerHandler.AllowTextClipping = false;
      // Display order follows the link order, not the Items order, so closeHandler comes before
      // progressHandler and errorHandler here.
      this.timerHandler.ItemLinks.Add(this.closeHandler);
      this.timerHandler.ItemLinks.Add(this.progressHandler);
      this.timerHandler.ItemLinks.Add(this.errorHandler);
      this.timerHandler.Name = DecodeString(3984);
      // ShowCaptionButton false hides the small launcher button in the group caption.
      this.timerHandler.ShowCaptionButton = false;
      this.cancelHandler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.refreshHandler
      });
      this.cancelHandler.Name = DecodeString(4002);
      this.cancelHandler.Text = DecodeString(4034);
      this.refreshHandler.AllowMinimize = false;
      this.refreshHandler.AllowTextClipping = false;
      this.refreshHandler.ItemLinks.Add(this.loadHandler);
      this.refreshHandler.ItemLinks.Add(this.saveHandler);
      // Passing true starts a new sub-group, drawing a separator between saveHandler and the
      // previewHandler drop-down.
      this.refreshHandler.ItemLinks.Add(this.previewHandler, true);
      this.refreshHandler.Name = DecodeString(4046);
      this.refreshHandler.ShowCaptionButton = false;
      this.resetHandler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.connectHandler
      });
      this.resetHandler.Name = DecodeString(4088);
      this.resetHandler.Text = DecodeString(4120);
      this.connectHandler.AllowMinimize = false;
      this.connectHandler.AllowTextClipping = false;
      this.connectHandler.ItemLinks.Add(this.pageHandler);
      this.connectHandler.ItemLinks.Add(this.itemHandler);
      this.connectHandler.ItemLinks.Add(this.sessionHandler);
      this.connectHandler.Name = DecodeString(4132);
      this.connectHandler.ShowCaptionButton = false;
      this.cacheHandler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.clientHandler
      });
      this.cacheHandler.Name = DecodeString(4174);
      this.cacheHandler.Text = DecodeString(4206);
      this.clientHandler.AllowMinimize = false;
      this.clientHandler.AllowTextClipping = false;
      // This page holds only hostHandler.
      this.clientHandler.ItemLinks.Add(this.hostHandler);
      this.clientHandler.Name = DecodeString(4218);
      this.clientHandler.ShowCaptionButton = false;
      this.startHandler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.sendHandler
      });
      this.startHandler.Name = DecodeString(4254);
      // The tab text reuses index 2166, the same one used for dialogHandler's caption, so the tab
      // and its first button share their text.
      this.startHandler.Text = DecodeString(2166);
      this.sendHandler.AllowMinimize = false;
      this.sendHandler.AllowTextClipping = false;
      // The dialog button comes before the menu button in this group.
      this.sendHandler.ItemLinks.Add(this.dialogHandler);
      this.sendHandler.ItemLinks.Add(this.menuHandler);
      this.sendHandler.Name = DecodeString(4286);
      this.sendHandler.ShowCaptionButton = false;
      this.backupHandler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.restoreHandler
      });
      this.backupHandler.Name = DecodeString(4328);
      this.backupHandler.Text = DecodeString(4360);
      // With seven links, restoreHandler is the largest group. None of its links begins a new
      // sub-group, so no separators appear between them.
      this.restoreHandler.ItemLinks.Add(this.configHandler);
      this.restoreHandler.ItemLinks.Add(this.logHandler);
      this.restoreHandler.ItemLinks.Add(this.receiveHandler);
      this.restoreHandler.ItemLinks.Add(this.tokenHandler);
      this.restoreHandler.ItemLinks.Add(this.proxyHandler);
      this.restoreHandler.ItemLinks.Add(this.auxiliaryItem);
      this.restoreHandler.ItemLinks.Add(this.profileHandler);
      this.restoreHandler.Name = DecodeString(4372);
      this.restoreHandler.ShowCaptionButton = false;
      this.stopHandler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
      {
        this.packageHandler
      });
      this.stopHandler.Name = DecodeString(4414);
      this.stopHandler.Text = DecodeString(4442);
      this.packageHandler.AllowMinimize = false;
      this.packageHandler.AllowTextClipping = false;
      // Links passed with true start new sub-groups: separators come before timeoutHandler,
      // updateBarItem, fileListItem and versionHandler. fileHandler follows timeoutHandler and
      // lockHandler follows versionHandler with no break.
      this.packageHandler.ItemLinks.Add(this.timeoutHandler, true);
      this.packageHandler.ItemLinks.Add(this.fileHandler);
      this.packageHandler.ItemLinks.Add(this.updateBarItem, true);
      this.packageHandler.ItemLinks.Add(this.fileListItem, true);
      this.packageHandler.ItemLinks.Add(this.versionHandler, true);
      this.packageHandler.ItemLinks.Add(this.lockHandler);
      this.packageHandler.Name = DecodeString(4450);
      this.packageHandler.ShowCaptionButton = false;
      // AutoHeight false keeps the editor from sizing its own height to its font.
      this.retryCountHandler.AutoHeight = false;
      this.retryCountHandler.Name = DecodeString(4488);
      // Tab headers use a 14.25-point regular font, measured in points, with character set 0,
      // whose name comes from index 4538.
      this.pathHandler.AppearancePage.Header.Font = new System.Drawing.Font(DecodeString(4538), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.pathHandler.AppearancePage.Header.Options.UseFont = true;
      // The close button shows on the active tab and in the tab control header.
      this.pathHandler.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
      // Setting MdiParent lets the manager show this form's MDI children as tabs. That needs
      // IsMdiContainer set to true further down.
      this.pathHandler.MdiParent = this;
      // The application default skin uses index 4554, the same index the form's own LookAndFeel
      // uses below, so both apply the same skin.
      this.exportGrid.LookAndFeel.SkinName = DecodeString(4554);
      this.groupHandler.Bars.AddRange(new DevExpress.XtraBars.Bar[]
      {
        this.exportHandler
      });
      // One dock control per edge (top, bottom, left, right) gives the bar manager somewhere to
      // place bars.
      this.groupHandler.DockControls.Add(this.sortHandler);
      this.groupHandler.DockControls.Add(this.filterHandler);
      this.groupHandler.DockControls.Add(this.listHandler);
      this.groupHandler.DockControls.Add(this.searchHandler);
      // Binding the manager to this form lets its dock controls and status bar attach to the form.
      this.groupHandler.Form = this;
      this.groupHandler.Items.AddRange(new DevExpress.XtraBars.BarItem[]
      {
        this.versionLabel,
        this.importHandler,
        this.printHandler
      });
      // The status items use Ids 0, 1 and 2, so 3 is one past the highest. This count is separate
      // from the ribbon's Ids.
      this.groupHandler.MaxItemId = 3;
      // Marking exportHandler as the StatusBar makes it behave as the form's status strip rather
      // than an ordinary toolbar.
      this.groupHandler.StatusBar = this.exportHandler;
      // BarName and the bar's Text both use index 4580.
      this.exportHandler.BarName = DecodeString(4580);
      // CanDockStyle limits the bar to the bottom edge. DockRow and DockCol 0 put it in the first
      // row and column there.
      this.exportHandler.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.exportHandler.DockCol = 0;
      this.exportHandler.DockRow = 0;
      this.exportHandler.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.exportHandler.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
      {
        new DevExpress.XtraBars.LinkPersistInfo(this.versionLabel),
        new DevExpress.XtraBars.LinkPersistInfo(this.importHandler),
        new DevExpress.XtraBars.LinkPersistInfo(this.printHandler)
      });
      // Quick customization and the drag border are turned off, and UseWholeRow stretches the bar
      // across the full width.
      this.exportHandler.OptionsBar.AllowQuickCustomization = false;
      this.exportHandler.OptionsBar.DrawDragBorder = false;
      this.exportHandler.OptionsBar.UseWholeRow = true;
      this.exportHandler.Text = DecodeString(4580);
      // The three status items align left, and their captions come from indexes 4604, 444 and 400.
      this.versionLabel.Caption = DecodeString(4604);
      this.versionLabel.Id = 0;
      this.versionLabel.Name = DecodeString(4622);
      this.versionLabel.TextAlignment = System.Drawing.StringAlignment.Near;
      this.importHandler.Caption = DecodeString(444);
      this.importHandler.Id = 1;
      this.importHandler.Name = DecodeString(4666);
      this.importHandler.TextAlignment = System.Drawing.StringAlignment.Near;
      this.printHandler.Caption = DecodeString(400);
      this.printHandler.Id = 2;
      this.printHandler.Name = DecodeString(4698);
      this.printHandler.TextAlignment = System.Drawing.StringAlignment.Near;
      this.sortHandler.CausesValidation = false;
      // The top dock area has height 0 because no bar docks there.
      this.sortHandler.Dock = System.Windows.Forms.DockStyle.Top;
      this.sortHandler.Location = new System.Drawing.Point(0, 0);
      this.sortHandler.Size = new System.Drawing.Size(947, 0);
      this.filterHandler.CausesValidation = false;
      this.filterHandler.Dock = System.Windows.Forms.DockStyle.Bottom;
      // Bottom dock geometry: y 546 plus height 26 gives 572, the client height, which is where
      // the status bar sits.
      this.filterHandler.Location = new System.Drawing.Point(0, 546);
      this.filterHandler.Size = new System.Drawing.Size(947, 26);
      this.listHandler.CausesValidation = false;
      this.listHandler.Dock = System.Windows.Forms.DockStyle.Left;
      this.listHandler.Location = new System.Drawing.Point(0, 0);
      // The left and right dock areas have width 0 and height 546, filling the space above the
      // 26-pixel bottom area.
      this.listHandler.Size = new System.Drawing.Size(0, 546);
      this.searchHandler.CausesValidation = false;
      this.searchHandler.Dock = System.Windows.Forms.DockStyle.Right;
      // x 947 puts the zero-width right area on the right edge of the 947-wide client area.
      this.searchHandler.Location = new System.Drawing.Point(947, 0);
      this.searchHandler.Size = new System.Drawing.Size(0, 546);
      // The sizes above assume a font cell of 7 by 14. With Font scaling, they scale in proportion
      // when the running font differs.
      this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(947, 572);
      // The order of addition sets the z-order, which WinForms uses to decide which docked control
      // takes edge space first. Reordering these can shift the ribbon against the bar dock areas.
      this.Controls.Add(this.statusHandler);
      this.Controls.Add(this.listHandler);
      this.Controls.Add(this.searchHandler);
      this.Controls.Add(this.filterHandler);
      this.Controls.Add(this.sortHandler);
      // Double buffering paints the form off-screen first, which reduces flicker when the ribbon
      // and tabs redraw.
      this.DoubleBuffered = true;
      // GetObject looks up the icon by key in MainForm's resources. A missing key returns null,
      // which the cast passes through, leaving Icon null.
      this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(DecodeString(548));
      // This makes the form an MDI container, which the tabbed manager bound above relies on.
      this.IsMdiContainer = true;
      this.LookAndFeel.SkinName = DecodeString(4554);
      this.Name = DecodeString(4730);
      // CenterScreen positions the 947x572 window for when it is restored from the Maximized state
      // set just below.
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = DecodeString(4756);
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      // CheckForUpdates runs when the form first loads, after all of this layout is in place.
      this.Load += new System.EventHandler(this.CheckForUpdates);
      ((System.ComponentModel.ISupportInitialize)this.statusHandler).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.retryCountHandler).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.pathHandler).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.groupHandler).EndInit();
      // Passing false resumes layout without forcing an immediate layout pass; the next normal
      // layout picks up the changes.
      this.ResumeLayout(false);
    }
  }
}
