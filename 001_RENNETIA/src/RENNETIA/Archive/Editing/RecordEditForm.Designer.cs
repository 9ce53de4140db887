namespace RENNETIA.Archive.Editing
{
    partial class RecordEditForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.productPanel = new DevExpress.XtraEditors.PanelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.productColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.editColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionRepository1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.actionColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionRepository2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.actionColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionRepository3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.actionColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionRepository4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.actionColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionRepository5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.productComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.productLabel = new DevExpress.XtraEditors.LabelControl();
            this.hospitalComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this.productCheckedComboBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.resultComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.resultLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.operatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.statusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numberLabel = new DevExpress.XtraEditors.LabelControl();
            this.addressButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.checkDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.issueDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.hospitalLabel = new DevExpress.XtraEditors.LabelControl();
            this.sexComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoLabel = new DevExpress.XtraEditors.LabelControl();
            this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.codeLabel = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.addCheckObjectButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkObjectGrid = new DevExpress.XtraGrid.GridControl();
            this.checkObjectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkObjectColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.typeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.checkProductColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.checkObjectColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productPanel)).BeginInit();
            this.productPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCheckedComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sexComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusRepository)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.productPanel);
            this.scrollPanel.Controls.Add(this.bottomPanel);
            this.scrollPanel.Controls.Add(this.topPanel);
            this.scrollPanel.Location = new System.Drawing.Point(2, 0);
            this.scrollPanel.Name = (string)GetFactoryObject(21510);
            this.scrollPanel.Size = new System.Drawing.Size(1007, 783);
            this.scrollPanel.TabIndex = 0;
            // 
            // productPanel
            // 
            this.productPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.productPanel.Controls.Add(this.footerLabel);
            this.productPanel.Controls.Add(this.closeButton);
            this.productPanel.Controls.Add(this.productGrid);
            this.productPanel.Controls.Add(this.refreshButton);
            this.productPanel.Controls.Add(this.unitLabel);
            this.productPanel.Controls.Add(this.productComboBox);
            this.productPanel.Location = new System.Drawing.Point(3, 117);
            this.productPanel.Name = (string)GetFactoryObject(21558);
            this.productPanel.Size = new System.Drawing.Size(1000, 137);
            this.productPanel.TabIndex = 124;
            // 
            // footerLabel
            // 
            this.footerLabel.Location = new System.Drawing.Point(98, 10);
            this.footerLabel.Name = (string)GetFactoryObject(21588);
            this.footerLabel.Size = new System.Drawing.Size(48, 14);
            this.footerLabel.TabIndex = 5;
            this.footerLabel.Text = (string)GetFactoryObject(21620);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(321, 6);
            this.closeButton.Name = (string)GetFactoryObject(21632);
            this.closeButton.Size = new System.Drawing.Size(44, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = (string)GetFactoryObject(20512);
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // productGrid
            // 
            this.productGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.productGrid.Location = new System.Drawing.Point(5, 32);
            this.productGrid.MainView = this.gridView;
            this.productGrid.Name = (string)GetFactoryObject(21662);
            this.productGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.codeRepository,
            this.actionRepository1,
            this.actionRepository2,
            this.actionRepository4,
            this.actionRepository5,
            this.actionRepository3,
            this.editRepository});
            this.productGrid.Size = new System.Drawing.Size(985, 100);
            this.productGrid.TabIndex = 3;
            this.productGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.productColumn1,
            this.productColumn2,
            this.productColumn3,
            this.productColumn4,
            this.productColumn5,
            this.productColumn6,
            this.dateColumn,
            this.editColumn,
            this.actionColumn1,
            this.actionColumn2,
            this.actionColumn3,
            this.actionColumn4,
            this.actionColumn5,
            this.actionColumn6,
            this.actionColumn7,
            this.actionColumn8,
            this.actionColumn9});
            this.gridView.GridControl = this.productGrid;
            this.gridView.Name = (string)GetFactoryObject(21688);
            this.gridView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // productColumn1
            // 
            this.productColumn1.Caption = (string)GetFactoryObject(21722);
            this.productColumn1.FieldName = (string)GetFactoryObject(9114);
            this.productColumn1.Name = (string)GetFactoryObject(9114);
            // 
            // productColumn2
            // 
            this.productColumn2.Caption = (string)GetFactoryObject(21734);
            this.productColumn2.FieldName = (string)GetFactoryObject(21750);
            this.productColumn2.Name = (string)GetFactoryObject(21776);
            this.productColumn2.Visible = true;
            this.productColumn2.VisibleIndex = 0;
            // 
            // productColumn3
            // 
            this.productColumn3.Caption = (string)GetFactoryObject(21790);
            this.productColumn3.FieldName = (string)GetFactoryObject(21810);
            this.productColumn3.Name = (string)GetFactoryObject(21822);
            this.productColumn3.Visible = true;
            this.productColumn3.VisibleIndex = 1;
            // 
            // productColumn4
            // 
            this.productColumn4.Caption = (string)GetFactoryObject(21840);
            this.productColumn4.FieldName = (string)GetFactoryObject(21848);
            this.productColumn4.Name = (string)GetFactoryObject(21856);
            this.productColumn4.Visible = true;
            this.productColumn4.VisibleIndex = 2;
            // 
            // productColumn5
            // 
            this.productColumn5.Caption = (string)GetFactoryObject(21870);
            this.productColumn5.FieldName = (string)GetFactoryObject(21890);
            this.productColumn5.Name = (string)GetFactoryObject(21898);
            this.productColumn5.Visible = true;
            this.productColumn5.VisibleIndex = 3;
            // 
            // productColumn6
            // 
            this.productColumn6.Caption = (string)GetFactoryObject(21912);
            this.productColumn6.ColumnEdit = this.codeRepository;
            this.productColumn6.FieldName = (string)GetFactoryObject(21924);
            this.productColumn6.Name = (string)GetFactoryObject(21936);
            this.productColumn6.Visible = true;
            this.productColumn6.VisibleIndex = 4;
            // 
            // codeRepository
            // 
            this.codeRepository.AutoHeight = false;
            this.codeRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.codeRepository.Name = (string)GetFactoryObject(21954);
            this.codeRepository.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectGgxhCode);
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = (string)GetFactoryObject(22014);
            this.dateColumn.ColumnEdit = this.editRepository;
            this.dateColumn.FieldName = (string)GetFactoryObject(22030);
            this.dateColumn.Name = (string)GetFactoryObject(22046);
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 5;
            // 
            // editRepository
            // 
            this.editRepository.AutoHeight = false;
            this.editRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editRepository.Name = (string)GetFactoryObject(22066);
            this.editRepository.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectScrqphDate);
            // 
            // editColumn
            // 
            this.editColumn.Caption = (string)GetFactoryObject(22130);
            this.editColumn.FieldName = (string)GetFactoryObject(22142);
            this.editColumn.Name = (string)GetFactoryObject(22154);
            this.editColumn.Visible = true;
            this.editColumn.VisibleIndex = 6;
            // 
            // actionColumn1
            // 
            this.actionColumn1.Caption = (string)GetFactoryObject(8662);
            this.actionColumn1.FieldName = (string)GetFactoryObject(22170);
            this.actionColumn1.Name = (string)GetFactoryObject(22178);
            this.actionColumn1.Visible = true;
            this.actionColumn1.VisibleIndex = 8;
            // 
            // actionColumn2
            // 
            this.actionColumn2.Caption = (string)GetFactoryObject(8686);
            this.actionColumn2.FieldName = (string)GetFactoryObject(22190);
            this.actionColumn2.Name = (string)GetFactoryObject(22200);
            this.actionColumn2.Visible = true;
            this.actionColumn2.VisibleIndex = 7;
            // 
            // actionColumn3
            // 
            this.actionColumn3.Caption = (string)GetFactoryObject(8638);
            this.actionColumn3.FieldName = (string)GetFactoryObject(22214);
            this.actionColumn3.Name = (string)GetFactoryObject(22222);
            this.actionColumn3.Visible = true;
            this.actionColumn3.VisibleIndex = 9;
            // 
            // actionColumn4
            // 
            this.actionColumn4.Caption = (string)GetFactoryObject(8646);
            this.actionColumn4.FieldName = (string)GetFactoryObject(22242);
            this.actionColumn4.Name = (string)GetFactoryObject(22250);
            this.actionColumn4.Visible = true;
            this.actionColumn4.VisibleIndex = 10;
            // 
            // actionColumn5
            // 
            this.actionColumn5.Caption = (string)GetFactoryObject(22262);
            this.actionColumn5.ColumnEdit = this.actionRepository1;
            this.actionColumn5.FieldName = (string)GetFactoryObject(22282);
            this.actionColumn5.Name = (string)GetFactoryObject(22298);
            this.actionColumn5.Visible = true;
            this.actionColumn5.VisibleIndex = 11;
            // 
            // actionRepository1
            // 
            this.actionRepository1.AutoHeight = false;
            this.actionRepository1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.actionRepository1.Name = (string)GetFactoryObject(22314);
            this.actionRepository1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectSldwCode);
            // 
            // actionColumn6
            // 
            this.actionColumn6.Caption = (string)GetFactoryObject(22374);
            this.actionColumn6.ColumnEdit = this.actionRepository2;
            this.actionColumn6.FieldName = (string)GetFactoryObject(22386);
            this.actionColumn6.Name = (string)GetFactoryObject(22398);
            this.actionColumn6.Visible = true;
            this.actionColumn6.VisibleIndex = 13;
            // 
            // actionRepository2
            // 
            this.actionRepository2.AutoHeight = false;
            this.actionRepository2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.actionRepository2.Name = (string)GetFactoryObject(22414);
            this.actionRepository2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectSldwDescription);
            // 
            // actionColumn7
            // 
            this.actionColumn7.Caption = (string)GetFactoryObject(22474);
            this.actionColumn7.ColumnEdit = this.actionRepository3;
            this.actionColumn7.FieldName = (string)GetFactoryObject(22486);
            this.actionColumn7.Name = (string)GetFactoryObject(22498);
            this.actionColumn7.Visible = true;
            this.actionColumn7.VisibleIndex = 15;
            // 
            // actionRepository3
            // 
            this.actionRepository3.AutoHeight = false;
            this.actionRepository3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.actionRepository3.Name = (string)GetFactoryObject(22514);
            this.actionRepository3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectSldwName);
            // 
            // actionColumn8
            // 
            this.actionColumn8.Caption = (string)GetFactoryObject(22574);
            this.actionColumn8.ColumnEdit = this.actionRepository4;
            this.actionColumn8.FieldName = (string)GetFactoryObject(22586);
            this.actionColumn8.Name = (string)GetFactoryObject(22598);
            this.actionColumn8.Visible = true;
            this.actionColumn8.VisibleIndex = 12;
            // 
            // actionRepository4
            // 
            this.actionRepository4.AutoHeight = false;
            this.actionRepository4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.actionRepository4.Name = (string)GetFactoryObject(22614);
            this.actionRepository4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectXsjgCode);
            // 
            // actionColumn9
            // 
            this.actionColumn9.Caption = (string)GetFactoryObject(22674);
            this.actionColumn9.ColumnEdit = this.actionRepository5;
            this.actionColumn9.FieldName = (string)GetFactoryObject(22686);
            this.actionColumn9.Name = (string)GetFactoryObject(22698);
            this.actionColumn9.Visible = true;
            this.actionColumn9.VisibleIndex = 14;
            // 
            // actionRepository5
            // 
            this.actionRepository5.AutoHeight = false;
            this.actionRepository5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.actionRepository5.Name = (string)GetFactoryObject(22714);
            this.actionRepository5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectXsjgDescription);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(270, 6);
            this.refreshButton.Name = (string)GetFactoryObject(22774);
            this.refreshButton.Size = new System.Drawing.Size(45, 23);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.Text = (string)GetFactoryObject(21078);
            this.refreshButton.Click += new System.EventHandler(this.OnEditProducts);
            // 
            // unitLabel
            // 
            this.unitLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.unitLabel.Location = new System.Drawing.Point(7, 9);
            this.unitLabel.Name = (string)GetFactoryObject(22848);
            this.unitLabel.Size = new System.Drawing.Size(60, 17);
            this.unitLabel.TabIndex = 0;
            this.unitLabel.Text = (string)GetFactoryObject(22880);
            // 
            // productComboBox
            // 
            this.productComboBox.Location = new System.Drawing.Point(152, 7);
            this.productComboBox.Name = (string)GetFactoryObject(22892);
            this.productComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productComboBox.Properties.Items.AddRange(new object[] {
            GetFactoryObject(22912),
            GetFactoryObject(1720),
            GetFactoryObject(1762),
            GetFactoryObject(1804)});
            this.productComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.productComboBox.Size = new System.Drawing.Size(100, 20);
            this.productComboBox.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomPanel.Controls.Add(this.searchButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.checkDateEdit);
            this.bottomPanel.Controls.Add(this.productLabel);
            this.bottomPanel.Controls.Add(this.hospitalComboBox);
            this.bottomPanel.Controls.Add(this.remarkLabel);
            this.bottomPanel.Controls.Add(this.productCheckedComboBox);
            this.bottomPanel.Controls.Add(this.resultComboBox);
            this.bottomPanel.Controls.Add(this.resultLabel);
            this.bottomPanel.Controls.Add(this.categoryLabel);
            this.bottomPanel.Controls.Add(this.amountTextEdit);
            this.bottomPanel.Controls.Add(this.operatorLabel);
            this.bottomPanel.Controls.Add(this.categoryComboBox);
            this.bottomPanel.Controls.Add(this.numberTextEdit);
            this.bottomPanel.Controls.Add(this.statusComboBox);
            this.bottomPanel.Controls.Add(this.nameTextEdit);
            this.bottomPanel.Controls.Add(this.numberLabel);
            this.bottomPanel.Controls.Add(this.addressButtonEdit);
            this.bottomPanel.Controls.Add(this.checkDateLabel);
            this.bottomPanel.Controls.Add(this.dateEdit);
            this.bottomPanel.Controls.Add(this.dateLabel);
            this.bottomPanel.Controls.Add(this.issueDateEdit);
            this.bottomPanel.Controls.Add(this.hospitalLabel);
            this.bottomPanel.Controls.Add(this.sexComboBox);
            this.bottomPanel.Controls.Add(this.memoLabel);
            this.bottomPanel.Controls.Add(this.endDateLabel);
            this.bottomPanel.Controls.Add(this.nameLabel);
            this.bottomPanel.Controls.Add(this.codeLabel);
            this.bottomPanel.Controls.Add(this.amountLabel);
            this.bottomPanel.Controls.Add(this.memoEdit);
            this.bottomPanel.Location = new System.Drawing.Point(3, 257);
            this.bottomPanel.Name = (string)GetFactoryObject(21114);
            this.bottomPanel.Size = new System.Drawing.Size(1000, 334);
            this.bottomPanel.TabIndex = 1;
            // 
            // searchButton
            // 
            this.searchButton.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchButton.Appearance.Options.UseFont = true;
            this.searchButton.Image = ((System.Drawing.Image)(resources.GetObject((string)GetFactoryObject(22924))));
            this.searchButton.Location = new System.Drawing.Point(834, 276);
            this.searchButton.Name = (string)GetFactoryObject(22954);
            this.searchButton.Size = new System.Drawing.Size(80, 40);
            this.searchButton.TabIndex = 0;
            this.searchButton.Text = (string)GetFactoryObject(22972);
            this.searchButton.Click += new System.EventHandler(this.OnSaveClicked);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(697, 235);
            this.okButton.Name = (string)GetFactoryObject(22980);
            this.okButton.Size = new System.Drawing.Size(46, 23);
            this.okButton.TabIndex = 53;
            this.okButton.Text = (string)GetFactoryObject(22994);
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(697, 206);
            this.cancelButton.Name = (string)GetFactoryObject(23002);
            this.cancelButton.Size = new System.Drawing.Size(46, 23);
            this.cancelButton.TabIndex = 54;
            this.cancelButton.Text = (string)GetFactoryObject(23016);
            this.cancelButton.Click += new System.EventHandler(this.OnEditRemark);
            // 
            // checkDateEdit
            // 
            this.checkDateEdit.EditValue = null;
            this.checkDateEdit.Location = new System.Drawing.Point(487, 91);
            this.checkDateEdit.Name = (string)GetFactoryObject(23024);
            this.checkDateEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDateEdit.Properties.Appearance.Options.UseFont = true;
            this.checkDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.checkDateEdit.Properties.DisplayFormat.FormatString = (string)GetFactoryObject(21004);
            this.checkDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.checkDateEdit.Properties.Mask.EditMask = "";
            this.checkDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.checkDateEdit.Size = new System.Drawing.Size(206, 24);
            this.checkDateEdit.TabIndex = 9;
            // 
            // productLabel
            // 
            this.productLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productLabel.Location = new System.Drawing.Point(425, 120);
            this.productLabel.Name = (string)GetFactoryObject(5194);
            this.productLabel.Size = new System.Drawing.Size(56, 17);
            this.productLabel.TabIndex = 52;
            this.productLabel.Text = (string)GetFactoryObject(23052);
            // 
            // hospitalComboBox
            // 
            this.hospitalComboBox.Location = new System.Drawing.Point(172, 35);
            this.hospitalComboBox.Name = (string)GetFactoryObject(23064);
            this.hospitalComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hospitalComboBox.Properties.Appearance.Options.UseFont = true;
            this.hospitalComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hospitalComboBox.Properties.Items.AddRange(new object[] {
            GetFactoryObject(23082),
            GetFactoryObject(23090),
            GetFactoryObject(23096),
            GetFactoryObject(23102),
            GetFactoryObject(23110),
            GetFactoryObject(23118),
            GetFactoryObject(23126),
            GetFactoryObject(23136)});
            this.hospitalComboBox.Size = new System.Drawing.Size(206, 24);
            this.hospitalComboBox.TabIndex = 1;
            // 
            // remarkLabel
            // 
            this.remarkLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarkLabel.Location = new System.Drawing.Point(82, 9);
            this.remarkLabel.Name = (string)GetFactoryObject(23146);
            this.remarkLabel.Size = new System.Drawing.Size(84, 17);
            this.remarkLabel.TabIndex = 14;
            this.remarkLabel.Text = (string)GetFactoryObject(23178);
            // 
            // productCheckedComboBox
            // 
            this.productCheckedComboBox.Location = new System.Drawing.Point(487, 117);
            this.productCheckedComboBox.Name = (string)GetFactoryObject(23194);
            this.productCheckedComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productCheckedComboBox.Properties.Appearance.Options.UseFont = true;
            this.productCheckedComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productCheckedComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.productCheckedComboBox.Size = new System.Drawing.Size(206, 24);
            this.productCheckedComboBox.TabIndex = 12;
            // 
            // resultComboBox
            // 
            this.resultComboBox.Location = new System.Drawing.Point(172, 119);
            this.resultComboBox.Name = (string)GetFactoryObject(23212);
            this.resultComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultComboBox.Properties.Appearance.Options.UseFont = true;
            this.resultComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultComboBox.Size = new System.Drawing.Size(206, 24);
            this.resultComboBox.TabIndex = 5;
            // 
            // resultLabel
            // 
            this.resultLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultLabel.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.resultLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resultLabel.Location = new System.Drawing.Point(76, 121);
            this.resultLabel.Name = (string)GetFactoryObject(23234);
            this.resultLabel.Size = new System.Drawing.Size(90, 17);
            this.resultLabel.TabIndex = 8;
            this.resultLabel.Text = (string)GetFactoryObject(23256);
            this.resultLabel.Click += new System.EventHandler(this.OnSourceSelect);
            // 
            // categoryLabel
            // 
            this.categoryLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoryLabel.Location = new System.Drawing.Point(138, 95);
            this.categoryLabel.Name = (string)GetFactoryObject(23272);
            this.categoryLabel.Size = new System.Drawing.Size(28, 17);
            this.categoryLabel.TabIndex = 8;
            this.categoryLabel.Text = (string)GetFactoryObject(20588);
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.Location = new System.Drawing.Point(172, 7);
            this.amountTextEdit.Name = (string)GetFactoryObject(23304);
            this.amountTextEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amountTextEdit.Properties.Appearance.Options.UseFont = true;
            this.amountTextEdit.Size = new System.Drawing.Size(206, 24);
            this.amountTextEdit.TabIndex = 0;
            // 
            // operatorLabel
            // 
            this.operatorLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatorLabel.Location = new System.Drawing.Point(138, 65);
            this.operatorLabel.Name = (string)GetFactoryObject(23326);
            this.operatorLabel.Size = new System.Drawing.Size(28, 17);
            this.operatorLabel.TabIndex = 8;
            this.operatorLabel.Text = (string)GetFactoryObject(23356);
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.Location = new System.Drawing.Point(172, 63);
            this.categoryComboBox.Name = (string)GetFactoryObject(23364);
            this.categoryComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoryComboBox.Properties.Appearance.Options.UseFont = true;
            this.categoryComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryComboBox.Properties.Items.AddRange(new object[] {
            GetFactoryObject(23378),
            GetFactoryObject(23390),
            GetFactoryObject(23402),
            GetFactoryObject(23414),
            GetFactoryObject(23426),
            GetFactoryObject(23438)});
            this.categoryComboBox.Size = new System.Drawing.Size(206, 24);
            this.categoryComboBox.TabIndex = 3;
            // 
            // numberTextEdit
            // 
            this.numberTextEdit.Location = new System.Drawing.Point(172, 292);
            this.numberTextEdit.Name = (string)GetFactoryObject(23450);
            this.numberTextEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberTextEdit.Properties.Appearance.Options.UseFont = true;
            this.numberTextEdit.Size = new System.Drawing.Size(521, 24);
            this.numberTextEdit.TabIndex = 13;
            // 
            // statusComboBox
            // 
            this.statusComboBox.Location = new System.Drawing.Point(172, 91);
            this.statusComboBox.Name = (string)GetFactoryObject(23464);
            this.statusComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusComboBox.Properties.Appearance.Options.UseFont = true;
            this.statusComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusComboBox.Properties.Items.AddRange(new object[] {
            GetFactoryObject(23478),
            GetFactoryObject(23484),
            GetFactoryObject(23490),
            GetFactoryObject(23496),
            GetFactoryObject(23502),
            GetFactoryObject(23508),
            GetFactoryObject(23514),
            GetFactoryObject(23520),
            GetFactoryObject(23526),
            GetFactoryObject(23532),
            GetFactoryObject(23540),
            GetFactoryObject(23548),
            GetFactoryObject(23556),
            GetFactoryObject(23564),
            GetFactoryObject(23572),
            GetFactoryObject(23580),
            GetFactoryObject(23588),
            GetFactoryObject(23596),
            GetFactoryObject(23604),
            GetFactoryObject(23612),
            GetFactoryObject(23620),
            GetFactoryObject(23628),
            GetFactoryObject(23636),
            GetFactoryObject(23644),
            GetFactoryObject(23652),
            GetFactoryObject(23660),
            GetFactoryObject(23668),
            GetFactoryObject(23676),
            GetFactoryObject(23684),
            GetFactoryObject(23692),
            GetFactoryObject(23700),
            GetFactoryObject(23708),
            GetFactoryObject(23716),
            GetFactoryObject(23724),
            GetFactoryObject(23732),
            GetFactoryObject(23740),
            GetFactoryObject(23748),
            GetFactoryObject(23756),
            GetFactoryObject(23764),
            GetFactoryObject(23772),
            GetFactoryObject(23780),
            GetFactoryObject(23788),
            GetFactoryObject(23796),
            GetFactoryObject(23804),
            GetFactoryObject(23812),
            GetFactoryObject(23820),
            GetFactoryObject(23828),
            GetFactoryObject(23836),
            GetFactoryObject(23844),
            GetFactoryObject(23852),
            GetFactoryObject(23860),
            GetFactoryObject(23868),
            GetFactoryObject(23876),
            GetFactoryObject(23884),
            GetFactoryObject(23892),
            GetFactoryObject(23900),
            GetFactoryObject(23908),
            GetFactoryObject(23916),
            GetFactoryObject(23924),
            GetFactoryObject(23932),
            GetFactoryObject(23940),
            GetFactoryObject(23948),
            GetFactoryObject(23956),
            GetFactoryObject(23964),
            GetFactoryObject(23972),
            GetFactoryObject(23980),
            GetFactoryObject(23988),
            GetFactoryObject(23996),
            GetFactoryObject(24004),
            GetFactoryObject(24012),
            GetFactoryObject(24020),
            GetFactoryObject(24028),
            GetFactoryObject(24036),
            GetFactoryObject(24044),
            GetFactoryObject(24052),
            GetFactoryObject(24060),
            GetFactoryObject(24068),
            GetFactoryObject(24076),
            GetFactoryObject(24084),
            GetFactoryObject(24092),
            GetFactoryObject(24100),
            GetFactoryObject(24108),
            GetFactoryObject(24116),
            GetFactoryObject(24124),
            GetFactoryObject(24132),
            GetFactoryObject(24140),
            GetFactoryObject(24148),
            GetFactoryObject(24156),
            GetFactoryObject(24164),
            GetFactoryObject(24172),
            GetFactoryObject(24180),
            GetFactoryObject(24188),
            GetFactoryObject(24196),
            GetFactoryObject(24204),
            GetFactoryObject(24212),
            GetFactoryObject(24220),
            GetFactoryObject(24228),
            GetFactoryObject(24236),
            GetFactoryObject(24244),
            GetFactoryObject(24252),
            GetFactoryObject(24262),
            GetFactoryObject(24272),
            GetFactoryObject(24282),
            GetFactoryObject(24292),
            GetFactoryObject(24302),
            GetFactoryObject(24312),
            GetFactoryObject(24322),
            GetFactoryObject(24332),
            GetFactoryObject(24342),
            GetFactoryObject(24352),
            GetFactoryObject(24362),
            GetFactoryObject(24372),
            GetFactoryObject(24382),
            GetFactoryObject(24392),
            GetFactoryObject(24402),
            GetFactoryObject(24412),
            GetFactoryObject(24422),
            GetFactoryObject(24432),
            GetFactoryObject(24442),
            GetFactoryObject(24452),
            GetFactoryObject(24462),
            GetFactoryObject(24472),
            GetFactoryObject(24482),
            GetFactoryObject(24492),
            GetFactoryObject(24502),
            GetFactoryObject(24512),
            GetFactoryObject(24522),
            GetFactoryObject(24532),
            GetFactoryObject(24542),
            GetFactoryObject(24552),
            GetFactoryObject(24562),
            GetFactoryObject(24572),
            GetFactoryObject(24582),
            GetFactoryObject(24592),
            GetFactoryObject(24602),
            GetFactoryObject(24612),
            GetFactoryObject(24622),
            GetFactoryObject(24632),
            GetFactoryObject(24642),
            GetFactoryObject(24652),
            GetFactoryObject(24662),
            GetFactoryObject(24672),
            GetFactoryObject(24682),
            GetFactoryObject(24692),
            GetFactoryObject(24702),
            GetFactoryObject(24712),
            GetFactoryObject(24722),
            GetFactoryObject(24732),
            GetFactoryObject(24742),
            GetFactoryObject(24752),
            GetFactoryObject(24762),
            GetFactoryObject(24772),
            GetFactoryObject(24782),
            GetFactoryObject(24792),
            GetFactoryObject(24802),
            GetFactoryObject(24812),
            GetFactoryObject(24822),
            GetFactoryObject(24832),
            GetFactoryObject(24842),
            GetFactoryObject(24852),
            GetFactoryObject(24862),
            GetFactoryObject(24872),
            GetFactoryObject(24882),
            GetFactoryObject(24892),
            GetFactoryObject(24902),
            GetFactoryObject(24912),
            GetFactoryObject(24922),
            GetFactoryObject(24932),
            GetFactoryObject(24942),
            GetFactoryObject(24952),
            GetFactoryObject(24962),
            GetFactoryObject(24972),
            GetFactoryObject(24982),
            GetFactoryObject(24992),
            GetFactoryObject(25002),
            GetFactoryObject(25012),
            GetFactoryObject(25022),
            GetFactoryObject(25032),
            GetFactoryObject(25042),
            GetFactoryObject(25052),
            GetFactoryObject(25062),
            GetFactoryObject(25072),
            GetFactoryObject(25082),
            GetFactoryObject(25092),
            GetFactoryObject(25102),
            GetFactoryObject(25112),
            GetFactoryObject(25122),
            GetFactoryObject(25132),
            GetFactoryObject(25142),
            GetFactoryObject(25152),
            GetFactoryObject(25162),
            GetFactoryObject(25172),
            GetFactoryObject(25182),
            GetFactoryObject(25192),
            GetFactoryObject(25202),
            GetFactoryObject(25212),
            GetFactoryObject(25222),
            GetFactoryObject(25232),
            GetFactoryObject(25242),
            GetFactoryObject(25252)});
            this.statusComboBox.Size = new System.Drawing.Size(206, 24);
            this.statusComboBox.TabIndex = 4;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(172, 175);
            this.nameTextEdit.Name = (string)GetFactoryObject(25262);
            this.nameTextEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameTextEdit.Properties.Appearance.Options.UseFont = true;
            this.nameTextEdit.Size = new System.Drawing.Size(521, 24);
            this.nameTextEdit.TabIndex = 11;
            this.nameTextEdit.EditValueChanged += new System.EventHandler(this.RefreshCheckObjectText);
            // 
            // numberLabel
            // 
            this.numberLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberLabel.Location = new System.Drawing.Point(424, 10);
            this.numberLabel.Name = (string)GetFactoryObject(5794);
            this.numberLabel.Size = new System.Drawing.Size(56, 17);
            this.numberLabel.TabIndex = 17;
            this.numberLabel.Text = (string)GetFactoryObject(25280);
            // 
            // addressButtonEdit
            // 
            this.addressButtonEdit.Location = new System.Drawing.Point(172, 147);
            this.addressButtonEdit.Name = (string)GetFactoryObject(25292);
            this.addressButtonEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressButtonEdit.Properties.Appearance.Options.UseFont = true;
            this.addressButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.addressButtonEdit.Size = new System.Drawing.Size(521, 24);
            this.addressButtonEdit.TabIndex = 10;
            this.addressButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnCheckObjectButtonPressed);
            // 
            // checkDateLabel
            // 
            this.checkDateLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDateLabel.Location = new System.Drawing.Point(82, 37);
            this.checkDateLabel.Name = (string)GetFactoryObject(25314);
            this.checkDateLabel.Size = new System.Drawing.Size(84, 17);
            this.checkDateLabel.TabIndex = 14;
            this.checkDateLabel.Text = (string)GetFactoryObject(25346);
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(487, 62);
            this.dateEdit.Name = (string)GetFactoryObject(25362);
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Properties.DisplayFormat.FormatString = (string)GetFactoryObject(21004);
            this.dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit.Properties.Mask.EditMask = "";
            this.dateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEdit.Size = new System.Drawing.Size(206, 24);
            this.dateEdit.TabIndex = 7;
            // 
            // dateLabel
            // 
            this.dateLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateLabel.Location = new System.Drawing.Point(424, 38);
            this.dateLabel.Name = (string)GetFactoryObject(25390);
            this.dateLabel.Size = new System.Drawing.Size(56, 17);
            this.dateLabel.TabIndex = 9;
            this.dateLabel.Text = (string)GetFactoryObject(25420);
            // 
            // issueDateEdit
            // 
            this.issueDateEdit.EditValue = null;
            this.issueDateEdit.Location = new System.Drawing.Point(487, 34);
            this.issueDateEdit.Name = (string)GetFactoryObject(25432);
            this.issueDateEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issueDateEdit.Properties.Appearance.Options.UseFont = true;
            this.issueDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.issueDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.issueDateEdit.Properties.DisplayFormat.FormatString = (string)GetFactoryObject(21004);
            this.issueDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.issueDateEdit.Properties.Mask.EditMask = "";
            this.issueDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.issueDateEdit.Size = new System.Drawing.Size(206, 24);
            this.issueDateEdit.TabIndex = 8;
            // 
            // hospitalLabel
            // 
            this.hospitalLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hospitalLabel.Location = new System.Drawing.Point(138, 149);
            this.hospitalLabel.Name = (string)GetFactoryObject(25460);
            this.hospitalLabel.Size = new System.Drawing.Size(28, 17);
            this.hospitalLabel.TabIndex = 19;
            this.hospitalLabel.Text = (string)GetFactoryObject(25490);
            // 
            // sexComboBox
            // 
            this.sexComboBox.Location = new System.Drawing.Point(487, 6);
            this.sexComboBox.Name = (string)GetFactoryObject(25498);
            this.sexComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sexComboBox.Properties.Appearance.Options.UseFont = true;
            this.sexComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sexComboBox.Properties.Items.AddRange(new object[] {
            GetFactoryObject(25516),
            GetFactoryObject(25528),
            GetFactoryObject(25540),
            GetFactoryObject(25552),
            GetFactoryObject(25564),
            GetFactoryObject(25580),
            GetFactoryObject(25592),
            GetFactoryObject(25604)});
            this.sexComboBox.Size = new System.Drawing.Size(206, 24);
            this.sexComboBox.TabIndex = 6;
            // 
            // memoLabel
            // 
            this.memoLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoLabel.Location = new System.Drawing.Point(110, 203);
            this.memoLabel.Name = (string)GetFactoryObject(25622);
            this.memoLabel.Size = new System.Drawing.Size(56, 17);
            this.memoLabel.TabIndex = 28;
            this.memoLabel.Text = (string)GetFactoryObject(25654);
            // 
            // endDateLabel
            // 
            this.endDateLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endDateLabel.Location = new System.Drawing.Point(424, 65);
            this.endDateLabel.Name = (string)GetFactoryObject(25666);
            this.endDateLabel.Size = new System.Drawing.Size(56, 17);
            this.endDateLabel.TabIndex = 13;
            this.endDateLabel.Text = (string)GetFactoryObject(20788);
            // 
            // nameLabel
            // 
            this.nameLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(138, 295);
            this.nameLabel.Name = (string)GetFactoryObject(25698);
            this.nameLabel.Size = new System.Drawing.Size(28, 17);
            this.nameLabel.TabIndex = 28;
            this.nameLabel.Text = (string)GetFactoryObject(25730);
            // 
            // codeLabel
            // 
            this.codeLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeLabel.Location = new System.Drawing.Point(110, 178);
            this.codeLabel.Name = (string)GetFactoryObject(25738);
            this.codeLabel.Size = new System.Drawing.Size(56, 17);
            this.codeLabel.TabIndex = 20;
            this.codeLabel.Text = (string)GetFactoryObject(20650);
            // 
            // amountLabel
            // 
            this.amountLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amountLabel.Location = new System.Drawing.Point(424, 93);
            this.amountLabel.Name = (string)GetFactoryObject(5152);
            this.amountLabel.Size = new System.Drawing.Size(56, 17);
            this.amountLabel.TabIndex = 13;
            this.amountLabel.Text = (string)GetFactoryObject(20836);
            // 
            // memoEdit
            // 
            this.memoEdit.Location = new System.Drawing.Point(172, 203);
            this.memoEdit.Name = (string)GetFactoryObject(25768);
            this.memoEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit.Properties.Appearance.Options.UseFont = true;
            this.memoEdit.Size = new System.Drawing.Size(521, 84);
            this.memoEdit.TabIndex = 13;
            this.memoEdit.UseOptimizedRendering = true;
            // 
            // topPanel
            // 
            this.topPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.topPanel.Controls.Add(this.typeLabel);
            this.topPanel.Controls.Add(this.checkTypeComboBox);
            this.topPanel.Controls.Add(this.saveButton);
            this.topPanel.Controls.Add(this.addCheckObjectButton);
            this.topPanel.Controls.Add(this.checkObjectGrid);
            this.topPanel.Controls.Add(this.noteLabel);
            this.topPanel.Controls.Add(this.exportButton);
            this.topPanel.Location = new System.Drawing.Point(3, 1);
            this.topPanel.Name = (string)GetFactoryObject(25786);
            this.topPanel.Size = new System.Drawing.Size(1000, 113);
            this.topPanel.TabIndex = 0;
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typeLabel.Location = new System.Drawing.Point(80, 11);
            this.typeLabel.Name = (string)GetFactoryObject(5892);
            this.typeLabel.Size = new System.Drawing.Size(70, 17);
            this.typeLabel.TabIndex = 1;
            this.typeLabel.Text = (string)GetFactoryObject(25816);
            // 
            // checkTypeComboBox
            // 
            this.checkTypeComboBox.EditValue = GetFactoryObject(21440);
            this.checkTypeComboBox.Location = new System.Drawing.Point(156, 8);
            this.checkTypeComboBox.Name = (string)GetFactoryObject(25830);
            this.checkTypeComboBox.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTypeComboBox.Properties.Appearance.Options.UseFont = true;
            this.checkTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkTypeComboBox.Properties.Items.AddRange(new object[] {
            GetFactoryObject(21440),
            GetFactoryObject(21460)});
            this.checkTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.checkTypeComboBox.Size = new System.Drawing.Size(116, 24);
            this.checkTypeComboBox.TabIndex = 0;
            this.checkTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnCheckTypeChanged);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(380, 6);
            this.saveButton.Name = (string)GetFactoryObject(25854);
            this.saveButton.Size = new System.Drawing.Size(45, 27);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = (string)GetFactoryObject(25872);
            this.saveButton.Click += new System.EventHandler(this.OnEditCheckObject);
            // 
            // addCheckObjectButton
            // 
            this.addCheckObjectButton.Location = new System.Drawing.Point(329, 6);
            this.addCheckObjectButton.Name = (string)GetFactoryObject(25880);
            this.addCheckObjectButton.Size = new System.Drawing.Size(45, 27);
            this.addCheckObjectButton.TabIndex = 2;
            this.addCheckObjectButton.Text = (string)GetFactoryObject(20512);
            this.addCheckObjectButton.Click += new System.EventHandler(this.OnClearClick);
            // 
            // checkObjectGrid
            // 
            this.checkObjectGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkObjectGrid.Location = new System.Drawing.Point(7, 35);
            this.checkObjectGrid.MainView = this.checkObjectView;
            this.checkObjectGrid.Name = (string)GetFactoryObject(25918);
            this.checkObjectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.statusRepository,
            this.typeRepository});
            this.checkObjectGrid.Size = new System.Drawing.Size(988, 69);
            this.checkObjectGrid.TabIndex = 3;
            this.checkObjectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.checkObjectView});
            // 
            // checkObjectView
            // 
            this.checkObjectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkObjectColumn1,
            this.checkObjectColumn2,
            this.checkObjectColumn3,
            this.checkProductColumn,
            this.checkObjectColumn4,
            this.checkObjectColumn5,
            this.checkObjectColumn6,
            this.checkObjectColumn7});
            this.checkObjectView.GridControl = this.checkObjectGrid;
            this.checkObjectView.Name = (string)GetFactoryObject(25950);
            this.checkObjectView.OptionsBehavior.FocusLeaveOnTab = true;
            this.checkObjectView.OptionsCustomization.AllowFilter = false;
            this.checkObjectView.OptionsCustomization.AllowGroup = false;
            this.checkObjectView.OptionsCustomization.AllowSort = false;
            this.checkObjectView.OptionsMenu.EnableColumnMenu = false;
            this.checkObjectView.OptionsMenu.EnableFooterMenu = false;
            this.checkObjectView.OptionsMenu.EnableGroupPanelMenu = false;
            this.checkObjectView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.checkObjectView.OptionsView.ShowGroupPanel = false;
            // 
            // checkObjectColumn1
            // 
            this.checkObjectColumn1.Caption = (string)GetFactoryObject(9114);
            this.checkObjectColumn1.FieldName = (string)GetFactoryObject(9114);
            this.checkObjectColumn1.Name = (string)GetFactoryObject(21722);
            // 
            // checkObjectColumn2
            // 
            this.checkObjectColumn2.Caption = (string)GetFactoryObject(25974);
            this.checkObjectColumn2.FieldName = (string)GetFactoryObject(25994);
            this.checkObjectColumn2.Name = (string)GetFactoryObject(26010);
            this.checkObjectColumn2.Visible = true;
            this.checkObjectColumn2.VisibleIndex = 0;
            // 
            // checkObjectColumn3
            // 
            this.checkObjectColumn3.Caption = (string)GetFactoryObject(8620);
            this.checkObjectColumn3.ColumnEdit = this.typeRepository;
            this.checkObjectColumn3.FieldName = (string)GetFactoryObject(26030);
            this.checkObjectColumn3.Name = (string)GetFactoryObject(26038);
            this.checkObjectColumn3.Visible = true;
            this.checkObjectColumn3.VisibleIndex = 1;
            // 
            // typeRepository
            // 
            this.typeRepository.AutoHeight = false;
            this.typeRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeRepository.Items.AddRange(new object[] {
            GetFactoryObject(26050),
            GetFactoryObject(26056)});
            this.typeRepository.Name = (string)GetFactoryObject(26062);
            // 
            // checkProductColumn
            // 
            this.checkProductColumn.Caption = (string)GetFactoryObject(26112);
            this.checkProductColumn.ColumnEdit = this.statusRepository;
            this.checkProductColumn.FieldName = (string)GetFactoryObject(26120);
            this.checkProductColumn.Name = (string)GetFactoryObject(26128);
            this.checkProductColumn.Visible = true;
            this.checkProductColumn.VisibleIndex = 2;
            // 
            // statusRepository
            // 
            this.statusRepository.AutoHeight = false;
            this.statusRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusRepository.Items.AddRange(new object[] {
            GetFactoryObject(23596),
            GetFactoryObject(23604),
            GetFactoryObject(23612),
            GetFactoryObject(23620),
            GetFactoryObject(23628),
            GetFactoryObject(23636),
            GetFactoryObject(23644),
            GetFactoryObject(23652),
            GetFactoryObject(23660),
            GetFactoryObject(23668),
            GetFactoryObject(23676),
            GetFactoryObject(23684),
            GetFactoryObject(23692),
            GetFactoryObject(23700),
            GetFactoryObject(23708),
            GetFactoryObject(23716),
            GetFactoryObject(23724),
            GetFactoryObject(23732),
            GetFactoryObject(23740),
            GetFactoryObject(23748),
            GetFactoryObject(23756),
            GetFactoryObject(23764),
            GetFactoryObject(23772),
            GetFactoryObject(23780),
            GetFactoryObject(23788),
            GetFactoryObject(23796),
            GetFactoryObject(23804),
            GetFactoryObject(23812),
            GetFactoryObject(23820),
            GetFactoryObject(23828),
            GetFactoryObject(23836),
            GetFactoryObject(23844),
            GetFactoryObject(23852),
            GetFactoryObject(23860),
            GetFactoryObject(23868),
            GetFactoryObject(23876),
            GetFactoryObject(23884),
            GetFactoryObject(23892),
            GetFactoryObject(23900),
            GetFactoryObject(23908),
            GetFactoryObject(23916),
            GetFactoryObject(23924),
            GetFactoryObject(23932),
            GetFactoryObject(23940),
            GetFactoryObject(23948),
            GetFactoryObject(23956),
            GetFactoryObject(23964),
            GetFactoryObject(23972),
            GetFactoryObject(23980),
            GetFactoryObject(23988),
            GetFactoryObject(23996),
            GetFactoryObject(24004),
            GetFactoryObject(24012),
            GetFactoryObject(24020),
            GetFactoryObject(24028),
            GetFactoryObject(24036),
            GetFactoryObject(24044),
            GetFactoryObject(24052),
            GetFactoryObject(24060),
            GetFactoryObject(24068),
            GetFactoryObject(24076),
            GetFactoryObject(24084),
            GetFactoryObject(24092)});
            this.statusRepository.Name = (string)GetFactoryObject(26140);
            // 
            // checkObjectColumn4
            // 
            this.checkObjectColumn4.Caption = (string)GetFactoryObject(26190);
            this.checkObjectColumn4.FieldName = (string)GetFactoryObject(26214);
            this.checkObjectColumn4.Name = (string)GetFactoryObject(26228);
            this.checkObjectColumn4.Visible = true;
            this.checkObjectColumn4.VisibleIndex = 3;
            // 
            // checkObjectColumn5
            // 
            this.checkObjectColumn5.Caption = (string)GetFactoryObject(8654);
            this.checkObjectColumn5.FieldName = (string)GetFactoryObject(26246);
            this.checkObjectColumn5.Name = (string)GetFactoryObject(26254);
            this.checkObjectColumn5.Visible = true;
            this.checkObjectColumn5.VisibleIndex = 4;
            // 
            // checkObjectColumn6
            // 
            this.checkObjectColumn6.Caption = (string)GetFactoryObject(8638);
            this.checkObjectColumn6.FieldName = (string)GetFactoryObject(22214);
            this.checkObjectColumn6.Name = (string)GetFactoryObject(26272);
            this.checkObjectColumn6.Visible = true;
            this.checkObjectColumn6.VisibleIndex = 5;
            // 
            // checkObjectColumn7
            // 
            this.checkObjectColumn7.Caption = (string)GetFactoryObject(26284);
            this.checkObjectColumn7.FieldName = (string)GetFactoryObject(26296);
            this.checkObjectColumn7.Name = (string)GetFactoryObject(26306);
            this.checkObjectColumn7.Visible = true;
            this.checkObjectColumn7.VisibleIndex = 6;
            // 
            // noteLabel
            // 
            this.noteLabel.Appearance.Font = new System.Drawing.Font((string)GetFactoryObject(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.noteLabel.Location = new System.Drawing.Point(6, 9);
            this.noteLabel.Name = (string)GetFactoryObject(26320);
            this.noteLabel.Size = new System.Drawing.Size(45, 17);
            this.noteLabel.TabIndex = 0;
            this.noteLabel.Text = (string)GetFactoryObject(20690);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(278, 6);
            this.exportButton.Name = (string)GetFactoryObject(26350);
            this.exportButton.Size = new System.Drawing.Size(45, 27);
            this.exportButton.TabIndex = 1;
            this.exportButton.Text = (string)GetFactoryObject(21078);
            this.exportButton.Click += new System.EventHandler(this.OnAddCheckObject);
            // 
            // RecordEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1011, 775);
            this.Controls.Add(this.scrollPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject((string)GetFactoryObject(548))));
            this.Name = (string)GetFactoryObject(26388);
            this.Text = (string)GetFactoryObject(26420);
            this.Load += new System.EventHandler(this.BindFormControls);
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productPanel)).EndInit();
            this.productPanel.ResumeLayout(false);
            this.productPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionRepository5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCheckedComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sexComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusRepository)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
