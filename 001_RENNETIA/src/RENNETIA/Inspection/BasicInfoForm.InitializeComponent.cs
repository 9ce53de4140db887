/*
 * Builds the form's nested panels, three grids and their editors, and wires their click and load
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENNETIA.Inspection
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Setup sits between BeginInit/SuspendLayout and the matching EndInit/ResumeLayout calls,
        /// so layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicInfoForm));
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.memoPanel = new DevExpress.XtraEditors.PanelControl();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.topTitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.attachButton = new DevExpress.XtraEditors.SimpleButton();
            this.bottomLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.selectCheckButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkGrid = new DevExpress.XtraGrid.GridControl();
            this.checkGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.personRepositoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.detailColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deptRepositoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.checkGridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkLabel = new DevExpress.XtraEditors.LabelControl();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.detailScrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.resultCheckedComboBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.deptLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkedItemsEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.remarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.inspectionDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateEditor = new DevExpress.XtraEditors.DateEdit();
            this.detailLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.statusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gradeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gradeLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerPanel = new DevExpress.XtraEditors.PanelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.productGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.productColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ownerColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ownerColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ownerColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ownerColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ownerColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.reloadButton = new DevExpress.XtraEditors.SimpleButton();
            this.ownerLabel = new DevExpress.XtraEditors.LabelControl();
            this.ownerComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this.noteePanel = new DevExpress.XtraEditors.PanelControl();
            this.actionPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoPanel)).BeginInit();
            this.memoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personRepositoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptRepositoryComboBox)).BeginInit();
            this.detailScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultCheckedComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedItemsEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteePanel)).BeginInit();
            this.noteePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionPanel)).BeginInit();
            this.actionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject((string)LookupByIndex(22924))));
            this.saveButton.Location = new System.Drawing.Point(27, 5);
            this.saveButton.Name = (string)LookupByIndex(22954);
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = (string)LookupByIndex(22972);
            this.saveButton.Click += new System.EventHandler(this.OnSaveClicked);
            // 
            // memoPanel
            // 
            this.memoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoPanel.Controls.Add(this.printButton);
            this.memoPanel.Controls.Add(this.exportButton);
            this.memoPanel.Controls.Add(this.memoEdit);
            this.memoPanel.Controls.Add(this.topTitleLabel);
            this.memoPanel.Location = new System.Drawing.Point(1, 440);
            this.memoPanel.Name = (string)LookupByIndex(31576);
            this.memoPanel.Size = new System.Drawing.Size(961, 119);
            this.memoPanel.TabIndex = 10;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(132, 5);
            this.printButton.Name = (string)LookupByIndex(22980);
            this.printButton.Size = new System.Drawing.Size(46, 23);
            this.printButton.TabIndex = 2;
            this.printButton.Text = (string)LookupByIndex(22994);
            this.printButton.Click += new System.EventHandler(this.ViewRemark);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(80, 5);
            this.exportButton.Name = (string)LookupByIndex(23002);
            this.exportButton.Size = new System.Drawing.Size(46, 23);
            this.exportButton.TabIndex = 2;
            this.exportButton.Text = (string)LookupByIndex(23016);
            this.exportButton.Click += new System.EventHandler(this.SelectRemark);
            // 
            // memoEdit
            // 
            this.memoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit.Location = new System.Drawing.Point(7, 33);
            this.memoEdit.Name = (string)LookupByIndex(25768);
            this.memoEdit.Size = new System.Drawing.Size(948, 80);
            this.memoEdit.TabIndex = 1;
            this.memoEdit.UseOptimizedRendering = true;
            // 
            // topTitleLabel
            // 
            this.topTitleLabel.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topTitleLabel.Location = new System.Drawing.Point(7, 6);
            this.topTitleLabel.Name = (string)LookupByIndex(5194);
            this.topTitleLabel.Size = new System.Drawing.Size(60, 17);
            this.topTitleLabel.TabIndex = 0;
            this.topTitleLabel.Text = (string)LookupByIndex(25654);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomPanel.Controls.Add(this.attachButton);
            this.bottomPanel.Controls.Add(this.bottomLabel);
            this.bottomPanel.Controls.Add(this.checkTypeComboBox);
            this.bottomPanel.Controls.Add(this.selectCheckButton);
            this.bottomPanel.Controls.Add(this.checkGrid);
            this.bottomPanel.Controls.Add(this.checkLabel);
            this.bottomPanel.Controls.Add(this.addButton);
            this.bottomPanel.Location = new System.Drawing.Point(1, 69);
            this.bottomPanel.Name = (string)LookupByIndex(25786);
            this.bottomPanel.Size = new System.Drawing.Size(961, 95);
            this.bottomPanel.TabIndex = 11;
            // 
            // attachButton
            // 
            this.attachButton.Location = new System.Drawing.Point(386, 7);
            this.attachButton.Name = (string)LookupByIndex(25854);
            this.attachButton.Size = new System.Drawing.Size(44, 23);
            this.attachButton.TabIndex = 11;
            this.attachButton.Text = (string)LookupByIndex(25872);
            this.attachButton.Click += new System.EventHandler(this.EditCheckObjectClick);
            // 
            // bottomLabel
            // 
            this.bottomLabel.Location = new System.Drawing.Point(80, 11);
            this.bottomLabel.Name = (string)LookupByIndex(5152);
            this.bottomLabel.Size = new System.Drawing.Size(60, 14);
            this.bottomLabel.TabIndex = 9;
            this.bottomLabel.Text = (string)LookupByIndex(25816);
            // 
            // checkTypeComboBox
            // 
            this.checkTypeComboBox.EditValue = LookupByIndex(21440);
            this.checkTypeComboBox.Location = new System.Drawing.Point(146, 8);
            this.checkTypeComboBox.Name = (string)LookupByIndex(25830);
            this.checkTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkTypeComboBox.Properties.Items.AddRange(new object[] {
            LookupByIndex(21440),
            LookupByIndex(21460)});
            this.checkTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.checkTypeComboBox.Size = new System.Drawing.Size(116, 20);
            this.checkTypeComboBox.TabIndex = 10;
            this.checkTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDetailsShown);
            // 
            // selectCheckButton
            // 
            this.selectCheckButton.Location = new System.Drawing.Point(336, 7);
            this.selectCheckButton.Name = (string)LookupByIndex(25880);
            this.selectCheckButton.Size = new System.Drawing.Size(44, 23);
            this.selectCheckButton.TabIndex = 4;
            this.selectCheckButton.Text = (string)LookupByIndex(20512);
            this.selectCheckButton.Click += new System.EventHandler(this.ClearBindings);
            // 
            // checkGrid
            // 
            this.checkGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGrid.Location = new System.Drawing.Point(7, 39);
            this.checkGrid.MainView = this.checkGridView;
            this.checkGrid.Name = (string)LookupByIndex(25918);
            this.checkGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deptRepositoryComboBox,
            this.personRepositoryComboBox});
            this.checkGrid.Size = new System.Drawing.Size(949, 56);
            this.checkGrid.TabIndex = 8;
            this.checkGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.checkGridView});
            // 
            // checkGridView
            // 
            this.checkGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkGridColumn1,
            this.checkGridColumn2,
            this.checkGridColumn4,
            this.checkGridColumn3,
            this.checkGridColumn5,
            this.detailColumn1,
            this.detailColumn2,
            this.checkGridColumn6});
            this.checkGridView.GridControl = this.checkGrid;
            this.checkGridView.Name = (string)LookupByIndex(25950);
            this.checkGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.checkGridView.OptionsCustomization.AllowFilter = false;
            this.checkGridView.OptionsCustomization.AllowGroup = false;
            this.checkGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.checkGridView.OptionsMenu.EnableColumnMenu = false;
            this.checkGridView.OptionsMenu.EnableFooterMenu = false;
            this.checkGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.checkGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.checkGridView.OptionsView.ShowGroupPanel = false;
            // 
            // checkGridColumn1
            // 
            this.checkGridColumn1.Caption = (string)LookupByIndex(9114);
            this.checkGridColumn1.FieldName = (string)LookupByIndex(9114);
            this.checkGridColumn1.Name = (string)LookupByIndex(21722);
            // 
            // checkGridColumn2
            // 
            this.checkGridColumn2.Caption = (string)LookupByIndex(25974);
            this.checkGridColumn2.FieldName = (string)LookupByIndex(25994);
            this.checkGridColumn2.Name = (string)LookupByIndex(26010);
            this.checkGridColumn2.Visible = true;
            this.checkGridColumn2.VisibleIndex = 0;
            // 
            // checkGridColumn4
            // 
            this.checkGridColumn4.Caption = (string)LookupByIndex(26190);
            this.checkGridColumn4.FieldName = (string)LookupByIndex(26214);
            this.checkGridColumn4.Name = (string)LookupByIndex(31606);
            this.checkGridColumn4.Visible = true;
            this.checkGridColumn4.VisibleIndex = 1;
            // 
            // checkGridColumn3
            // 
            this.checkGridColumn3.Caption = (string)LookupByIndex(8654);
            this.checkGridColumn3.FieldName = (string)LookupByIndex(26246);
            this.checkGridColumn3.Name = (string)LookupByIndex(31624);
            this.checkGridColumn3.Visible = true;
            this.checkGridColumn3.VisibleIndex = 2;
            // 
            // checkGridColumn5
            // 
            this.checkGridColumn5.Caption = (string)LookupByIndex(8638);
            this.checkGridColumn5.FieldName = (string)LookupByIndex(22214);
            this.checkGridColumn5.Name = (string)LookupByIndex(26272);
            this.checkGridColumn5.Visible = true;
            this.checkGridColumn5.VisibleIndex = 3;
            // 
            // detailColumn1
            // 
            this.detailColumn1.Caption = (string)LookupByIndex(8620);
            this.detailColumn1.ColumnEdit = this.personRepositoryComboBox;
            this.detailColumn1.FieldName = (string)LookupByIndex(26030);
            this.detailColumn1.Name = (string)LookupByIndex(26038);
            this.detailColumn1.Visible = true;
            this.detailColumn1.VisibleIndex = 4;
            // 
            // personRepositoryComboBox
            // 
            this.personRepositoryComboBox.AutoHeight = false;
            this.personRepositoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.personRepositoryComboBox.Items.AddRange(new object[] {
            LookupByIndex(26050),
            LookupByIndex(26056)});
            this.personRepositoryComboBox.Name = (string)LookupByIndex(26062);
            // 
            // detailColumn2
            // 
            this.detailColumn2.Caption = (string)LookupByIndex(26112);
            this.detailColumn2.ColumnEdit = this.deptRepositoryComboBox;
            this.detailColumn2.FieldName = (string)LookupByIndex(26120);
            this.detailColumn2.Name = (string)LookupByIndex(26128);
            this.detailColumn2.Visible = true;
            this.detailColumn2.VisibleIndex = 5;
            // 
            // deptRepositoryComboBox
            // 
            this.deptRepositoryComboBox.AutoHeight = false;
            this.deptRepositoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deptRepositoryComboBox.Items.AddRange(new object[] {
            LookupByIndex(23596),
            LookupByIndex(23604),
            LookupByIndex(23612),
            LookupByIndex(23620),
            LookupByIndex(23628),
            LookupByIndex(23636),
            LookupByIndex(23644),
            LookupByIndex(23652),
            LookupByIndex(23660),
            LookupByIndex(23668),
            LookupByIndex(23676),
            LookupByIndex(23684),
            LookupByIndex(23692),
            LookupByIndex(23700),
            LookupByIndex(23708),
            LookupByIndex(23716),
            LookupByIndex(23724),
            LookupByIndex(23732),
            LookupByIndex(23740),
            LookupByIndex(23748),
            LookupByIndex(23756),
            LookupByIndex(23764),
            LookupByIndex(23772),
            LookupByIndex(23780),
            LookupByIndex(23788),
            LookupByIndex(23796),
            LookupByIndex(23804),
            LookupByIndex(23812),
            LookupByIndex(23820),
            LookupByIndex(23828),
            LookupByIndex(23836),
            LookupByIndex(23844),
            LookupByIndex(23852),
            LookupByIndex(23860),
            LookupByIndex(23868),
            LookupByIndex(23876),
            LookupByIndex(23884),
            LookupByIndex(23892),
            LookupByIndex(23900),
            LookupByIndex(23908),
            LookupByIndex(23916),
            LookupByIndex(23924),
            LookupByIndex(23932),
            LookupByIndex(23940),
            LookupByIndex(23948),
            LookupByIndex(23956),
            LookupByIndex(23964),
            LookupByIndex(23972),
            LookupByIndex(23980),
            LookupByIndex(23988),
            LookupByIndex(23996),
            LookupByIndex(24004),
            LookupByIndex(24012),
            LookupByIndex(24020),
            LookupByIndex(24028),
            LookupByIndex(24036),
            LookupByIndex(24044),
            LookupByIndex(24052),
            LookupByIndex(24060),
            LookupByIndex(24068),
            LookupByIndex(24076),
            LookupByIndex(24084),
            LookupByIndex(24092)});
            this.deptRepositoryComboBox.Name = (string)LookupByIndex(26140);
            // 
            // checkGridColumn6
            // 
            this.checkGridColumn6.Caption = (string)LookupByIndex(26284);
            this.checkGridColumn6.FieldName = (string)LookupByIndex(26296);
            this.checkGridColumn6.Name = (string)LookupByIndex(26306);
            this.checkGridColumn6.Visible = true;
            this.checkGridColumn6.VisibleIndex = 6;
            // 
            // checkLabel
            // 
            this.checkLabel.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkLabel.Location = new System.Drawing.Point(6, 9);
            this.checkLabel.Name = (string)LookupByIndex(5892);
            this.checkLabel.Size = new System.Drawing.Size(45, 17);
            this.checkLabel.TabIndex = 2;
            this.checkLabel.Text = (string)LookupByIndex(20690);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(285, 7);
            this.addButton.Name = (string)LookupByIndex(26350);
            this.addButton.Size = new System.Drawing.Size(45, 23);
            this.addButton.TabIndex = 3;
            this.addButton.Text = (string)LookupByIndex(21078);
            this.addButton.Click += new System.EventHandler(this.SelectCheckObject);
            // 
            // detailScrollPanel
            // 
            this.detailScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.detailScrollPanel.Controls.Add(this.actionPanel);
            this.detailScrollPanel.Controls.Add(this.footerPanel);
            this.detailScrollPanel.Controls.Add(this.filterPanel);
            this.detailScrollPanel.Controls.Add(this.memoPanel);
            this.detailScrollPanel.Controls.Add(this.bottomPanel);
            this.detailScrollPanel.Location = new System.Drawing.Point(2, 59);
            this.detailScrollPanel.Name = (string)LookupByIndex(21510);
            this.detailScrollPanel.Size = new System.Drawing.Size(966, 565);
            this.detailScrollPanel.TabIndex = 14;
            // 
            // resultCheckedComboBox
            // 
            this.resultCheckedComboBox.Location = new System.Drawing.Point(331, 36);
            this.resultCheckedComboBox.Name = (string)LookupByIndex(23194);
            this.resultCheckedComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultCheckedComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.resultCheckedComboBox.Size = new System.Drawing.Size(186, 20);
            this.resultCheckedComboBox.TabIndex = 118;
            // 
            // deptLabel
            // 
            this.deptLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.deptLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deptLabel.Location = new System.Drawing.Point(15, 38);
            this.deptLabel.Name = (string)LookupByIndex(31670);
            this.deptLabel.Size = new System.Drawing.Size(48, 14);
            this.deptLabel.TabIndex = 122;
            this.deptLabel.Text = (string)LookupByIndex(31688);
            this.deptLabel.Click += new System.EventHandler(this.OnSelectItemClicked);
            // 
            // checkedItemsEditor
            // 
            this.checkedItemsEditor.EditValue = "";
            this.checkedItemsEditor.Location = new System.Drawing.Point(68, 36);
            this.checkedItemsEditor.Name = (string)LookupByIndex(31700);
            this.checkedItemsEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedItemsEditor.Properties.SeparatorChar = '、';
            this.checkedItemsEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.checkedItemsEditor.Size = new System.Drawing.Size(195, 20);
            this.checkedItemsEditor.TabIndex = 121;
            // 
            // remarkTextEdit
            // 
            this.remarkTextEdit.Location = new System.Drawing.Point(331, 5);
            this.remarkTextEdit.Name = (string)LookupByIndex(31718);
            this.remarkTextEdit.Size = new System.Drawing.Size(100, 20);
            this.remarkTextEdit.TabIndex = 112;
            // 
            // inspectionDateLabel
            // 
            this.inspectionDateLabel.Location = new System.Drawing.Point(15, 8);
            this.inspectionDateLabel.Name = (string)LookupByIndex(25738);
            this.inspectionDateLabel.Size = new System.Drawing.Size(48, 14);
            this.inspectionDateLabel.TabIndex = 109;
            this.inspectionDateLabel.Text = (string)LookupByIndex(30200);
            // 
            // dateEditor
            // 
            this.dateEditor.EditValue = null;
            this.dateEditor.Location = new System.Drawing.Point(68, 5);
            this.dateEditor.Name = (string)LookupByIndex(31740);
            this.dateEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditor.Properties.DisplayFormat.FormatString = (string)LookupByIndex(21004);
            this.dateEditor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditor.Size = new System.Drawing.Size(195, 20);
            this.dateEditor.TabIndex = 110;
            // 
            // detailLabel
            // 
            this.detailLabel.Location = new System.Drawing.Point(275, 39);
            this.detailLabel.Name = (string)LookupByIndex(25460);
            this.detailLabel.Size = new System.Drawing.Size(48, 14);
            this.detailLabel.TabIndex = 119;
            this.detailLabel.Text = (string)LookupByIndex(23052);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(295, 8);
            this.dateLabel.Name = (string)LookupByIndex(25390);
            this.dateLabel.Size = new System.Drawing.Size(24, 14);
            this.dateLabel.TabIndex = 111;
            this.dateLabel.Text = (string)LookupByIndex(30172);
            // 
            // dateTypeComboBox
            // 
            this.dateTypeComboBox.Location = new System.Drawing.Point(437, 5);
            this.dateTypeComboBox.Name = (string)LookupByIndex(23064);
            this.dateTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTypeComboBox.Properties.Items.AddRange(new object[] {
            LookupByIndex(23082),
            LookupByIndex(23090),
            LookupByIndex(23096),
            LookupByIndex(23102),
            LookupByIndex(23110),
            LookupByIndex(23118),
            LookupByIndex(23126),
            LookupByIndex(23136)});
            this.dateTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateTypeComboBox.Size = new System.Drawing.Size(80, 20);
            this.dateTypeComboBox.TabIndex = 113;
            // 
            // statusComboBox
            // 
            this.statusComboBox.Location = new System.Drawing.Point(609, 5);
            this.statusComboBox.Name = (string)LookupByIndex(23464);
            this.statusComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusComboBox.Properties.Items.AddRange(new object[] {
            LookupByIndex(23478),
            LookupByIndex(23484),
            LookupByIndex(23490),
            LookupByIndex(23496),
            LookupByIndex(23502),
            LookupByIndex(23508),
            LookupByIndex(23514),
            LookupByIndex(23520),
            LookupByIndex(23526),
            LookupByIndex(23532),
            LookupByIndex(23540),
            LookupByIndex(23548),
            LookupByIndex(23556),
            LookupByIndex(23564),
            LookupByIndex(23572),
            LookupByIndex(23580),
            LookupByIndex(23588),
            LookupByIndex(23596),
            LookupByIndex(23604),
            LookupByIndex(23612),
            LookupByIndex(23620),
            LookupByIndex(23628),
            LookupByIndex(23636),
            LookupByIndex(23644),
            LookupByIndex(23652),
            LookupByIndex(23660),
            LookupByIndex(23668),
            LookupByIndex(23676),
            LookupByIndex(23684),
            LookupByIndex(23692),
            LookupByIndex(23700),
            LookupByIndex(23708),
            LookupByIndex(23716),
            LookupByIndex(23724),
            LookupByIndex(23732),
            LookupByIndex(23740),
            LookupByIndex(23748),
            LookupByIndex(23756),
            LookupByIndex(23764),
            LookupByIndex(23772),
            LookupByIndex(23780),
            LookupByIndex(23788),
            LookupByIndex(23796),
            LookupByIndex(23804),
            LookupByIndex(23812),
            LookupByIndex(23820),
            LookupByIndex(23828),
            LookupByIndex(23836),
            LookupByIndex(23844),
            LookupByIndex(23852),
            LookupByIndex(23860),
            LookupByIndex(23868),
            LookupByIndex(23876),
            LookupByIndex(23884),
            LookupByIndex(23892),
            LookupByIndex(23900),
            LookupByIndex(23908),
            LookupByIndex(23916),
            LookupByIndex(23924),
            LookupByIndex(23932),
            LookupByIndex(23940),
            LookupByIndex(23948),
            LookupByIndex(23956),
            LookupByIndex(23964),
            LookupByIndex(23972),
            LookupByIndex(23980),
            LookupByIndex(23988),
            LookupByIndex(23996),
            LookupByIndex(24004),
            LookupByIndex(24012),
            LookupByIndex(24020),
            LookupByIndex(24028),
            LookupByIndex(24036),
            LookupByIndex(24044),
            LookupByIndex(24052),
            LookupByIndex(24060),
            LookupByIndex(24068),
            LookupByIndex(24076),
            LookupByIndex(24084),
            LookupByIndex(24092),
            LookupByIndex(24100),
            LookupByIndex(24108),
            LookupByIndex(24116),
            LookupByIndex(24124),
            LookupByIndex(24132),
            LookupByIndex(24140),
            LookupByIndex(24148),
            LookupByIndex(24156),
            LookupByIndex(24164),
            LookupByIndex(24172),
            LookupByIndex(24180),
            LookupByIndex(24188),
            LookupByIndex(24196),
            LookupByIndex(24204),
            LookupByIndex(24212),
            LookupByIndex(24220),
            LookupByIndex(24228),
            LookupByIndex(24236),
            LookupByIndex(24244),
            LookupByIndex(24252),
            LookupByIndex(24262),
            LookupByIndex(24272),
            LookupByIndex(24282),
            LookupByIndex(24292),
            LookupByIndex(24302),
            LookupByIndex(24312),
            LookupByIndex(24322),
            LookupByIndex(24332),
            LookupByIndex(24342),
            LookupByIndex(24352),
            LookupByIndex(24362),
            LookupByIndex(24372),
            LookupByIndex(24382),
            LookupByIndex(24392),
            LookupByIndex(24402),
            LookupByIndex(24412),
            LookupByIndex(24422),
            LookupByIndex(24432),
            LookupByIndex(24442),
            LookupByIndex(24452),
            LookupByIndex(24462),
            LookupByIndex(24472),
            LookupByIndex(24482),
            LookupByIndex(24492),
            LookupByIndex(24502),
            LookupByIndex(24512),
            LookupByIndex(24522),
            LookupByIndex(24532),
            LookupByIndex(24542),
            LookupByIndex(24552),
            LookupByIndex(24562),
            LookupByIndex(24572),
            LookupByIndex(24582),
            LookupByIndex(24592),
            LookupByIndex(24602),
            LookupByIndex(24612),
            LookupByIndex(24622),
            LookupByIndex(24632),
            LookupByIndex(24642),
            LookupByIndex(24652),
            LookupByIndex(24662),
            LookupByIndex(24672),
            LookupByIndex(24682),
            LookupByIndex(24692),
            LookupByIndex(24702),
            LookupByIndex(24712),
            LookupByIndex(24722),
            LookupByIndex(24732),
            LookupByIndex(24742),
            LookupByIndex(24752),
            LookupByIndex(24762),
            LookupByIndex(24772),
            LookupByIndex(24782),
            LookupByIndex(24792),
            LookupByIndex(24802),
            LookupByIndex(24812),
            LookupByIndex(24822),
            LookupByIndex(24832),
            LookupByIndex(24842),
            LookupByIndex(24852),
            LookupByIndex(24862),
            LookupByIndex(24872),
            LookupByIndex(24882),
            LookupByIndex(24892),
            LookupByIndex(24902),
            LookupByIndex(24912),
            LookupByIndex(24922),
            LookupByIndex(24932),
            LookupByIndex(24942),
            LookupByIndex(24952),
            LookupByIndex(24962),
            LookupByIndex(24972),
            LookupByIndex(24982),
            LookupByIndex(24992),
            LookupByIndex(25002),
            LookupByIndex(25012),
            LookupByIndex(25022),
            LookupByIndex(25032),
            LookupByIndex(25042),
            LookupByIndex(25052),
            LookupByIndex(25062),
            LookupByIndex(25072),
            LookupByIndex(25082),
            LookupByIndex(25092),
            LookupByIndex(25102),
            LookupByIndex(25112),
            LookupByIndex(25122),
            LookupByIndex(25132),
            LookupByIndex(25142),
            LookupByIndex(25152),
            LookupByIndex(25162),
            LookupByIndex(25172),
            LookupByIndex(25182),
            LookupByIndex(25192),
            LookupByIndex(25202),
            LookupByIndex(25212),
            LookupByIndex(25222),
            LookupByIndex(25232),
            LookupByIndex(25242),
            LookupByIndex(25252)});
            this.statusComboBox.Size = new System.Drawing.Size(80, 20);
            this.statusComboBox.TabIndex = 114;
            // 
            // gradeComboBox
            // 
            this.gradeComboBox.Location = new System.Drawing.Point(523, 5);
            this.gradeComboBox.Name = (string)LookupByIndex(23364);
            this.gradeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gradeComboBox.Properties.Items.AddRange(new object[] {
            LookupByIndex(23378),
            LookupByIndex(23390),
            LookupByIndex(23402),
            LookupByIndex(23414),
            LookupByIndex(23426),
            LookupByIndex(23438)});
            this.gradeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gradeComboBox.Size = new System.Drawing.Size(80, 20);
            this.gradeComboBox.TabIndex = 115;
            // 
            // gradeLabel
            // 
            this.gradeLabel.Location = new System.Drawing.Point(695, 8);
            this.gradeLabel.Name = (string)LookupByIndex(23272);
            this.gradeLabel.Size = new System.Drawing.Size(12, 14);
            this.gradeLabel.TabIndex = 117;
            this.gradeLabel.Text = (string)LookupByIndex(31764);
            // 
            // footerPanel
            // 
            this.footerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.footerPanel.Controls.Add(this.footerLabel);
            this.footerPanel.Controls.Add(this.refreshButton);
            this.footerPanel.Controls.Add(this.productGrid);
            this.footerPanel.Controls.Add(this.reloadButton);
            this.footerPanel.Controls.Add(this.ownerLabel);
            this.footerPanel.Controls.Add(this.ownerComboBox);
            this.footerPanel.Location = new System.Drawing.Point(1, 170);
            this.footerPanel.Name = (string)LookupByIndex(21558);
            this.footerPanel.Size = new System.Drawing.Size(961, 137);
            this.footerPanel.TabIndex = 123;
            // 
            // footerLabel
            // 
            this.footerLabel.Location = new System.Drawing.Point(98, 10);
            this.footerLabel.Name = (string)LookupByIndex(21588);
            this.footerLabel.Size = new System.Drawing.Size(48, 14);
            this.footerLabel.TabIndex = 5;
            this.footerLabel.Text = (string)LookupByIndex(21620);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(321, 6);
            this.refreshButton.Name = (string)LookupByIndex(21632);
            this.refreshButton.Size = new System.Drawing.Size(44, 23);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = (string)LookupByIndex(20512);
            this.refreshButton.Click += new System.EventHandler(this.DeleteProduct);
            // 
            // productGrid
            // 
            this.productGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.productGrid.Location = new System.Drawing.Point(5, 32);
            this.productGrid.MainView = this.productGridView;
            this.productGrid.Name = (string)LookupByIndex(21662);
            this.productGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.productButtonEdit,
            this.ownerButtonEdit1,
            this.ownerButtonEdit2,
            this.ownerButtonEdit3,
            this.ownerButtonEdit4,
            this.ownerButtonEdit6,
            this.ownerButtonEdit5});
            this.productGrid.Size = new System.Drawing.Size(946, 93);
            this.productGrid.TabIndex = 3;
            this.productGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productGridView});
            // 
            // productGridView
            // 
            this.productGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.productColumn1,
            this.productColumn2,
            this.productColumn3,
            this.productColumn4,
            this.productColumn5,
            this.productColumn6,
            this.ownerColumn6,
            this.productColumn7,
            this.productColumn8,
            this.productColumn9,
            this.productColumn10,
            this.productColumn11,
            this.ownerColumn1,
            this.ownerColumn3,
            this.ownerColumn2,
            this.ownerColumn4,
            this.ownerColumn5});
            this.productGridView.GridControl = this.productGrid;
            this.productGridView.Name = (string)LookupByIndex(21688);
            this.productGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.productGridView.OptionsCustomization.AllowColumnMoving = false;
            this.productGridView.OptionsCustomization.AllowFilter = false;
            this.productGridView.OptionsCustomization.AllowGroup = false;
            this.productGridView.OptionsCustomization.AllowSort = false;
            this.productGridView.OptionsMenu.EnableColumnMenu = false;
            this.productGridView.OptionsMenu.EnableFooterMenu = false;
            this.productGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.productGridView.OptionsView.ShowGroupPanel = false;
            // 
            // productColumn1
            // 
            this.productColumn1.Caption = (string)LookupByIndex(21722);
            this.productColumn1.FieldName = (string)LookupByIndex(9114);
            this.productColumn1.Name = (string)LookupByIndex(9114);
            // 
            // productColumn2
            // 
            this.productColumn2.Caption = (string)LookupByIndex(21734);
            this.productColumn2.FieldName = (string)LookupByIndex(21750);
            this.productColumn2.Name = (string)LookupByIndex(21776);
            this.productColumn2.Visible = true;
            this.productColumn2.VisibleIndex = 0;
            // 
            // productColumn3
            // 
            this.productColumn3.Caption = (string)LookupByIndex(21790);
            this.productColumn3.FieldName = (string)LookupByIndex(21810);
            this.productColumn3.Name = (string)LookupByIndex(21822);
            this.productColumn3.Visible = true;
            this.productColumn3.VisibleIndex = 1;
            // 
            // productColumn4
            // 
            this.productColumn4.Caption = (string)LookupByIndex(21840);
            this.productColumn4.FieldName = (string)LookupByIndex(21848);
            this.productColumn4.Name = (string)LookupByIndex(21856);
            this.productColumn4.Visible = true;
            this.productColumn4.VisibleIndex = 2;
            // 
            // productColumn5
            // 
            this.productColumn5.Caption = (string)LookupByIndex(21870);
            this.productColumn5.FieldName = (string)LookupByIndex(21890);
            this.productColumn5.Name = (string)LookupByIndex(21898);
            this.productColumn5.Visible = true;
            this.productColumn5.VisibleIndex = 3;
            // 
            // productColumn6
            // 
            this.productColumn6.Caption = (string)LookupByIndex(21912);
            this.productColumn6.ColumnEdit = this.productButtonEdit;
            this.productColumn6.FieldName = (string)LookupByIndex(21924);
            this.productColumn6.Name = (string)LookupByIndex(21936);
            this.productColumn6.Visible = true;
            this.productColumn6.VisibleIndex = 4;
            // 
            // productButtonEdit
            // 
            this.productButtonEdit.AutoHeight = false;
            this.productButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productButtonEdit.Name = (string)LookupByIndex(21954);
            this.productButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseGgxh);
            // 
            // ownerColumn6
            // 
            this.ownerColumn6.Caption = (string)LookupByIndex(22014);
            this.ownerColumn6.ColumnEdit = this.ownerButtonEdit5;
            this.ownerColumn6.FieldName = (string)LookupByIndex(22030);
            this.ownerColumn6.Name = (string)LookupByIndex(22046);
            this.ownerColumn6.Visible = true;
            this.ownerColumn6.VisibleIndex = 5;
            // 
            // ownerButtonEdit5
            // 
            this.ownerButtonEdit5.AutoHeight = false;
            this.ownerButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerButtonEdit5.Name = (string)LookupByIndex(22066);
            this.ownerButtonEdit5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseScrqph);
            // 
            // productColumn7
            // 
            this.productColumn7.Caption = (string)LookupByIndex(22130);
            this.productColumn7.FieldName = (string)LookupByIndex(22142);
            this.productColumn7.Name = (string)LookupByIndex(22154);
            this.productColumn7.Visible = true;
            this.productColumn7.VisibleIndex = 6;
            // 
            // productColumn8
            // 
            this.productColumn8.Caption = (string)LookupByIndex(8662);
            this.productColumn8.FieldName = (string)LookupByIndex(22170);
            this.productColumn8.Name = (string)LookupByIndex(22178);
            this.productColumn8.Visible = true;
            this.productColumn8.VisibleIndex = 8;
            // 
            // productColumn9
            // 
            this.productColumn9.Caption = (string)LookupByIndex(8686);
            this.productColumn9.FieldName = (string)LookupByIndex(22190);
            this.productColumn9.Name = (string)LookupByIndex(22200);
            this.productColumn9.Visible = true;
            this.productColumn9.VisibleIndex = 7;
            // 
            // productColumn10
            // 
            this.productColumn10.Caption = (string)LookupByIndex(8638);
            this.productColumn10.FieldName = (string)LookupByIndex(22214);
            this.productColumn10.Name = (string)LookupByIndex(22222);
            this.productColumn10.Visible = true;
            this.productColumn10.VisibleIndex = 9;
            // 
            // productColumn11
            // 
            this.productColumn11.Caption = (string)LookupByIndex(8646);
            this.productColumn11.FieldName = (string)LookupByIndex(22242);
            this.productColumn11.Name = (string)LookupByIndex(22250);
            this.productColumn11.Visible = true;
            this.productColumn11.VisibleIndex = 10;
            // 
            // ownerColumn1
            // 
            this.ownerColumn1.Caption = (string)LookupByIndex(22262);
            this.ownerColumn1.ColumnEdit = this.ownerButtonEdit1;
            this.ownerColumn1.FieldName = (string)LookupByIndex(22282);
            this.ownerColumn1.Name = (string)LookupByIndex(22298);
            this.ownerColumn1.Visible = true;
            this.ownerColumn1.VisibleIndex = 11;
            // 
            // ownerButtonEdit1
            // 
            this.ownerButtonEdit1.AutoHeight = false;
            this.ownerButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerButtonEdit1.Name = (string)LookupByIndex(22314);
            this.ownerButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ChooseSldw);
            // 
            // ownerColumn3
            // 
            this.ownerColumn3.Caption = (string)LookupByIndex(22574);
            this.ownerColumn3.ColumnEdit = this.ownerButtonEdit3;
            this.ownerColumn3.FieldName = (string)LookupByIndex(22586);
            this.ownerColumn3.Name = (string)LookupByIndex(22598);
            this.ownerColumn3.Visible = true;
            this.ownerColumn3.VisibleIndex = 12;
            // 
            // ownerButtonEdit3
            // 
            this.ownerButtonEdit3.AutoHeight = false;
            this.ownerButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerButtonEdit3.Name = (string)LookupByIndex(22614);
            this.ownerButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseXsjg);
            // 
            // ownerColumn2
            // 
            this.ownerColumn2.Caption = (string)LookupByIndex(22374);
            this.ownerColumn2.ColumnEdit = this.ownerButtonEdit2;
            this.ownerColumn2.FieldName = (string)LookupByIndex(22386);
            this.ownerColumn2.Name = (string)LookupByIndex(22398);
            this.ownerColumn2.Visible = true;
            this.ownerColumn2.VisibleIndex = 13;
            // 
            // ownerButtonEdit2
            // 
            this.ownerButtonEdit2.AutoHeight = false;
            this.ownerButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerButtonEdit2.Name = (string)LookupByIndex(22414);
            this.ownerButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickSldw);
            // 
            // ownerColumn4
            // 
            this.ownerColumn4.Caption = (string)LookupByIndex(22674);
            this.ownerColumn4.ColumnEdit = this.ownerButtonEdit4;
            this.ownerColumn4.FieldName = (string)LookupByIndex(22686);
            this.ownerColumn4.Name = (string)LookupByIndex(22698);
            this.ownerColumn4.Visible = true;
            this.ownerColumn4.VisibleIndex = 14;
            // 
            // ownerButtonEdit4
            // 
            this.ownerButtonEdit4.AutoHeight = false;
            this.ownerButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerButtonEdit4.Name = (string)LookupByIndex(22714);
            this.ownerButtonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ChooseXsjg);
            // 
            // ownerColumn5
            // 
            this.ownerColumn5.Caption = (string)LookupByIndex(22474);
            this.ownerColumn5.ColumnEdit = this.ownerButtonEdit6;
            this.ownerColumn5.FieldName = (string)LookupByIndex(22486);
            this.ownerColumn5.Name = (string)LookupByIndex(22498);
            this.ownerColumn5.Visible = true;
            this.ownerColumn5.VisibleIndex = 15;
            // 
            // ownerButtonEdit6
            // 
            this.ownerButtonEdit6.AutoHeight = false;
            this.ownerButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerButtonEdit6.Name = (string)LookupByIndex(22514);
            this.ownerButtonEdit6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseSldw);
            // 
            // reloadButton
            // 
            this.reloadButton.Location = new System.Drawing.Point(270, 6);
            this.reloadButton.Name = (string)LookupByIndex(22774);
            this.reloadButton.Size = new System.Drawing.Size(45, 23);
            this.reloadButton.TabIndex = 1;
            this.reloadButton.Text = (string)LookupByIndex(21078);
            this.reloadButton.Click += new System.EventHandler(this.SaveProducts);
            // 
            // ownerLabel
            // 
            this.ownerLabel.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ownerLabel.Location = new System.Drawing.Point(7, 9);
            this.ownerLabel.Name = (string)LookupByIndex(5794);
            this.ownerLabel.Size = new System.Drawing.Size(60, 17);
            this.ownerLabel.TabIndex = 0;
            this.ownerLabel.Text = (string)LookupByIndex(22880);
            // 
            // ownerComboBox
            // 
            this.ownerComboBox.Location = new System.Drawing.Point(152, 7);
            this.ownerComboBox.Name = (string)LookupByIndex(22892);
            this.ownerComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ownerComboBox.Properties.Items.AddRange(new object[] {
            LookupByIndex(22912),
            LookupByIndex(1720),
            LookupByIndex(1762),
            LookupByIndex(1804)});
            this.ownerComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ownerComboBox.Size = new System.Drawing.Size(100, 20);
            this.ownerComboBox.TabIndex = 0;
            // 
            // filterPanel
            // 
            this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.filterPanel.Controls.Add(this.searchButton);
            this.filterPanel.Controls.Add(this.itemGrid);
            this.filterPanel.Controls.Add(this.closeButton);
            this.filterPanel.Controls.Add(this.clearButton);
            this.filterPanel.Controls.Add(this.remarkLabel);
            this.filterPanel.Location = new System.Drawing.Point(1, 313);
            this.filterPanel.Name = (string)LookupByIndex(21114);
            this.filterPanel.Size = new System.Drawing.Size(961, 123);
            this.filterPanel.TabIndex = 120;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(170, 9);
            this.searchButton.Name = (string)LookupByIndex(31770);
            this.searchButton.Size = new System.Drawing.Size(44, 23);
            this.searchButton.TabIndex = 4;
            this.searchButton.Text = (string)LookupByIndex(20512);
            this.searchButton.Click += new System.EventHandler(this.OnDeleteItemClicked);
            // 
            // itemGrid
            // 
            this.itemGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itemGrid.Location = new System.Drawing.Point(5, 40);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = (string)LookupByIndex(31794);
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemButtonEdit1,
            this.itemButtonEdit2,
            this.itemButtonEdit3,
            this.itemButtonEdit4});
            this.itemGrid.Size = new System.Drawing.Size(951, 75);
            this.itemGrid.TabIndex = 3;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemGridColumn1,
            this.itemGridColumn2});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = (string)LookupByIndex(12504);
            this.itemGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.itemGridView.OptionsCustomization.AllowColumnMoving = false;
            this.itemGridView.OptionsCustomization.AllowFilter = false;
            this.itemGridView.OptionsCustomization.AllowGroup = false;
            this.itemGridView.OptionsCustomization.AllowSort = false;
            this.itemGridView.OptionsMenu.EnableColumnMenu = false;
            this.itemGridView.OptionsMenu.EnableFooterMenu = false;
            this.itemGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            // 
            // itemGridColumn1
            // 
            this.itemGridColumn1.Caption = (string)LookupByIndex(21722);
            this.itemGridColumn1.FieldName = (string)LookupByIndex(9114);
            this.itemGridColumn1.Name = (string)LookupByIndex(12262);
            // 
            // itemGridColumn2
            // 
            this.itemGridColumn2.Caption = (string)LookupByIndex(2116);
            this.itemGridColumn2.FieldName = (string)LookupByIndex(12288);
            this.itemGridColumn2.Name = (string)LookupByIndex(31828);
            this.itemGridColumn2.Visible = true;
            this.itemGridColumn2.VisibleIndex = 0;
            // 
            // itemButtonEdit1
            // 
            this.itemButtonEdit1.AutoHeight = false;
            this.itemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemButtonEdit1.Name = (string)LookupByIndex(31844);
            // 
            // itemButtonEdit2
            // 
            this.itemButtonEdit2.AutoHeight = false;
            this.itemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemButtonEdit2.Name = (string)LookupByIndex(31898);
            // 
            // itemButtonEdit3
            // 
            this.itemButtonEdit3.AutoHeight = false;
            this.itemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemButtonEdit3.Name = (string)LookupByIndex(31952);
            // 
            // itemButtonEdit4
            // 
            this.itemButtonEdit4.AutoHeight = false;
            this.itemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemButtonEdit4.Name = (string)LookupByIndex(32006);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(220, 9);
            this.closeButton.Name = (string)LookupByIndex(32060);
            this.closeButton.Size = new System.Drawing.Size(96, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = (string)LookupByIndex(31558);
            this.closeButton.Click += new System.EventHandler(this.OnGenerateItemsClicked);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(119, 9);
            this.clearButton.Name = (string)LookupByIndex(32084);
            this.clearButton.Size = new System.Drawing.Size(45, 23);
            this.clearButton.TabIndex = 1;
            this.clearButton.Text = (string)LookupByIndex(21078);
            this.clearButton.Click += new System.EventHandler(this.OnAddItemClicked);
            // 
            // remarkLabel
            // 
            this.remarkLabel.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.remarkLabel.Location = new System.Drawing.Point(7, 9);
            this.remarkLabel.Name = (string)LookupByIndex(23326);
            this.remarkLabel.Size = new System.Drawing.Size(90, 17);
            this.remarkLabel.TabIndex = 0;
            this.remarkLabel.Text = (string)LookupByIndex(32108);
            // 
            // noteePanel
            // 
            this.noteePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.noteePanel.Controls.Add(this.saveButton);
            this.noteePanel.Location = new System.Drawing.Point(2, 3);
            this.noteePanel.Name = (string)LookupByIndex(26456);
            this.noteePanel.Size = new System.Drawing.Size(962, 53);
            this.noteePanel.TabIndex = 15;
            // 
            // actionPanel
            // 
            this.actionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.actionPanel.Controls.Add(this.resultCheckedComboBox);
            this.actionPanel.Controls.Add(this.dateEditor);
            this.actionPanel.Controls.Add(this.deptLabel);
            this.actionPanel.Controls.Add(this.gradeLabel);
            this.actionPanel.Controls.Add(this.checkedItemsEditor);
            this.actionPanel.Controls.Add(this.gradeComboBox);
            this.actionPanel.Controls.Add(this.remarkTextEdit);
            this.actionPanel.Controls.Add(this.statusComboBox);
            this.actionPanel.Controls.Add(this.inspectionDateLabel);
            this.actionPanel.Controls.Add(this.dateTypeComboBox);
            this.actionPanel.Controls.Add(this.dateLabel);
            this.actionPanel.Controls.Add(this.detailLabel);
            this.actionPanel.Location = new System.Drawing.Point(1, 3);
            this.actionPanel.Name = (string)LookupByIndex(32156);
            this.actionPanel.Size = new System.Drawing.Size(961, 64);
            this.actionPanel.TabIndex = 124;
            // 
            // BasicInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 627);
            this.Controls.Add(this.noteePanel);
            this.Controls.Add(this.detailScrollPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject((string)LookupByIndex(548))));
            this.Name = (string)LookupByIndex(32186);
            this.Text = (string)LookupByIndex(26420);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.memoPanel)).EndInit();
            this.memoPanel.ResumeLayout(false);
            this.memoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personRepositoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptRepositoryComboBox)).EndInit();
            this.detailScrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultCheckedComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedItemsEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerButtonEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteePanel)).EndInit();
            this.noteePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionPanel)).EndInit();
            this.actionPanel.ResumeLayout(false);
            this.actionPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
