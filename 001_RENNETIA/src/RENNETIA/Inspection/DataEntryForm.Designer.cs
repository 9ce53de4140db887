using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using RENNETIA.Inspection;
using DWWSBLL.ZFYW;
using TelriRa.Model;
using TelriRa.ModelDAO;
using RENNETIA.QXGL;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using TelriRa.ModelServices;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace RENNETIA.Inspection
{
    public partial class DataEntryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer layout: BeginInit/SuspendLayout calls must stay paired with their
        /// EndInit/ResumeLayout below, or grid and editor properties apply half-initialized.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.backButton = new DevExpress.XtraEditors.SimpleButton();
            this.descriptionMemo = new DevExpress.XtraEditors.MemoEdit();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchPanel = new DevExpress.XtraEditors.PanelControl();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkObjectCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkObjectGrid = new DevExpress.XtraGrid.GridControl();
            this.checkObjectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkObjectCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectResultColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.resultRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.checkObjectOperatorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.countLabel = new DevExpress.XtraEditors.LabelControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.detailScrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.footerPanel = new DevExpress.XtraEditors.PanelControl();
            this.productCheckedCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.remarkEdit = new DevExpress.XtraEditors.TextEdit();
            this.remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.productLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.resultCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.typeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.filterLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterButton = new DevExpress.XtraEditors.SimpleButton();
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.productGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sxwfCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfOperatorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemAttachButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sxwfTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfResultColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sxwfNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDeleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemPrintButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemHistoryButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.resultLabel = new DevExpress.XtraEditors.LabelControl();
            this.productSelectCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.productCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productDeleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productViewButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productPrintButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.productHintLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
            this.searchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusRepository)).BeginInit();
            this.detailScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productCheckedCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sxwfEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttachButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHistoryButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSelectCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productViewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productPrintButton)).BeginInit();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(590, 562);
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 12;
            this.saveButton.Click += new System.EventHandler(this.SaveRecord);
            // 
            // topPanel
            // 
            this.topPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topPanel.Controls.Add(this.confirmButton);
            this.topPanel.Controls.Add(this.backButton);
            this.topPanel.Controls.Add(this.descriptionMemo);
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Location = new System.Drawing.Point(1, 437);
            this.topPanel.Size = new System.Drawing.Size(978, 119);
            this.topPanel.TabIndex = 10;
            // 
            // confirmButton
            // 
            this.confirmButton.Location = new System.Drawing.Point(132, 5);
            this.confirmButton.Size = new System.Drawing.Size(46, 23);
            this.confirmButton.TabIndex = 2;
            this.confirmButton.Click += new System.EventHandler(this.ViewNote);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(80, 5);
            this.backButton.Size = new System.Drawing.Size(46, 23);
            this.backButton.TabIndex = 2;
            this.backButton.Click += new System.EventHandler(this.PickNote);
            // 
            // descriptionMemo
            // 
            this.descriptionMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionMemo.Location = new System.Drawing.Point(7, 33);
            this.descriptionMemo.Size = new System.Drawing.Size(965, 80);
            this.descriptionMemo.TabIndex = 1;
            this.descriptionMemo.UseOptimizedRendering = true;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(7, 6);
            this.titleLabel.Size = new System.Drawing.Size(60, 17);
            this.titleLabel.TabIndex = 0;
            // 
            // searchPanel
            // 
            this.searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchPanel.Controls.Add(this.printButton);
            this.searchPanel.Controls.Add(this.searchLabel);
            this.searchPanel.Controls.Add(this.checkObjectCombo);
            this.searchPanel.Controls.Add(this.searchButton);
            this.searchPanel.Controls.Add(this.checkObjectGrid);
            this.searchPanel.Controls.Add(this.countLabel);
            this.searchPanel.Controls.Add(this.closeButton);
            this.searchPanel.Location = new System.Drawing.Point(0, 66);
            this.searchPanel.Size = new System.Drawing.Size(980, 100);
            this.searchPanel.TabIndex = 11;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(386, 7);
            this.printButton.Size = new System.Drawing.Size(44, 23);
            this.printButton.TabIndex = 11;
            this.printButton.Click += new System.EventHandler(this.EditCheckObject);
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(80, 11);
            this.searchLabel.Size = new System.Drawing.Size(60, 14);
            this.searchLabel.TabIndex = 9;
            // 
            // checkObjectCombo
            // 
            this.checkObjectCombo.Location = new System.Drawing.Point(146, 8);
            this.checkObjectCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkObjectCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.checkObjectCombo.Size = new System.Drawing.Size(116, 20);
            this.checkObjectCombo.TabIndex = 10;
            this.checkObjectCombo.SelectedIndexChanged += new System.EventHandler(this.OnControlChanged);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(336, 7);
            this.searchButton.Size = new System.Drawing.Size(44, 23);
            this.searchButton.TabIndex = 4;
            this.searchButton.Click += new System.EventHandler(this.OnClearClick);
            // 
            // checkObjectGrid
            // 
            this.checkObjectGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkObjectGrid.Location = new System.Drawing.Point(7, 39);
            this.checkObjectGrid.MainView = this.checkObjectView;
            this.checkObjectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.statusRepository,
            this.resultRepository});
            this.checkObjectGrid.Size = new System.Drawing.Size(968, 56);
            this.checkObjectGrid.TabIndex = 8;
            this.checkObjectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.checkObjectView});
            // 
            // checkObjectView
            // 
            this.checkObjectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkObjectCodeColumn,
            this.checkObjectNameColumn,
            this.checkObjectDateColumn,
            this.checkObjectStatusColumn,
            this.checkObjectResultColumn,
            this.detailCodeColumn,
            this.amountColumn,
            this.checkObjectOperatorColumn});
            this.checkObjectView.GridControl = this.checkObjectGrid;
            this.checkObjectView.OptionsBehavior.AllowIncrementalSearch = true;
            this.checkObjectView.OptionsCustomization.AllowFilter = false;
            this.checkObjectView.OptionsCustomization.AllowGroup = false;
            this.checkObjectView.OptionsCustomization.AllowSort = false;
            this.checkObjectView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.checkObjectView.OptionsFilter.AllowFilterEditor = false;
            this.checkObjectView.OptionsFilter.AllowMRUFilterList = false;
            this.checkObjectView.OptionsMenu.EnableColumnMenu = false;
            this.checkObjectView.OptionsView.ShowGroupPanel = false;
            // 
            // checkObjectNameColumn
            // 
            this.checkObjectNameColumn.Visible = true;
            this.checkObjectNameColumn.VisibleIndex = 0;
            // 
            // checkObjectDateColumn
            // 
            this.checkObjectDateColumn.Visible = true;
            this.checkObjectDateColumn.VisibleIndex = 1;
            // 
            // checkObjectStatusColumn
            // 
            this.checkObjectStatusColumn.Visible = true;
            this.checkObjectStatusColumn.VisibleIndex = 2;
            // 
            // checkObjectResultColumn
            // 
            this.checkObjectResultColumn.Visible = true;
            this.checkObjectResultColumn.VisibleIndex = 3;
            // 
            // detailCodeColumn
            // 
            this.detailCodeColumn.ColumnEdit = this.resultRepository;
            this.detailCodeColumn.Visible = true;
            this.detailCodeColumn.VisibleIndex = 4;
            // 
            // resultRepository
            // 
            this.resultRepository.AutoHeight = false;
            this.resultRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // amountColumn
            // 
            this.amountColumn.ColumnEdit = this.statusRepository;
            this.amountColumn.Visible = true;
            this.amountColumn.VisibleIndex = 5;
            // 
            // statusRepository
            // 
            this.statusRepository.AutoHeight = false;
            this.statusRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // checkObjectOperatorColumn
            // 
            this.checkObjectOperatorColumn.Visible = true;
            this.checkObjectOperatorColumn.VisibleIndex = 6;
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(6, 9);
            this.countLabel.Size = new System.Drawing.Size(45, 17);
            this.countLabel.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(285, 7);
            this.closeButton.Size = new System.Drawing.Size(45, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Click += new System.EventHandler(this.OnAddCheckObjectClick);
            // 
            // detailScrollPanel
            // 
            this.detailScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailScrollPanel.Controls.Add(this.saveButton);
            this.detailScrollPanel.Controls.Add(this.footerPanel);
            this.detailScrollPanel.Controls.Add(this.filterPanel);
            this.detailScrollPanel.Controls.Add(this.bottomPanel);
            this.detailScrollPanel.Controls.Add(this.topPanel);
            this.detailScrollPanel.Controls.Add(this.searchPanel);
            this.detailScrollPanel.Location = new System.Drawing.Point(2, 0);
            this.detailScrollPanel.Size = new System.Drawing.Size(966, 625);
            this.detailScrollPanel.TabIndex = 14;
            // 
            // footerPanel
            // 
            this.footerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.footerPanel.Controls.Add(this.productCheckedCombo);
            this.footerPanel.Controls.Add(this.statusLabel);
            this.footerPanel.Controls.Add(this.checkedComboBox);
            this.footerPanel.Controls.Add(this.remarkEdit);
            this.footerPanel.Controls.Add(this.remarkLabel);
            this.footerPanel.Controls.Add(this.dateEdit);
            this.footerPanel.Controls.Add(this.productLabel);
            this.footerPanel.Controls.Add(this.dateLabel);
            this.footerPanel.Controls.Add(this.resultCombo);
            this.footerPanel.Controls.Add(this.statusCombo);
            this.footerPanel.Controls.Add(this.typeCombo);
            this.footerPanel.Controls.Add(this.typeLabel);
            this.footerPanel.Location = new System.Drawing.Point(1, 0);
            this.footerPanel.Size = new System.Drawing.Size(962, 66);
            this.footerPanel.TabIndex = 123;
            // 
            // productCheckedCombo
            // 
            this.productCheckedCombo.Location = new System.Drawing.Point(343, 41);
            this.productCheckedCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productCheckedCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.productCheckedCombo.Size = new System.Drawing.Size(186, 20);
            this.productCheckedCombo.TabIndex = 118;
            // 
            // statusLabel
            // 
            this.statusLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.statusLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.statusLabel.Location = new System.Drawing.Point(27, 43);
            this.statusLabel.Size = new System.Drawing.Size(48, 14);
            this.statusLabel.TabIndex = 122;
            this.statusLabel.Click += new System.EventHandler(this.PickItemClick);
            // 
            // checkedComboBox
            // 
            this.checkedComboBox.EditValue = "";
            this.checkedComboBox.Location = new System.Drawing.Point(80, 41);
            this.checkedComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBox.Properties.SeparatorChar = '、';
            this.checkedComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.checkedComboBox.Size = new System.Drawing.Size(195, 20);
            this.checkedComboBox.TabIndex = 121;
            // 
            // remarkEdit
            // 
            this.remarkEdit.Location = new System.Drawing.Point(343, 10);
            this.remarkEdit.Size = new System.Drawing.Size(100, 20);
            this.remarkEdit.TabIndex = 112;
            // 
            // remarkLabel
            // 
            this.remarkLabel.Location = new System.Drawing.Point(27, 13);
            this.remarkLabel.Size = new System.Drawing.Size(48, 14);
            this.remarkLabel.TabIndex = 109;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(80, 10);
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEdit.Size = new System.Drawing.Size(195, 20);
            this.dateEdit.TabIndex = 110;
            // 
            // productLabel
            // 
            this.productLabel.Location = new System.Drawing.Point(287, 44);
            this.productLabel.Size = new System.Drawing.Size(48, 14);
            this.productLabel.TabIndex = 119;
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(307, 13);
            this.dateLabel.Size = new System.Drawing.Size(24, 14);
            this.dateLabel.TabIndex = 111;
            // 
            // resultCombo
            // 
            this.resultCombo.Location = new System.Drawing.Point(449, 10);
            this.resultCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.resultCombo.Size = new System.Drawing.Size(80, 20);
            this.resultCombo.TabIndex = 113;
            // 
            // statusCombo
            // 
            this.statusCombo.Location = new System.Drawing.Point(621, 10);
            this.statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusCombo.Size = new System.Drawing.Size(80, 20);
            this.statusCombo.TabIndex = 114;
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(535, 10);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.typeCombo.Size = new System.Drawing.Size(80, 20);
            this.typeCombo.TabIndex = 115;
            // 
            // typeLabel
            // 
            this.typeLabel.Location = new System.Drawing.Point(707, 13);
            this.typeLabel.Size = new System.Drawing.Size(12, 14);
            this.typeLabel.TabIndex = 117;
            // 
            // filterPanel
            // 
            this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Controls.Add(this.filterButton);
            this.filterPanel.Controls.Add(this.productGrid);
            this.filterPanel.Controls.Add(this.refreshButton);
            this.filterPanel.Controls.Add(this.resultLabel);
            this.filterPanel.Controls.Add(this.productSelectCombo);
            this.filterPanel.Location = new System.Drawing.Point(0, 172);
            this.filterPanel.Size = new System.Drawing.Size(980, 130);
            this.filterPanel.TabIndex = 123;
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(98, 10);
            this.filterLabel.Size = new System.Drawing.Size(48, 14);
            this.filterLabel.TabIndex = 5;
            // 
            // filterButton
            // 
            this.filterButton.Location = new System.Drawing.Point(321, 6);
            this.filterButton.Size = new System.Drawing.Size(44, 23);
            this.filterButton.TabIndex = 2;
            this.filterButton.Click += new System.EventHandler(this.DeleteProduct);
            // 
            // productGrid
            // 
            this.productGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.productGrid.Location = new System.Drawing.Point(5, 32);
            this.productGrid.MainView = this.productGridView;
            this.productGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sxwfEditButton,
            this.itemViewButton,
            this.itemEditButton,
            this.itemDeleteButton,
            this.itemPrintButton,
            this.itemHistoryButton,
            this.itemAttachButton});
            this.productGrid.Size = new System.Drawing.Size(948, 93);
            this.productGrid.TabIndex = 3;
            this.productGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productGridView});
            // 
            // productGridView
            // 
            this.productGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sxwfCodeColumn,
            this.sxwfNameColumn,
            this.sxwfStatusColumn,
            this.sxwfDateColumn,
            this.sxwfRemarkColumn,
            this.sxwfOperatorColumn,
            this.itemStatusColumn,
            this.sxwfTypeColumn,
            this.sxwfCountColumn,
            this.sxwfAmountColumn,
            this.sxwfResultColumn,
            this.sxwfNoteColumn,
            this.itemCodeColumn,
            this.itemQuantityColumn,
            this.itemNameColumn,
            this.itemUnitColumn,
            this.itemRemarkColumn});
            this.productGridView.GridControl = this.productGrid;
            this.productGridView.OptionsBehavior.Editable = false;
            this.productGridView.OptionsCustomization.AllowColumnMoving = false;
            this.productGridView.OptionsCustomization.AllowFilter = false;
            this.productGridView.OptionsCustomization.AllowGroup = false;
            this.productGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.productGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.productGridView.OptionsFilter.AllowFilterEditor = false;
            this.productGridView.OptionsFilter.AllowMRUFilterList = false;
            this.productGridView.OptionsView.ShowGroupPanel = false;
            // 
            // sxwfNameColumn
            // 
            this.sxwfNameColumn.Visible = true;
            this.sxwfNameColumn.VisibleIndex = 0;
            // 
            // sxwfStatusColumn
            // 
            this.sxwfStatusColumn.Visible = true;
            this.sxwfStatusColumn.VisibleIndex = 1;
            // 
            // sxwfDateColumn
            // 
            this.sxwfDateColumn.Visible = true;
            this.sxwfDateColumn.VisibleIndex = 2;
            // 
            // sxwfRemarkColumn
            // 
            this.sxwfRemarkColumn.Visible = true;
            this.sxwfRemarkColumn.VisibleIndex = 3;
            // 
            // sxwfOperatorColumn
            // 
            this.sxwfOperatorColumn.ColumnEdit = this.sxwfEditButton;
            this.sxwfOperatorColumn.Visible = true;
            this.sxwfOperatorColumn.VisibleIndex = 4;
            // 
            // sxwfEditButton
            // 
            this.sxwfEditButton.AutoHeight = false;
            this.sxwfEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sxwfEditButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickText);
            // 
            // itemStatusColumn
            // 
            this.itemStatusColumn.ColumnEdit = this.itemAttachButton;
            this.itemStatusColumn.Visible = true;
            this.itemStatusColumn.VisibleIndex = 5;
            // 
            // itemAttachButton
            // 
            this.itemAttachButton.AutoHeight = false;
            this.itemAttachButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemAttachButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickDateFormat);
            // 
            // sxwfTypeColumn
            // 
            this.sxwfTypeColumn.Visible = true;
            this.sxwfTypeColumn.VisibleIndex = 6;
            // 
            // sxwfCountColumn
            // 
            this.sxwfCountColumn.Visible = true;
            this.sxwfCountColumn.VisibleIndex = 8;
            // 
            // sxwfAmountColumn
            // 
            this.sxwfAmountColumn.Visible = true;
            this.sxwfAmountColumn.VisibleIndex = 7;
            // 
            // sxwfResultColumn
            // 
            this.sxwfResultColumn.Visible = true;
            this.sxwfResultColumn.VisibleIndex = 9;
            // 
            // sxwfNoteColumn
            // 
            this.sxwfNoteColumn.Visible = true;
            this.sxwfNoteColumn.VisibleIndex = 10;
            // 
            // itemCodeColumn
            // 
            this.itemCodeColumn.ColumnEdit = this.itemViewButton;
            this.itemCodeColumn.Visible = true;
            this.itemCodeColumn.VisibleIndex = 11;
            // 
            // itemViewButton
            // 
            this.itemViewButton.AutoHeight = false;
            this.itemViewButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemViewButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickCode);
            // 
            // itemQuantityColumn
            // 
            this.itemQuantityColumn.ColumnEdit = this.itemDeleteButton;
            this.itemQuantityColumn.Visible = true;
            this.itemQuantityColumn.VisibleIndex = 12;
            // 
            // itemDeleteButton
            // 
            this.itemDeleteButton.AutoHeight = false;
            this.itemDeleteButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemDeleteButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickValue);
            // 
            // itemNameColumn
            // 
            this.itemNameColumn.ColumnEdit = this.itemEditButton;
            this.itemNameColumn.Visible = true;
            this.itemNameColumn.VisibleIndex = 13;
            // 
            // itemEditButton
            // 
            this.itemEditButton.AutoHeight = false;
            this.itemEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemEditButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickCodeOrNew);
            // 
            // itemUnitColumn
            // 
            this.itemUnitColumn.ColumnEdit = this.itemPrintButton;
            this.itemUnitColumn.Visible = true;
            this.itemUnitColumn.VisibleIndex = 14;
            // 
            // itemPrintButton
            // 
            this.itemPrintButton.AutoHeight = false;
            this.itemPrintButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemPrintButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickValueAgain);
            // 
            // itemRemarkColumn
            // 
            this.itemRemarkColumn.ColumnEdit = this.itemHistoryButton;
            this.itemRemarkColumn.Visible = true;
            this.itemRemarkColumn.VisibleIndex = 15;
            // 
            // itemHistoryButton
            // 
            this.itemHistoryButton.AutoHeight = false;
            this.itemHistoryButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemHistoryButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickCodeSimple);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(270, 6);
            this.refreshButton.Size = new System.Drawing.Size(45, 23);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.Click += new System.EventHandler(this.SaveProducts);
            // 
            // resultLabel
            // 
            this.resultLabel.Location = new System.Drawing.Point(7, 9);
            this.resultLabel.Size = new System.Drawing.Size(60, 17);
            this.resultLabel.TabIndex = 0;
            // 
            // productSelectCombo
            // 
            this.productSelectCombo.Location = new System.Drawing.Point(152, 7);
            this.productSelectCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productSelectCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.productSelectCombo.Size = new System.Drawing.Size(100, 20);
            this.productSelectCombo.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.gridControl);
            this.bottomPanel.Controls.Add(this.deleteButton);
            this.bottomPanel.Controls.Add(this.addButton);
            this.bottomPanel.Controls.Add(this.productHintLabel);
            this.bottomPanel.Location = new System.Drawing.Point(3, 308);
            this.bottomPanel.Size = new System.Drawing.Size(978, 123);
            this.bottomPanel.TabIndex = 120;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(170, 9);
            this.cancelButton.Size = new System.Drawing.Size(44, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Click += new System.EventHandler(this.DeleteEntryClick);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(5, 40);
            this.gridControl.MainView = this.gridView;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.productEditButton,
            this.productDeleteButton,
            this.productViewButton,
            this.productPrintButton});
            this.gridControl.Size = new System.Drawing.Size(951, 75);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.productCodeColumn,
            this.productNameColumn});
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // productNameColumn
            // 
            this.productNameColumn.Visible = true;
            this.productNameColumn.VisibleIndex = 0;
            // 
            // productEditButton
            // 
            this.productEditButton.AutoHeight = false;
            this.productEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // productDeleteButton
            // 
            this.productDeleteButton.AutoHeight = false;
            this.productDeleteButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // productViewButton
            // 
            this.productViewButton.AutoHeight = false;
            this.productViewButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // productPrintButton
            // 
            this.productPrintButton.AutoHeight = false;
            this.productPrintButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(220, 9);
            this.deleteButton.Size = new System.Drawing.Size(96, 23);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Click += new System.EventHandler(this.ResetEntriesClick);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(119, 9);
            this.addButton.Size = new System.Drawing.Size(45, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Click += new System.EventHandler(this.AddEntryClick);
            // 
            // productHintLabel
            // 
            this.productHintLabel.Location = new System.Drawing.Point(7, 9);
            this.productHintLabel.Size = new System.Drawing.Size(90, 17);
            this.productHintLabel.TabIndex = 0;
            // 
            // DataEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 627);
            this.Controls.Add(this.detailScrollPanel);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusRepository)).EndInit();
            this.detailScrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productCheckedCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sxwfEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttachButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHistoryButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSelectCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productViewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productPrintButton)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
