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
            this.spareSlot02 = new DevExpress.XtraBars.Ribbon.RibbonControl();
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
            this.spareSlot22 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot23 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot24 = new DevExpress.XtraBars.BarButtonItem();
            this.menuBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot25 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot28 = new DevExpress.XtraBars.BarSubItem();
            this.spareSlot29 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot30 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot31 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot32 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot33 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot34 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot35 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot36 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot37 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot46 = new DevExpress.XtraBars.BarSubItem();
            this.spareSlot47 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot48 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot49 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot50 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot51 = new DevExpress.XtraBars.BarButtonItem();
            this.itemTextSource = new DevExpress.XtraBars.BarListItem();
            this.spareSlot53 = new DevExpress.XtraBars.BarButtonItem();
            this.spareSlot54 = new DevExpress.XtraBars.BarButtonItem();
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
            this.currentDocument = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.spareSlot42 = new DevExpress.XtraBars.BarManager(this.components);
            this.spareSlot43 = new DevExpress.XtraBars.Bar();
            this.versionLabel = new DevExpress.XtraBars.BarStaticItem();
            this.spareSlot44 = new DevExpress.XtraBars.BarStaticItem();
            this.spareSlot45 = new DevExpress.XtraBars.BarStaticItem();
            this.spareSlot41 = new DevExpress.XtraBars.BarDockControl();
            this.spareSlot40 = new DevExpress.XtraBars.BarDockControl();
            this.spareSlot38 = new DevExpress.XtraBars.BarDockControl();
            this.spareSlot39 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot42)).BeginInit();
            this.SuspendLayout();
            // 
            // spareSlot02
            // 
            this.spareSlot02.ExpandCollapseItem.Id = 0;
            this.spareSlot02.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.spareSlot02.ExpandCollapseItem,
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
            this.spareSlot22,
            this.spareSlot23,
            this.spareSlot24,
            this.menuBarItem,
            this.spareSlot25,
            this.spareSlot28,
            this.spareSlot29,
            this.spareSlot30,
            this.spareSlot31,
            this.spareSlot32,
            this.spareSlot33,
            this.spareSlot34,
            this.spareSlot35,
            this.spareSlot36,
            this.spareSlot37,
            this.spareSlot46,
            this.spareSlot47,
            this.spareSlot48,
            this.spareSlot49,
            this.spareSlot50,
            this.spareSlot51,
            this.itemTextSource,
            this.spareSlot53,
            this.spareSlot54,
            this.spareSlot57,
            this.spareSlot59,
            this.spareSlot61,
            this.spareSlot62,
            this.spareSlot63,
            this.spareSlot64});
            this.spareSlot02.Location = new System.Drawing.Point(0, 0);
            this.spareSlot02.MaxItemId = 106;
            this.spareSlot02.Name = "spareSlot02";
            this.spareSlot02.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.spareSlot03,
            this.spareSlot04,
            this.spareSlot12,
            this.spareSlot58,
            this.spareSlot13,
            this.spareSlot55,
            this.spareSlot14});
            this.spareSlot02.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spareSlot65});
            this.spareSlot02.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.spareSlot02.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.spareSlot02.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.True;
            this.spareSlot02.Size = new System.Drawing.Size(947, 118);
            this.spareSlot02.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // spareSlot22
            // 
            this.spareSlot22.Caption = "";
            this.spareSlot22.Id = 22;
            this.spareSlot22.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot22;
            this.spareSlot22.LargeWidth = 80;
            this.spareSlot22.Name = "spareSlot22";
            this.spareSlot22.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowCheckObjectListForm);
            // 
            // spareSlot23
            // 
            this.spareSlot23.Caption = "";
            this.spareSlot23.Id = 23;
            this.spareSlot23.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot23;
            this.spareSlot23.LargeWidth = 80;
            this.spareSlot23.Name = "spareSlot23";
            this.spareSlot23.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowUsersForm);
            // 
            // spareSlot24
            // 
            this.spareSlot24.Caption = "";
            this.spareSlot24.Id = 24;
            this.spareSlot24.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot24;
            this.spareSlot24.LargeWidth = 80;
            this.spareSlot24.Name = "spareSlot24";
            this.spareSlot24.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowBdwxxForm);
            // 
            // menuBarItem
            // 
            this.menuBarItem.Caption = "";
            this.menuBarItem.Id = 25;
            this.menuBarItem.LargeGlyph = global::RENNETIA.Properties.Resources.MenuBarImage;
            this.menuBarItem.Name = "menuBarItem";
            this.menuBarItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.menuBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowSecondaryForm);
            // 
            // spareSlot25
            // 
            this.spareSlot25.Caption = "";
            this.spareSlot25.Id = 26;
            this.spareSlot25.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot25;
            this.spareSlot25.LargeWidth = 70;
            this.spareSlot25.Name = "spareSlot25";
            this.spareSlot25.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowAboutForm);
            // 
            // spareSlot28
            // 
            this.spareSlot28.Caption = "";
            this.spareSlot28.Id = 27;
            this.spareSlot28.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot28;
            this.spareSlot28.LargeWidth = 70;
            this.spareSlot28.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot29),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot30),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot31),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot32),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot33),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot34),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot35),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot36),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot37)});
            this.spareSlot28.Name = "spareSlot28";
            this.spareSlot28.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spareSlot29
            // 
            this.spareSlot29.Caption = "";
            this.spareSlot29.Id = 28;
            this.spareSlot29.LargeWidth = 70;
            this.spareSlot29.Name = "spareSlot29";
            this.spareSlot29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplyFirst);
            // 
            // spareSlot30
            // 
            this.spareSlot30.Caption = "";
            this.spareSlot30.Id = 29;
            this.spareSlot30.LargeWidth = 70;
            this.spareSlot30.Name = "spareSlot30";
            this.spareSlot30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplySecond);
            // 
            // spareSlot31
            // 
            this.spareSlot31.Caption = "";
            this.spareSlot31.Id = 30;
            this.spareSlot31.LargeWidth = 70;
            this.spareSlot31.Name = "spareSlot31";
            this.spareSlot31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplyThird);
            // 
            // spareSlot32
            // 
            this.spareSlot32.Caption = "";
            this.spareSlot32.Id = 31;
            this.spareSlot32.LargeWidth = 70;
            this.spareSlot32.Name = "spareSlot32";
            this.spareSlot32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplyFourth);
            // 
            // spareSlot33
            // 
            this.spareSlot33.Caption = "";
            this.spareSlot33.Id = 32;
            this.spareSlot33.LargeWidth = 70;
            this.spareSlot33.Name = "spareSlot33";
            this.spareSlot33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplyFifth);
            // 
            // spareSlot34
            // 
            this.spareSlot34.Caption = "";
            this.spareSlot34.Id = 33;
            this.spareSlot34.LargeWidth = 70;
            this.spareSlot34.Name = "spareSlot34";
            this.spareSlot34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplySixth);
            // 
            // spareSlot35
            // 
            this.spareSlot35.Caption = "";
            this.spareSlot35.Id = 34;
            this.spareSlot35.LargeWidth = 70;
            this.spareSlot35.Name = "spareSlot35";
            this.spareSlot35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplySeventh);
            // 
            // spareSlot36
            // 
            this.spareSlot36.Caption = "";
            this.spareSlot36.Id = 35;
            this.spareSlot36.LargeWidth = 70;
            this.spareSlot36.Name = "spareSlot36";
            this.spareSlot36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplyEighth);
            // 
            // spareSlot37
            // 
            this.spareSlot37.Caption = "";
            this.spareSlot37.Id = 36;
            this.spareSlot37.LargeWidth = 70;
            this.spareSlot37.Name = "spareSlot37";
            this.spareSlot37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidateAndApplyNinth);
            // 
            // spareSlot46
            // 
            this.spareSlot46.Caption = "";
            this.spareSlot46.Id = 41;
            this.spareSlot46.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot46;
            this.spareSlot46.LargeWidth = 70;
            this.spareSlot46.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot47),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot48),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot49),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot50)});
            this.spareSlot46.Name = "spareSlot46";
            this.spareSlot46.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spareSlot47
            // 
            this.spareSlot47.Caption = "";
            this.spareSlot47.Id = 42;
            this.spareSlot47.LargeWidth = 70;
            this.spareSlot47.Name = "spareSlot47";
            this.spareSlot47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenPrimaryFormClick);
            // 
            // spareSlot48
            // 
            this.spareSlot48.Caption = "";
            this.spareSlot48.Id = 43;
            this.spareSlot48.LargeWidth = 70;
            this.spareSlot48.Name = "spareSlot48";
            this.spareSlot48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenSecondaryFormClick);
            // 
            // spareSlot49
            // 
            this.spareSlot49.Caption = "";
            this.spareSlot49.Id = 45;
            this.spareSlot49.LargeWidth = 70;
            this.spareSlot49.Name = "spareSlot49";
            this.spareSlot49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenThirdFormClick);
            // 
            // spareSlot50
            // 
            this.spareSlot50.Caption = "";
            this.spareSlot50.Id = 46;
            this.spareSlot50.LargeWidth = 70;
            this.spareSlot50.Name = "spareSlot50";
            this.spareSlot50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenFourthFormClick);
            // 
            // spareSlot51
            // 
            this.spareSlot51.Caption = "";
            this.spareSlot51.Id = 53;
            this.spareSlot51.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot51;
            this.spareSlot51.LargeWidth = 70;
            this.spareSlot51.Name = "spareSlot51";
            this.spareSlot51.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ApplySkinToForm);
            // 
            // itemTextSource
            // 
            this.itemTextSource.Caption = "";
            this.itemTextSource.Id = 54;
            this.itemTextSource.LargeGlyph = global::RENNETIA.Properties.Resources.ItemTextSourceImage;
            this.itemTextSource.LargeWidth = 70;
            this.itemTextSource.Name = "itemTextSource";
            this.itemTextSource.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.itemTextSource.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnExportListItemClick);
            // 
            // spareSlot53
            // 
            this.spareSlot53.Caption = "";
            this.spareSlot53.Id = 55;
            this.spareSlot53.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot53;
            this.spareSlot53.LargeWidth = 70;
            this.spareSlot53.Name = "spareSlot53";
            this.spareSlot53.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot53.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveFileClick);
            // 
            // spareSlot54
            // 
            this.spareSlot54.Caption = "";
            this.spareSlot54.Id = 57;
            this.spareSlot54.LargeGlyph = global::RENNETIA.Properties.Resources.ImageSlot54;
            this.spareSlot54.LargeWidth = 70;
            this.spareSlot54.Name = "spareSlot54";
            this.spareSlot54.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.spareSlot54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenFileClick);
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
            this.spareSlot11.ItemLinks.Add(this.spareSlot46, true);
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
            this.spareSlot56.ItemLinks.Add(this.spareSlot24);
            this.spareSlot56.ItemLinks.Add(this.spareSlot23);
            this.spareSlot56.ItemLinks.Add(this.spareSlot22);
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
            this.spareSlot26.ItemLinks.Add(this.spareSlot28);
            this.spareSlot26.ItemLinks.Add(this.menuBarItem, true);
            this.spareSlot26.ItemLinks.Add(this.itemTextSource, true);
            this.spareSlot26.ItemLinks.Add(this.spareSlot25, true);
            this.spareSlot26.ItemLinks.Add(this.spareSlot51);
            this.spareSlot26.ItemLinks.Add(this.spareSlot53, true);
            this.spareSlot26.ItemLinks.Add(this.spareSlot54);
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
            // currentDocument
            // 
            this.currentDocument.LookAndFeel.SkinName = "";
            // 
            // spareSlot42
            // 
            this.spareSlot42.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.spareSlot43});
            this.spareSlot42.DockControls.Add(this.spareSlot41);
            this.spareSlot42.DockControls.Add(this.spareSlot40);
            this.spareSlot42.DockControls.Add(this.spareSlot38);
            this.spareSlot42.DockControls.Add(this.spareSlot39);
            this.spareSlot42.Form = this;
            this.spareSlot42.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.versionLabel,
            this.spareSlot44,
            this.spareSlot45});
            this.spareSlot42.MaxItemId = 3;
            this.spareSlot42.StatusBar = this.spareSlot43;
            // 
            // spareSlot43
            // 
            this.spareSlot43.BarName = "";
            this.spareSlot43.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.spareSlot43.DockCol = 0;
            this.spareSlot43.DockRow = 0;
            this.spareSlot43.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.spareSlot43.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.versionLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot44),
            new DevExpress.XtraBars.LinkPersistInfo(this.spareSlot45)});
            this.spareSlot43.OptionsBar.AllowQuickCustomization = false;
            this.spareSlot43.OptionsBar.DrawDragBorder = false;
            this.spareSlot43.OptionsBar.UseWholeRow = true;
            this.spareSlot43.Text = "";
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
            // spareSlot41
            // 
            this.spareSlot41.CausesValidation = false;
            this.spareSlot41.Dock = System.Windows.Forms.DockStyle.Top;
            this.spareSlot41.Location = new System.Drawing.Point(0, 0);
            this.spareSlot41.Size = new System.Drawing.Size(947, 0);
            // 
            // spareSlot40
            // 
            this.spareSlot40.CausesValidation = false;
            this.spareSlot40.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spareSlot40.Location = new System.Drawing.Point(0, 546);
            this.spareSlot40.Size = new System.Drawing.Size(947, 26);
            // 
            // spareSlot38
            // 
            this.spareSlot38.CausesValidation = false;
            this.spareSlot38.Dock = System.Windows.Forms.DockStyle.Left;
            this.spareSlot38.Location = new System.Drawing.Point(0, 0);
            this.spareSlot38.Size = new System.Drawing.Size(0, 546);
            // 
            // spareSlot39
            // 
            this.spareSlot39.CausesValidation = false;
            this.spareSlot39.Dock = System.Windows.Forms.DockStyle.Right;
            this.spareSlot39.Location = new System.Drawing.Point(947, 0);
            this.spareSlot39.Size = new System.Drawing.Size(0, 546);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 572);
            this.Controls.Add(this.spareSlot02);
            this.Controls.Add(this.spareSlot38);
            this.Controls.Add(this.spareSlot39);
            this.Controls.Add(this.spareSlot40);
            this.Controls.Add(this.spareSlot41);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "";
            this.Text = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spareSlot42)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
