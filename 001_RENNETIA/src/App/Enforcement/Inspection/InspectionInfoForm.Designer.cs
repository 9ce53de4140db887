namespace App.Enforcement.Inspection
{
    partial class InspectionInfoForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionInfoForm));
            this.contentScroll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.filterComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.nameComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.statusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.unitComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.remarkMemo = new DevExpress.XtraEditors.MemoExEdit();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.inspectionNoLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabelTwo = new DevExpress.XtraEditors.LabelControl();
            this.filterLabel = new DevExpress.XtraEditors.LabelControl();
            this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.resultComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.itemsCheckedComboBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.itemsLabel = new DevExpress.XtraEditors.LabelControl();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.summaryLabel = new DevExpress.XtraEditors.LabelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeLabelTwo = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.resultLabel = new DevExpress.XtraEditors.LabelControl();
            this.selectButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.summaryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.operatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.codeLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkObjectGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.numberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameRepositoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.unitRepositoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contentScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRepositoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsCheckedComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentScroll
            // 
            this.contentScroll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.contentScroll.Controls.Add(this.summaryLabel);
            this.contentScroll.Controls.Add(this.refreshButton);
            this.contentScroll.Controls.Add(this.noteLabel);
            this.contentScroll.Controls.Add(this.deleteButton);
            this.contentScroll.Controls.Add(this.okButton);
            this.contentScroll.Controls.Add(this.editButton);
            this.contentScroll.Controls.Add(this.addButton);
            this.contentScroll.Controls.Add(this.printButton);
            this.contentScroll.Controls.Add(this.exportButton);
            this.contentScroll.Controls.Add(this.filterPanel);
            this.contentScroll.Controls.Add(this.typeComboBox);
            this.contentScroll.Controls.Add(this.selectButtonEdit);
            this.contentScroll.Controls.Add(this.remarkMemo);
            this.contentScroll.Controls.Add(this.itemsLabel);
            this.contentScroll.Controls.Add(this.typeLabel);
            this.contentScroll.Controls.Add(this.resultLabel);
            this.contentScroll.Controls.Add(this.dateLabel);
            this.contentScroll.Controls.Add(this.nameLabel);
            this.contentScroll.Controls.Add(this.codeLabel);
            this.contentScroll.Controls.Add(this.unitLabel);
            this.contentScroll.Controls.Add(this.operatorLabel);
            this.contentScroll.Controls.Add(this.unitComboBox);
            this.contentScroll.Controls.Add(this.dateEdit);
            this.contentScroll.Controls.Add(this.itemsCheckedComboBox);
            this.contentScroll.Controls.Add(this.summaryTextEdit);
            this.contentScroll.Location = new System.Drawing.Point(1, 128);
            this.contentScroll.Name = "contentScroll";
            this.contentScroll.Size = new System.Drawing.Size(1044, 423);
            this.contentScroll.TabIndex = 1;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(162, 287);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(95, 23);
            this.printButton.TabIndex = 7;
            this.printButton.Text = "新增(&A)";
            this.printButton.Click += new System.EventHandler(this.OpenFundsTemplate);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(162, 316);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(95, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "新增(&A)";
            this.okButton.Click += new System.EventHandler(this.OpenReviewTemplate);
            // 
            // refreshButton
            // 
            this.refreshButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshButton.Appearance.Options.UseFont = true;
            this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.Image")));
            this.refreshButton.Location = new System.Drawing.Point(676, 348);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(76, 39);
            this.refreshButton.TabIndex = 3;
            this.refreshButton.Text = "保存(&C)";
            this.refreshButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteButton.Appearance.Options.UseFont = true;
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
            this.deleteButton.Location = new System.Drawing.Point(758, 348);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(76, 39);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "打印(&P)";
            this.deleteButton.Click += new System.EventHandler(this.OnFormClosing);
            // 
            // editButton
            // 
            this.editButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editButton.Appearance.Options.UseFont = true;
            this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("editButton.Image")));
            this.editButton.Location = new System.Drawing.Point(568, 348);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(102, 39);
            this.editButton.TabIndex = 1;
            this.editButton.Text = "填写工单(&T)";
            this.editButton.Click += new System.EventHandler(this.OnRecordChanged);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(300, 7);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(45, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "查询";
            this.closeButton.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(162, 257);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(95, 23);
            this.exportButton.TabIndex = 6;
            this.exportButton.Text = "新增(&A)";
            this.exportButton.Click += new System.EventHandler(this.OpenPenaltyTemplate);
            // 
            // addButton
            // 
            this.addButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addButton.Appearance.Options.UseFont = true;
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Image")));
            this.addButton.Location = new System.Drawing.Point(486, 348);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(76, 39);
            this.addButton.TabIndex = 0;
            this.addButton.Text = "删除(&D)";
            this.addButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(351, 7);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(44, 23);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "重置";
            this.searchButton.Click += new System.EventHandler(this.OnClearClick);
            // 
            // filterComboBox
            // 
            this.filterComboBox.EditValue = "filterOption1";
            this.filterComboBox.Location = new System.Drawing.Point(159, 9);
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterComboBox.Properties.Items.AddRange(new object[] {
            "filterOption1",
            "filterOption2"});
            this.filterComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.filterComboBox.Size = new System.Drawing.Size(128, 20);
            this.filterComboBox.TabIndex = 0;
            this.filterComboBox.SelectedIndexChanged += new System.EventHandler(this.InspectionInfoForm_Load);
            // 
            // nameComboBox
            // 
            this.nameComboBox.Location = new System.Drawing.Point(111, 15);
            this.nameComboBox.Name = "nameComboBox";
            this.nameComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nameComboBox.Properties.Items.AddRange(new object[] {
            "name1",
            "name2",
            "name3",
            "name4",
            "name5",
            "name6",
            "name7",
            "name8"});
            this.nameComboBox.Size = new System.Drawing.Size(100, 20);
            this.nameComboBox.TabIndex = 1;
            // 
            // statusComboBox
            // 
            this.statusComboBox.Location = new System.Drawing.Point(306, 15);
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusComboBox.Properties.Items.AddRange(new object[] {
            "status001",
            "status002",
            "status003",
            "status004",
            "status005",
            "status006",
            "status007",
            "status008",
            "status009",
            "status010",
            "status011",
            "status012",
            "status013",
            "status014",
            "status015",
            "status016",
            "status017",
            "status018",
            "status019",
            "status020",
            "status021",
            "status022",
            "status023",
            "status024",
            "status025",
            "status026",
            "status027",
            "status028",
            "status029",
            "status030",
            "status031",
            "status032",
            "status033",
            "status034",
            "status035",
            "status036",
            "status037",
            "status038",
            "status039",
            "status040",
            "status041",
            "status042",
            "status043",
            "status044",
            "status045",
            "status046",
            "status047",
            "status048",
            "status049",
            "status050",
            "status051",
            "status052",
            "status053",
            "status054",
            "status055",
            "status056",
            "status057",
            "status058",
            "status059",
            "status060",
            "status061",
            "status062",
            "status063",
            "status064",
            "status065",
            "status066",
            "status067",
            "status068",
            "status069",
            "status070",
            "status071",
            "status072",
            "status073",
            "status074",
            "status075",
            "status076",
            "status077",
            "status078",
            "status079",
            "status080",
            "status081",
            "status082",
            "status083",
            "status084",
            "status085",
            "status086",
            "status087",
            "status088",
            "status089",
            "status090",
            "status091",
            "status092",
            "status093",
            "status094",
            "status095",
            "status096",
            "status097",
            "status098",
            "status099",
            "status100",
            "status101",
            "status102",
            "status103",
            "status104",
            "status105",
            "status106",
            "status107",
            "status108",
            "status109",
            "status110",
            "status111",
            "status112",
            "status113",
            "status114",
            "status115",
            "status116",
            "status117",
            "status118",
            "status119",
            "status120",
            "status121",
            "status122",
            "status123",
            "status124",
            "status125",
            "status126",
            "status127",
            "status128",
            "status129",
            "status130",
            "status131",
            "status132",
            "status133",
            "status134",
            "status135",
            "status136",
            "status137",
            "status138",
            "status139",
            "status140",
            "status141",
            "status142",
            "status143",
            "status144",
            "status145",
            "status146",
            "status147",
            "status148",
            "status149",
            "status150",
            "status151",
            "status152",
            "status153",
            "status154",
            "status155",
            "status156",
            "status157",
            "status158",
            "status159",
            "status160",
            "status161",
            "status162",
            "status163",
            "status164",
            "status165",
            "status166",
            "status167",
            "status168",
            "status169",
            "status170",
            "status171",
            "status172",
            "status173",
            "status174",
            "status175",
            "status176",
            "status177",
            "status178",
            "status179",
            "status180",
            "status181",
            "status182",
            "status183",
            "status184",
            "status185",
            "status186",
            "status187",
            "status188",
            "status189",
            "status190",
            "status191",
            "status192",
            "status193",
            "status194",
            "status195",
            "status196",
            "status197",
            "status198",
            "status199",
            "status200"});
            this.statusComboBox.Size = new System.Drawing.Size(62, 20);
            this.statusComboBox.TabIndex = 4;
            // 
            // unitComboBox
            // 
            this.unitComboBox.Location = new System.Drawing.Point(162, 229);
            this.unitComboBox.Name = "unitComboBox";
            this.unitComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitComboBox.Properties.Items.AddRange(new object[] {
            "unit1",
            "unit2"});
            this.unitComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.unitComboBox.Size = new System.Drawing.Size(202, 20);
            this.unitComboBox.TabIndex = 16;
            // 
            // remarkMemo
            // 
            this.remarkMemo.Location = new System.Drawing.Point(495, 229);
            this.remarkMemo.Name = "remarkMemo";
            this.remarkMemo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remarkMemo.Size = new System.Drawing.Size(202, 20);
            this.remarkMemo.TabIndex = 15;
            // 
            // statusLabel
            // 
            this.statusLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusLabel.Location = new System.Drawing.Point(11, 10);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(45, 17);
            this.statusLabel.TabIndex = 10;
            this.statusLabel.Text = "基本信息";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(108, 148);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(48, 14);
            this.nameLabel.TabIndex = 15;
            this.nameLabel.Text = "行政区划";
            // 
            // inspectionNoLabel
            // 
            this.inspectionNoLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F);
            this.inspectionNoLabel.Location = new System.Drawing.Point(369, 15);
            this.inspectionNoLabel.Name = "inspectionNoLabel";
            this.inspectionNoLabel.Size = new System.Drawing.Size(232, 35);
            this.inspectionNoLabel.TabIndex = 0;
            this.inspectionNoLabel.Text = "铁路限速与施工注意力度监测系统-内蒙版";
            // 
            // dateLabelTwo
            // 
            this.dateLabelTwo.Location = new System.Drawing.Point(279, 17);
            this.dateLabelTwo.Name = "dateLabelTwo";
            this.dateLabelTwo.Size = new System.Drawing.Size(24, 14);
            this.dateLabelTwo.TabIndex = 1;
            this.dateLabelTwo.Text = "里程";
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(91, 12);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(60, 14);
            this.filterLabel.TabIndex = 13;
            this.filterLabel.Text = "区间里程起";
            // 
            // codeTextEdit
            // 
            this.codeTextEdit.Location = new System.Drawing.Point(8, 15);
            this.codeTextEdit.Name = "codeTextEdit";
            this.codeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.codeTextEdit.TabIndex = 0;
            // 
            // typeComboBox
            // 
            this.typeComboBox.Location = new System.Drawing.Point(495, 202);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBox.Properties.Items.AddRange(new object[] {
            "type1",
            "type2",
            "type3"});
            this.typeComboBox.Size = new System.Drawing.Size(202, 20);
            this.typeComboBox.TabIndex = 8;
            // 
            // resultComboBox
            // 
            this.resultComboBox.Location = new System.Drawing.Point(214, 15);
            this.resultComboBox.Name = "resultComboBox";
            this.resultComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultComboBox.Properties.Items.AddRange(new object[] {
            "result1",
            "result2",
            "result3",
            "result4",
            "result5",
            "result6"});
            this.resultComboBox.Size = new System.Drawing.Size(62, 20);
            this.resultComboBox.TabIndex = 3;
            // 
            // itemsCheckedComboBox
            // 
            this.itemsCheckedComboBox.Location = new System.Drawing.Point(162, 202);
            this.itemsCheckedComboBox.Name = "itemsCheckedComboBox";
            this.itemsCheckedComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemsCheckedComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.itemsCheckedComboBox.Size = new System.Drawing.Size(202, 20);
            this.itemsCheckedComboBox.TabIndex = 17;
            // 
            // itemsLabel
            // 
            this.itemsLabel.Location = new System.Drawing.Point(108, 205);
            this.itemsLabel.Name = "itemsLabel";
            this.itemsLabel.Size = new System.Drawing.Size(48, 14);
            this.itemsLabel.TabIndex = 20;
            this.itemsLabel.Text = "限速等级";
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(70, 289);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(84, 14);
            this.unitLabel.TabIndex = 13;
            this.unitLabel.Text = "工单查询时间段";
            // 
            // summaryLabel
            // 
            this.summaryLabel.Location = new System.Drawing.Point(441, 178);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Size = new System.Drawing.Size(48, 14);
            this.summaryLabel.TabIndex = 97;
            this.summaryLabel.Text = "限速来源";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(401, 7);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(44, 23);
            this.cancelButton.TabIndex = 14;
            this.cancelButton.Text = "导出";
            this.cancelButton.Click += new System.EventHandler(this.OnEditClick);
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(105, 319);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(48, 14);
            this.noteLabel.TabIndex = 95;
            this.noteLabel.Text = "备    注";
            // 
            // typeLabelTwo
            // 
            this.typeLabelTwo.Location = new System.Drawing.Point(371, 18);
            this.typeLabelTwo.Name = "typeLabelTwo";
            this.typeLabelTwo.Size = new System.Drawing.Size(12, 14);
            this.typeLabelTwo.TabIndex = 1;
            this.typeLabelTwo.Text = "~";
            // 
            // typeLabel
            // 
            this.typeLabel.Location = new System.Drawing.Point(393, 230);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(96, 14);
            this.typeLabel.TabIndex = 20;
            this.typeLabel.Text = "工单结束时间从      ";
            // 
            // resultLabel
            // 
            this.resultLabel.Location = new System.Drawing.Point(108, 177);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(48, 14);
            this.resultLabel.TabIndex = 19;
            this.resultLabel.Text = "resultLabel";
            // 
            // selectButtonEdit
            // 
            this.selectButtonEdit.Location = new System.Drawing.Point(163, 147);
            this.selectButtonEdit.Name = "selectButtonEdit";
            this.selectButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectButtonEdit.Size = new System.Drawing.Size(534, 20);
            this.selectButtonEdit.TabIndex = 5;
            this.selectButtonEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectButtonPressed);
            // 
            // summaryTextEdit
            // 
            this.summaryTextEdit.Location = new System.Drawing.Point(495, 175);
            this.summaryTextEdit.Name = "summaryTextEdit";
            this.summaryTextEdit.Properties.AutoHeight = false;
            this.summaryTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.summaryTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.summaryTextEdit.Properties.Mask.EditMask = "n0";
            this.summaryTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.summaryTextEdit.Size = new System.Drawing.Size(202, 21);
            this.summaryTextEdit.TabIndex = 96;
            // 
            // filterPanel
            // 
            this.filterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.filterPanel.Controls.Add(this.cancelButton);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Controls.Add(this.filterComboBox);
            this.filterPanel.Controls.Add(this.checkObjectGrid);
            this.filterPanel.Controls.Add(this.statusLabel);
            this.filterPanel.Controls.Add(this.closeButton);
            this.filterPanel.Controls.Add(this.searchButton);
            this.filterPanel.Location = new System.Drawing.Point(3, 3);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(1038, 125);
            this.filterPanel.TabIndex = 94;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(163, 174);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.AutoHeight = false;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEdit.Size = new System.Drawing.Size(202, 21);
            this.dateEdit.TabIndex = 13;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonPanel.Controls.Add(this.codeTextEdit);
            this.buttonPanel.Controls.Add(this.nameComboBox);
            this.buttonPanel.Controls.Add(this.dateLabelTwo);
            this.buttonPanel.Controls.Add(this.typeLabelTwo);
            this.buttonPanel.Controls.Add(this.resultComboBox);
            this.buttonPanel.Controls.Add(this.statusComboBox);
            this.buttonPanel.Location = new System.Drawing.Point(4, 71);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(1038, 51);
            this.buttonPanel.TabIndex = 5;
            // 
            // operatorLabel
            // 
            this.operatorLabel.Location = new System.Drawing.Point(105, 260);
            this.operatorLabel.Name = "operatorLabel";
            this.operatorLabel.Size = new System.Drawing.Size(48, 14);
            this.operatorLabel.TabIndex = 13;
            this.operatorLabel.Text = "工单编号";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(441, 204);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(48, 14);
            this.dateLabel.TabIndex = 16;
            this.dateLabel.Text = "病害种类";
            // 
            // codeLabel
            // 
            this.codeLabel.Location = new System.Drawing.Point(84, 231);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(72, 14);
            this.codeLabel.TabIndex = 15;
            this.codeLabel.Text = "是否回传确认";
            // 
            // checkObjectGrid
            // 
            this.checkObjectGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkObjectGrid.Location = new System.Drawing.Point(5, 39);
            this.checkObjectGrid.MainView = this.gridView;
            this.checkObjectGrid.Name = "checkObjectGrid";
            this.checkObjectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.nameRepositoryComboBox,
            this.unitRepositoryComboBox});
            this.checkObjectGrid.Size = new System.Drawing.Size(1028, 81);
            this.checkObjectGrid.TabIndex = 3;
            this.checkObjectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.numberColumn,
            this.nameColumn,
            this.dateColumn,
            this.dateColumn2,
            this.itemsColumn,
            this.unitColumn,
            this.codeColumn,
            this.remarkColumn});
            this.gridView.GridControl = this.checkObjectGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // numberColumn
            // 
            this.numberColumn.Caption = "选择";
            this.numberColumn.FieldName = "选择";
            this.numberColumn.Name = "numberColumn";
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "断天窗级";
            this.nameColumn.FieldName = "Name";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = "开始时间";
            this.dateColumn.FieldName = "Date";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 4;
            // 
            // dateColumn2
            // 
            this.dateColumn2.Caption = "结束时间";
            this.dateColumn2.ColumnEdit = this.unitRepositoryComboBox;
            this.dateColumn2.FieldName = "Date2";
            this.dateColumn2.Name = "dateColumn2";
            this.dateColumn2.Visible = true;
            this.dateColumn2.VisibleIndex = 1;
            // 
            // itemsColumn
            // 
            this.itemsColumn.Caption = "审批情况";
            this.itemsColumn.ColumnEdit = this.nameRepositoryComboBox;
            this.itemsColumn.FieldName = "Items";
            this.itemsColumn.Name = "itemsColumn";
            this.itemsColumn.Visible = true;
            this.itemsColumn.VisibleIndex = 3;
            // 
            // unitColumn
            // 
            this.unitColumn.Caption = "是否回传确认";
            this.unitColumn.FieldName = "Unit";
            this.unitColumn.Name = "unitColumn";
            this.unitColumn.Visible = true;
            this.unitColumn.VisibleIndex = 2;
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = "开通方式";
            this.codeColumn.FieldName = "Code";
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.Visible = true;
            this.codeColumn.VisibleIndex = 5;
            // 
            // remarkColumn
            // 
            this.remarkColumn.Caption = "时间限制";
            this.remarkColumn.FieldName = "Remark";
            this.remarkColumn.Name = "remarkColumn";
            this.remarkColumn.Visible = true;
            this.remarkColumn.VisibleIndex = 6;
            // 
            // nameRepositoryComboBox
            // 
            this.nameRepositoryComboBox.AutoHeight = false;
            this.nameRepositoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nameRepositoryComboBox.Items.AddRange(new object[] {
            "status018",
            "status019",
            "status020",
            "status021",
            "status022",
            "status023",
            "status024",
            "status025",
            "status026",
            "status027",
            "status028",
            "status029",
            "status030",
            "status031",
            "status032",
            "status033",
            "status034",
            "status035",
            "status036",
            "status037",
            "status038",
            "status039",
            "status040",
            "status041",
            "status042",
            "status043",
            "status044",
            "status045",
            "status046",
            "status047",
            "status048",
            "status049",
            "status050",
            "status051",
            "status052",
            "status053",
            "status054",
            "status055",
            "status056",
            "status057",
            "status058",
            "status059",
            "status060",
            "status061",
            "status062",
            "status063",
            "status064",
            "status065",
            "status066",
            "status067",
            "status068",
            "status069",
            "status070",
            "status071",
            "status072",
            "status073",
            "status074",
            "status075",
            "status076",
            "status077",
            "status078",
            "status079",
            "status080"});
            this.nameRepositoryComboBox.Name = "nameRepositoryComboBox";
            // 
            // unitRepositoryComboBox
            // 
            this.unitRepositoryComboBox.AutoHeight = false;
            this.unitRepositoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitRepositoryComboBox.Items.AddRange(new object[] {
            "审批中",
            "已开通"});
            this.unitRepositoryComboBox.Name = "unitRepositoryComboBox";
            // 
            // InspectionInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 623);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.contentScroll);
            this.Controls.Add(this.inspectionNoLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InspectionInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "线路基本信息查询界面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BindEditors);
            this.contentScroll.ResumeLayout(false);
            this.contentScroll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRepositoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsCheckedComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.XtraScrollableControl contentScroll;
        private DevExpress.XtraEditors.ComboBoxEdit filterComboBox;
        private DevExpress.XtraEditors.LabelControl statusLabel;
        private DevExpress.XtraEditors.ComboBoxEdit statusComboBox;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.LabelControl inspectionNoLabel;
        private DevExpress.XtraEditors.LabelControl unitLabel;
        private DevExpress.XtraEditors.LabelControl typeLabelTwo;
        private DevExpress.XtraEditors.LabelControl dateLabelTwo;
        private DevExpress.XtraEditors.LabelControl filterLabel;
        private DevExpress.XtraEditors.TextEdit codeTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit unitComboBox;
        private DevExpress.XtraEditors.MemoExEdit remarkMemo;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.ComboBoxEdit nameComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit resultComboBox;
        private DevExpress.XtraEditors.LabelControl itemsLabel;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.LabelControl summaryLabel;
        private DevExpress.XtraEditors.LabelControl resultLabel;
        private DevExpress.XtraEditors.LabelControl noteLabel;
        private DevExpress.XtraEditors.ButtonEdit selectButtonEdit;
        private DevExpress.XtraEditors.TextEdit summaryTextEdit;
        private DevExpress.XtraEditors.PanelControl filterPanel;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.LabelControl dateLabel;
        private DevExpress.XtraEditors.LabelControl codeLabel;
        private DevExpress.XtraGrid.GridControl checkObjectGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn numberColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn itemsColumn;
        private DevExpress.XtraGrid.Columns.GridColumn unitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn remarkColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox nameRepositoryComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox unitRepositoryComboBox;
        private DevExpress.XtraEditors.SimpleButton editButton;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraEditors.LabelControl operatorLabel;
        private DevExpress.XtraEditors.CheckedComboBoxEdit itemsCheckedComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;
    }
}
