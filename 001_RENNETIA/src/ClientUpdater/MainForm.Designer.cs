#pragma warning disable 1591

namespace ClientUpdater
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.spareSlot05 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot06 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot08 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot09 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot10 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot15 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot16 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot17 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot18 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot19 = new DevExpress.XtraBars.BarButtonItem();
            this.checkObjectsItem = new DevExpress.XtraBars.BarButtonItem();
            this.usersItem = new DevExpress.XtraBars.BarButtonItem();
            this.unitInfoItem = new DevExpress.XtraBars.BarButtonItem();
            this.upgradeItem = new DevExpress.XtraBars.BarButtonItem();
            this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgramsSubItem = new DevExpress.XtraBars.BarSubItem();
            this.externalProgram1Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram2Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram3Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram4Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram5Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram6Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram7Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram8Item = new DevExpress.XtraBars.BarButtonItem();
            this.externalProgram9Item = new DevExpress.XtraBars.BarButtonItem();
            this.reportsSubItem = new DevExpress.XtraBars.BarSubItem();
            this.dateRangeReport2Item = new DevExpress.XtraBars.BarButtonItem();
            this.dateRangeReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.dateRangeReport3Item = new DevExpress.XtraBars.BarButtonItem();
            this.dateRangeExportItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitItem = new DevExpress.XtraBars.BarButtonItem();
            this.skinListItem = new DevExpress.XtraBars.BarListItem();
            this.backupDatabaseItem = new DevExpress.XtraBars.BarButtonItem();
            this.restoreDatabaseItem = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot57 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot59 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot61 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot62 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot63 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot64 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot03 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot07 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot04 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot12 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot58 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot60 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot13 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot55 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot56 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot14 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.spareSlot26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spareSlot65 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.versionLabel = new DevExpress.XtraBars.BarStaticItem();
            this.spareSlot44 = new DevExpress.XtraBars.BarStaticItem();
            this.spareSlot45 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.spareSlot05,
            this.spareSlot06,
            this.spareSlot08,
            this.spareSlot09,
            this.spareSlot10,
            this.spareSlot15,
            this.spareSlot16,
            this.spareSlot17,
            this.spareSlot18,
            this.spareSlot19,
            this.checkObjectsItem,
            this.usersItem,
            this.unitInfoItem,
            this.upgradeItem,
            this.aboutItem,
            this.externalProgramsSubItem,
            this.externalProgram1Item,
            this.externalProgram2Item,
            this.externalProgram3Item,
            this.externalProgram4Item,
            this.externalProgram5Item,
            this.externalProgram6Item,
            this.externalProgram7Item,
            this.externalProgram8Item,
            this.externalProgram9Item,
            this.reportsSubItem,
            this.dateRangeReport2Item,
            this.dateRangeReportItem,
            this.dateRangeReport3Item,
            this.dateRangeExportItem,
            this.exitItem,
            this.skinListItem,
            this.backupDatabaseItem,
            this.restoreDatabaseItem,
            this.spareSlot57,
            this.spareSlot59,
            this.spareSlot61,
            this.spareSlot62,
            this.spareSlot63,
            this.spareSlot64});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 106;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.spareSlot03,
            this.spareSlot04,
            this.spareSlot12,
            this.spareSlot58,
            this.spareSlot13,
            this.spareSlot55,
            this.spareSlot14});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spareSlot65});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Size = new System.Drawing.Size(947, 118);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // spareSlot05
            // 
            this.spareSlot05.Caption = "";
            this.spareSlot05.Id = 9;
            this.spareSlot05.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot05;
            this.spareSlot05.LargeWidth = 70;
            this.spareSlot05.Name = "spareSlot05";
            this.spareSlot05.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemTwo);
            // 
            // spareSlot06
            // 
            this.spareSlot06.Caption = "";
            this.spareSlot06.Id = 10;
            this.spareSlot06.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot06;
            this.spareSlot06.LargeWidth = 70;
            this.spareSlot06.Name = "spareSlot06";
            this.spareSlot06.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot06.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemThree);
            // 
            // spareSlot08
            // 
            this.spareSlot08.Caption = "";
            this.spareSlot08.Id = 11;
            this.spareSlot08.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot08;
            this.spareSlot08.LargeWidth = 70;
            this.spareSlot08.Name = "spareSlot08";
            this.spareSlot08.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot08.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemOne);
            // 
            // spareSlot09
            // 
            this.spareSlot09.Caption = "";
            this.spareSlot09.Id = 12;
            this.spareSlot09.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot09;
            this.spareSlot09.Name = "spareSlot09";
            this.spareSlot09.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot09.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemSix);
            // 
            // spareSlot10
            // 
            this.spareSlot10.Caption = "";
            this.spareSlot10.Id = 15;
            this.spareSlot10.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot10;
            this.spareSlot10.Name = "spareSlot10";
            this.spareSlot10.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemFive);
            // 
            // spareSlot15
            // 
            this.spareSlot15.Caption = "";
            this.spareSlot15.Id = 16;
            this.spareSlot15.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot15;
            this.spareSlot15.LargeWidth = 70;
            this.spareSlot15.Name = "spareSlot15";
            this.spareSlot15.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemSeven);
            // 
            // spareSlot16
            // 
            this.spareSlot16.Caption = "";
            this.spareSlot16.Id = 17;
            this.spareSlot16.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot16;
            this.spareSlot16.LargeWidth = 70;
            this.spareSlot16.Name = "spareSlot16";
            this.spareSlot16.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemEight);
            // 
            // spareSlot17
            // 
            this.spareSlot17.Caption = "";
            this.spareSlot17.Id = 18;
            this.spareSlot17.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot17;
            this.spareSlot17.LargeWidth = 70;
            this.spareSlot17.Name = "spareSlot17";
            this.spareSlot17.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.spareSlot17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemNine);
            // 
            // spareSlot18
            // 
            this.spareSlot18.Caption = "";
            this.spareSlot18.Id = 19;
            this.spareSlot18.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot18;
            this.spareSlot18.LargeWidth = 70;
            this.spareSlot18.Name = "spareSlot18";
            this.spareSlot18.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemTen);
            // 
            // spareSlot19
            // 
            this.spareSlot19.Caption = "";
            this.spareSlot19.Id = 20;
            this.spareSlot19.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot19;
            this.spareSlot19.LargeWidth = 70;
            this.spareSlot19.Name = "spareSlot19";
            this.spareSlot19.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMenuItemFour);
            // 
            // checkObjectsItem
            // 
            this.checkObjectsItem.Caption = "";
            this.checkObjectsItem.Id = 22;
            this.checkObjectsItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot22;
            this.checkObjectsItem.LargeWidth = 80;
            this.checkObjectsItem.Name = "checkObjectsItem";
            this.checkObjectsItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.checkObjectsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowCheckObjectListForm);
            // 
            // usersItem
            // 
            this.usersItem.Caption = "";
            this.usersItem.Id = 23;
            this.usersItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot23;
            this.usersItem.LargeWidth = 80;
            this.usersItem.Name = "usersItem";
            this.usersItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.usersItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowUsersForm);
            // 
            // unitInfoItem
            // 
            this.unitInfoItem.Caption = "";
            this.unitInfoItem.Id = 24;
            this.unitInfoItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot24;
            this.unitInfoItem.LargeWidth = 80;
            this.unitInfoItem.Name = "unitInfoItem";
            this.unitInfoItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.unitInfoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowBdwxxForm);
            // 
            // upgradeItem
            // 
            this.upgradeItem.Caption = "";
            this.upgradeItem.Id = 25;
            this.upgradeItem.LargeGlyph = global::RENNETIA.Properties.Resources.MenuBarImage;
            this.upgradeItem.Name = "upgradeItem";
            this.upgradeItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.upgradeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowClientUpdateForm);
            // 
            // aboutItem
            // 
            this.aboutItem.Caption = "";
            this.aboutItem.Id = 26;
            this.aboutItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot25;
            this.aboutItem.LargeWidth = 70;
            this.aboutItem.Name = "aboutItem";
            this.aboutItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowAboutForm);
            // 
            // externalProgramsSubItem
            // 
            this.externalProgramsSubItem.Caption = "";
            this.externalProgramsSubItem.Id = 27;
            this.externalProgramsSubItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot28;
            this.externalProgramsSubItem.LargeWidth = 70;
            this.externalProgramsSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram1Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram2Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram3Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram4Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram5Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram6Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram7Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram8Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.externalProgram9Item)});
            this.externalProgramsSubItem.Name = "externalProgramsSubItem";
            this.externalProgramsSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // externalProgram1Item
            // 
            this.externalProgram1Item.Caption = "";
            this.externalProgram1Item.Id = 28;
            this.externalProgram1Item.LargeWidth = 70;
            this.externalProgram1Item.Name = "externalProgram1Item";
            this.externalProgram1Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram1);
            // 
            // externalProgram2Item
            // 
            this.externalProgram2Item.Caption = "";
            this.externalProgram2Item.Id = 29;
            this.externalProgram2Item.LargeWidth = 70;
            this.externalProgram2Item.Name = "externalProgram2Item";
            this.externalProgram2Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram2);
            // 
            // externalProgram3Item
            // 
            this.externalProgram3Item.Caption = "";
            this.externalProgram3Item.Id = 30;
            this.externalProgram3Item.LargeWidth = 70;
            this.externalProgram3Item.Name = "externalProgram3Item";
            this.externalProgram3Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram3);
            // 
            // externalProgram4Item
            // 
            this.externalProgram4Item.Caption = "";
            this.externalProgram4Item.Id = 31;
            this.externalProgram4Item.LargeWidth = 70;
            this.externalProgram4Item.Name = "externalProgram4Item";
            this.externalProgram4Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram4);
            // 
            // externalProgram5Item
            // 
            this.externalProgram5Item.Caption = "";
            this.externalProgram5Item.Id = 32;
            this.externalProgram5Item.LargeWidth = 70;
            this.externalProgram5Item.Name = "externalProgram5Item";
            this.externalProgram5Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram5);
            // 
            // externalProgram6Item
            // 
            this.externalProgram6Item.Caption = "";
            this.externalProgram6Item.Id = 33;
            this.externalProgram6Item.LargeWidth = 70;
            this.externalProgram6Item.Name = "externalProgram6Item";
            this.externalProgram6Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram6);
            // 
            // externalProgram7Item
            // 
            this.externalProgram7Item.Caption = "";
            this.externalProgram7Item.Id = 34;
            this.externalProgram7Item.LargeWidth = 70;
            this.externalProgram7Item.Name = "externalProgram7Item";
            this.externalProgram7Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram7);
            // 
            // externalProgram8Item
            // 
            this.externalProgram8Item.Caption = "";
            this.externalProgram8Item.Id = 35;
            this.externalProgram8Item.LargeWidth = 70;
            this.externalProgram8Item.Name = "externalProgram8Item";
            this.externalProgram8Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram8);
            // 
            // externalProgram9Item
            // 
            this.externalProgram9Item.Caption = "";
            this.externalProgram9Item.Id = 36;
            this.externalProgram9Item.LargeWidth = 70;
            this.externalProgram9Item.Name = "externalProgram9Item";
            this.externalProgram9Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartExternalProgram9);
            // 
            // reportsSubItem
            // 
            this.reportsSubItem.Caption = "";
            this.reportsSubItem.Id = 41;
            this.reportsSubItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot46;
            this.reportsSubItem.LargeWidth = 70;
            this.reportsSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.dateRangeReport2Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateRangeReportItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateRangeReport3Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateRangeExportItem)});
            this.reportsSubItem.Name = "reportsSubItem";
            this.reportsSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // dateRangeReport2Item
            // 
            this.dateRangeReport2Item.Caption = "";
            this.dateRangeReport2Item.Id = 42;
            this.dateRangeReport2Item.LargeWidth = 70;
            this.dateRangeReport2Item.Name = "dateRangeReport2Item";
            this.dateRangeReport2Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDateRangeReport2Click);
            // 
            // dateRangeReportItem
            // 
            this.dateRangeReportItem.Caption = "";
            this.dateRangeReportItem.Id = 43;
            this.dateRangeReportItem.LargeWidth = 70;
            this.dateRangeReportItem.Name = "dateRangeReportItem";
            this.dateRangeReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDateRangeReportClick);
            // 
            // dateRangeReport3Item
            // 
            this.dateRangeReport3Item.Caption = "";
            this.dateRangeReport3Item.Id = 45;
            this.dateRangeReport3Item.LargeWidth = 70;
            this.dateRangeReport3Item.Name = "dateRangeReport3Item";
            this.dateRangeReport3Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDateRangeReport3Click);
            // 
            // dateRangeExportItem
            // 
            this.dateRangeExportItem.Caption = "";
            this.dateRangeExportItem.Id = 46;
            this.dateRangeExportItem.LargeWidth = 70;
            this.dateRangeExportItem.Name = "dateRangeExportItem";
            this.dateRangeExportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDateRangeExportClick);
            // 
            // exitItem
            // 
            this.exitItem.Caption = "";
            this.exitItem.Id = 53;
            this.exitItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot51;
            this.exitItem.LargeWidth = 70;
            this.exitItem.Name = "exitItem";
            this.exitItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.exitItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
            // 
            // skinListItem
            // 
            this.skinListItem.Caption = "";
            this.skinListItem.Id = 54;
            this.skinListItem.LargeGlyph = global::RENNETIA.Properties.Resources.ItemTextSourceImage;
            this.skinListItem.LargeWidth = 70;
            this.skinListItem.Name = "skinListItem";
            this.skinListItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.skinListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnSkinListItemClick);
            // 
            // backupDatabaseItem
            // 
            this.backupDatabaseItem.Caption = "";
            this.backupDatabaseItem.Id = 55;
            this.backupDatabaseItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot53;
            this.backupDatabaseItem.LargeWidth = 70;
            this.backupDatabaseItem.Name = "backupDatabaseItem";
            this.backupDatabaseItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.backupDatabaseItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBackupDatabaseClick);
            // 
            // restoreDatabaseItem
            // 
            this.restoreDatabaseItem.Caption = "";
            this.restoreDatabaseItem.Id = 57;
            this.restoreDatabaseItem.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot54;
            this.restoreDatabaseItem.LargeWidth = 70;
            this.restoreDatabaseItem.Name = "restoreDatabaseItem";
            this.restoreDatabaseItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.restoreDatabaseItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRestoreDatabaseClick);
            // 
            // spareSlot57
            // 
            this.spareSlot57.Caption = "";
            this.spareSlot57.Id = 59;
            this.spareSlot57.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot57;
            this.spareSlot57.Name = "spareSlot57";
            this.spareSlot57.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolItemOneClick);
            // 
            // spareSlot59
            // 
            this.spareSlot59.Caption = "";
            this.spareSlot59.Id = 67;
            this.spareSlot59.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot28;
            this.spareSlot59.Name = "spareSlot59";
            this.spareSlot59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolItemThreeClick);
            // 
            // spareSlot61
            // 
            this.spareSlot61.Caption = "";
            this.spareSlot61.Id = 96;
            this.spareSlot61.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot57;
            this.spareSlot61.Name = "spareSlot61";
            this.spareSlot61.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot61.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolItemFiveClick);
            // 
            // spareSlot62
            // 
            this.spareSlot62.Caption = "";
            this.spareSlot62.Id = 97;
            this.spareSlot62.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot57;
            this.spareSlot62.LargeWidth = 70;
            this.spareSlot62.Name = "spareSlot62";
            this.spareSlot62.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot62.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolItemSixClick);
            // 
            // spareSlot63
            // 
            this.spareSlot63.Caption = "";
            this.spareSlot63.Id = 102;
            this.spareSlot63.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot28;
            this.spareSlot63.Name = "spareSlot63";
            this.spareSlot63.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot63.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolItemFourClick);
            // 
            // spareSlot64
            // 
            this.spareSlot64.Caption = "";
            this.spareSlot64.Glyph = global::RENNETIA.Properties.Resources.ImageSlot64;
            this.spareSlot64.Id = 103;
            this.spareSlot64.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot64;
            this.spareSlot64.Name = "spareSlot64";
            this.spareSlot64.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot64.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.spareSlot64.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPlaceholderItemClick);
            // 
            // spareSlot03
            // 
            this.spareSlot03.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot07});
            this.spareSlot03.Name = "spareSlot03";
            this.spareSlot03.Text = "";
            // 
            // spareSlot07
            // 
            this.spareSlot07.AllowMinimize = false;
            this.spareSlot07.AllowTextClipping = false;
            this.spareSlot07.ItemLinks.Add(this.spareSlot08);
            this.spareSlot07.ItemLinks.Add(this.spareSlot05);
            this.spareSlot07.ItemLinks.Add(this.spareSlot06);
            this.spareSlot07.Name = "spareSlot07";
            this.spareSlot07.ShowCaptionButton = false;
            // 
            // spareSlot04
            // 
            this.spareSlot04.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot11});
            this.spareSlot04.Name = "spareSlot04";
            this.spareSlot04.Text = "";
            // 
            // spareSlot11
            // 
            this.spareSlot11.AllowMinimize = false;
            this.spareSlot11.AllowTextClipping = false;
            this.spareSlot11.ItemLinks.Add(this.spareSlot09);
            this.spareSlot11.ItemLinks.Add(this.spareSlot10);
            this.spareSlot11.ItemLinks.Add(this.reportsSubItem, true);
            this.spareSlot11.Name = "spareSlot11";
            this.spareSlot11.ShowCaptionButton = false;
            // 
            // spareSlot12
            // 
            this.spareSlot12.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot20});
            this.spareSlot12.Name = "spareSlot12";
            this.spareSlot12.Text = "";
            // 
            // spareSlot20
            // 
            this.spareSlot20.AllowMinimize = false;
            this.spareSlot20.AllowTextClipping = false;
            this.spareSlot20.ItemLinks.Add(this.spareSlot15);
            this.spareSlot20.ItemLinks.Add(this.spareSlot16);
            this.spareSlot20.ItemLinks.Add(this.spareSlot17);
            this.spareSlot20.Name = "spareSlot20";
            this.spareSlot20.ShowCaptionButton = false;
            // 
            // spareSlot58
            // 
            this.spareSlot58.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot60});
            this.spareSlot58.Name = "spareSlot58";
            this.spareSlot58.Text = "";
            // 
            // spareSlot60
            // 
            this.spareSlot60.AllowMinimize = false;
            this.spareSlot60.AllowTextClipping = false;
            this.spareSlot60.ItemLinks.Add(this.spareSlot62);
            this.spareSlot60.Name = "spareSlot60";
            this.spareSlot60.ShowCaptionButton = false;
            // 
            // spareSlot13
            // 
            this.spareSlot13.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot21});
            this.spareSlot13.Name = "spareSlot13";
            this.spareSlot13.Text = "";
            // 
            // spareSlot21
            // 
            this.spareSlot21.AllowMinimize = false;
            this.spareSlot21.AllowTextClipping = false;
            this.spareSlot21.ItemLinks.Add(this.spareSlot19);
            this.spareSlot21.ItemLinks.Add(this.spareSlot18);
            this.spareSlot21.Name = "spareSlot21";
            this.spareSlot21.ShowCaptionButton = false;
            // 
            // spareSlot55
            // 
            this.spareSlot55.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot56});
            this.spareSlot55.Name = "spareSlot55";
            this.spareSlot55.Text = "";
            // 
            // spareSlot56
            // 
            this.spareSlot56.ItemLinks.Add(this.unitInfoItem);
            this.spareSlot56.ItemLinks.Add(this.usersItem);
            this.spareSlot56.ItemLinks.Add(this.checkObjectsItem);
            this.spareSlot56.ItemLinks.Add(this.spareSlot57);
            this.spareSlot56.ItemLinks.Add(this.spareSlot61);
            this.spareSlot56.ItemLinks.Add(this.spareSlot63);
            this.spareSlot56.ItemLinks.Add(this.spareSlot59);
            this.spareSlot56.Name = "spareSlot56";
            this.spareSlot56.ShowCaptionButton = false;
            // 
            // spareSlot14
            // 
            this.spareSlot14.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.spareSlot26});
            this.spareSlot14.Name = "spareSlot14";
            this.spareSlot14.Text = "";
            // 
            // spareSlot26
            // 
            this.spareSlot26.AllowMinimize = false;
            this.spareSlot26.AllowTextClipping = false;
            this.spareSlot26.ItemLinks.Add(this.spareSlot64, true);
            this.spareSlot26.ItemLinks.Add(this.externalProgramsSubItem);
            this.spareSlot26.ItemLinks.Add(this.upgradeItem, true);
            this.spareSlot26.ItemLinks.Add(this.skinListItem, true);
            this.spareSlot26.ItemLinks.Add(this.aboutItem, true);
            this.spareSlot26.ItemLinks.Add(this.exitItem);
            this.spareSlot26.ItemLinks.Add(this.backupDatabaseItem, true);
            this.spareSlot26.ItemLinks.Add(this.restoreDatabaseItem);
            this.spareSlot26.Name = "spareSlot26";
            this.spareSlot26.ShowCaptionButton = false;
            // 
            // spareSlot65
            // 
            this.spareSlot65.AutoHeight = false;
            this.spareSlot65.Name = "spareSlot65";
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.tabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.tabbedMdiManager.MdiParent = this;
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "";
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.versionLabel,
            this.spareSlot44,
            this.spareSlot45});
            this.barManager.MaxItemId = 3;
            this.barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.versionLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot44),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot45)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "";
            // 
            // versionLabel
            // 
            this.versionLabel.Caption = "";
            this.versionLabel.Id = 0;
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // spareSlot44
            // 
            this.spareSlot44.Caption = "";
            this.spareSlot44.Id = 1;
            this.spareSlot44.Name = "spareSlot44";
            this.spareSlot44.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // spareSlot45
            // 
            this.spareSlot45.Caption = "";
            this.spareSlot45.Id = 2;
            this.spareSlot45.Name = "spareSlot45";
            this.spareSlot45.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(947, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 546);
            this.barDockControlBottom.Size = new System.Drawing.Size(947, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 546);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(947, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 546);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 572);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "";
            this.Text = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
