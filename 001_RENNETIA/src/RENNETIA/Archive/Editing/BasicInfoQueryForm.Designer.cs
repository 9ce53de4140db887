using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
namespace RENNETIA.Archive.Editing
{
    public partial class BasicInfoQueryForm : DevExpress.XtraEditors.XtraForm
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicInfoQueryForm));
            this.scrollContainer = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
            this.lblGridHint = new DevExpress.XtraEditors.LabelControl();
            this.btnAddCheckObject = new DevExpress.XtraEditors.SimpleButton();
            this.ProductGrid = new DevExpress.XtraGrid.GridControl();
            this.ProductGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDeleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoViewButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSelectButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoAttachButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAttach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPrintButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDetailButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoRemoveButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblFooter = new DevExpress.XtraEditors.LabelControl();
            this.cmbSearchItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlRemark = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dteExpire = new DevExpress.XtraEditors.DateEdit();
            this.lblCheckItems = new DevExpress.XtraEditors.LabelControl();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.cmbCheckItems = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbOrigin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrigin = new DevExpress.XtraEditors.LabelControl();
            this.lblProductType = new DevExpress.XtraEditors.LabelControl();
            this.txtSpec = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cmbProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.cmbCheckStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.codeEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblBatchNo = new DevExpress.XtraEditors.LabelControl();
            this.beCheckObject = new DevExpress.XtraEditors.ButtonEdit();
            this.lblExpire = new DevExpress.XtraEditors.LabelControl();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.memoNote = new DevExpress.XtraEditors.MemoEdit();
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.lblFilterType = new DevExpress.XtraEditors.LabelControl();
            this.cmbFilterItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.checkObjectGrid = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colCheckItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblGridTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.cmbScope = new DevExpress.XtraEditors.ComboBoxEdit();
            this.scrollContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoViewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSelectButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoAttachButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDetailButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRemoveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRemark)).BeginInit();
            this.pnlRemark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpire.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCheckItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCheckStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCheckObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScope.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // scrollContainer
            //
            this.scrollContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollContainer.Controls.Add(this.pnlGrid);
            this.scrollContainer.Controls.Add(this.pnlRemark);
            this.scrollContainer.Controls.Add(this.pnlFilter);
            this.scrollContainer.Location = new System.Drawing.Point(5, 62);
            this.scrollContainer.Name = "scrollContainer";
            this.scrollContainer.Size = new System.Drawing.Size(1000, 620);
            this.scrollContainer.TabIndex = 0;
            //
            // pnlGrid
            //
            this.pnlGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGrid.Controls.Add(this.lblGridHint);
            this.pnlGrid.Controls.Add(this.btnAddCheckObject);
            this.pnlGrid.Controls.Add(this.ProductGrid);
            this.pnlGrid.Controls.Add(this.btnClose);
            this.pnlGrid.Controls.Add(this.lblFooter);
            this.pnlGrid.Controls.Add(this.cmbSearchItem);
            this.pnlGrid.Location = new System.Drawing.Point(0, 120);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(977, 136);
            this.pnlGrid.TabIndex = 1;
            //
            // lblGridHint
            //
            this.lblGridHint.Location = new System.Drawing.Point(98, 10);
            this.lblGridHint.Name = "lblGridHint";
            this.lblGridHint.Size = new System.Drawing.Size(48, 14);
            this.lblGridHint.TabIndex = 5;
            this.lblGridHint.Text = (string)GetFactoryItem(21620);
            //
            // btnAddCheckObject
            //
            this.btnAddCheckObject.Location = new System.Drawing.Point(321, 6);
            this.btnAddCheckObject.Name = "btnAddCheckObject";
            this.btnAddCheckObject.Size = new System.Drawing.Size(44, 23);
            this.btnAddCheckObject.TabIndex = 2;
            this.btnAddCheckObject.Text = (string)GetFactoryItem(20512);
            this.btnAddCheckObject.Click += new System.EventHandler(this.DeleteProduct);
            //
            // ProductGrid
            //
            this.ProductGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ProductGrid.Location = new System.Drawing.Point(8, 30);
            this.ProductGrid.MainView = this.ProductGridView;
            this.ProductGrid.Name = "ProductGrid";
            this.ProductGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoDeleteButton,
            this.repoSelectButton,
            this.repoAttachButton,
            this.repoDetailButton,
            this.repoRemoveButton,
            this.repoPrintButton,
            this.repoViewButton});
            this.ProductGrid.Size = new System.Drawing.Size(964, 79);
            this.ProductGrid.TabIndex = 3;
            this.ProductGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProductGridView});
            //
            // ProductGridView
            //
            this.ProductGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckNo,
            this.colCheckName,
            this.colCheckResult,
            this.colCheckDate,
            this.colCheckOperator,
            this.colCheckRemark,
            this.colAction,
            this.colView,
            this.colEdit,
            this.colSeq,
            this.colCode,
            this.colUnit,
            this.colCount,
            this.colSelect,
            this.colAttach,
            this.colPrint,
            this.colDetail});
            this.ProductGridView.GridControl = this.ProductGrid;
            this.ProductGridView.Name = "ProductGridView";
            this.ProductGridView.OptionsBehavior.Editable = false;
            this.ProductGridView.OptionsCustomization.AllowColumnMoving = false;
            this.ProductGridView.OptionsCustomization.AllowFilter = false;
            this.ProductGridView.OptionsCustomization.AllowGroup = false;
            this.ProductGridView.OptionsCustomization.AllowSort = false;
            this.ProductGridView.OptionsMenu.EnableColumnMenu = false;
            this.ProductGridView.OptionsMenu.EnableFooterMenu = false;
            this.ProductGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.ProductGridView.OptionsView.ShowGroupPanel = false;
            //
            // colCheckNo
            //
            this.colCheckNo.Caption = "收费员";
            this.colCheckNo.FieldName = "msinstaffNameOfAmnt";
            this.colCheckNo.Name = "colCheckNo";
            //
            // colCheckName
            //
            this.colCheckName.Caption = "利息";
            this.colCheckName.FieldName = "tgglx";
            this.colCheckName.Name = "colCheckName";
            this.colCheckName.Visible = true;
            this.colCheckName.VisibleIndex = 0;
            //
            // colCheckResult
            //
            this.colCheckResult.Caption = (string)GetFactoryItem(21790);
            this.colCheckResult.FieldName = (string)GetFactoryItem(21810);
            this.colCheckResult.Name = "colCheckResult";
            this.colCheckResult.Visible = true;
            this.colCheckResult.VisibleIndex = 1;
            //
            // colCheckDate
            //
            this.colCheckDate.Caption = "状态";
            this.colCheckDate.FieldName = "FSTATUS";
            this.colCheckDate.Name = "colCheckDate";
            this.colCheckDate.Visible = true;
            this.colCheckDate.VisibleIndex = 2;
            //
            // colCheckOperator
            //
            this.colCheckOperator.Caption = "生效期";
            this.colCheckOperator.FieldName = "tggensxq";
            this.colCheckOperator.Name = "colCheckOperator";
            this.colCheckOperator.Visible = true;
            this.colCheckOperator.VisibleIndex = 3;
            //
            // colCheckRemark
            //
            this.colCheckRemark.Caption = "详情";
            this.colCheckRemark.ColumnEdit = this.repoDeleteButton;
            this.colCheckRemark.FieldName = "gridColumn14";
            this.colCheckRemark.Name = "colCheckRemark";
            this.colCheckRemark.Visible = true;
            this.colCheckRemark.VisibleIndex = 4;
            //
            // repoDeleteButton
            //
            this.repoDeleteButton.AutoHeight = false;
            this.repoDeleteButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoDeleteButton.Name = "repoDeleteButton";
            this.repoDeleteButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickGgxhValue);
            //
            // colAction
            //
            this.colAction.Caption = "住房面积";
            this.colAction.ColumnEdit = this.repoViewButton;
            this.colAction.FieldName = "zifm";
            this.colAction.Name = "colAction";
            this.colAction.Visible = true;
            this.colAction.VisibleIndex = 5;
            //
            // repoViewButton
            //
            this.repoViewButton.AutoHeight = false;
            this.repoViewButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoViewButton.Name = "repoViewButton";
            this.repoViewButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickDateValue);
            //
            // colView
            //
            this.colView.Caption = "实收金额";
            this.colView.FieldName = "msdebitbalanceAmt";
            this.colView.Name = "colView";
            this.colView.Visible = true;
            this.colView.VisibleIndex = 6;
            //
            // colEdit
            //
            this.colEdit.Caption = (string)GetFactoryItem(8662);
            this.colEdit.FieldName = (string)GetFactoryItem(22170);
            this.colEdit.Name = "colEdit";
            this.colEdit.Visible = true;
            this.colEdit.VisibleIndex = 8;
            //
            // colSeq
            //
            this.colSeq.Caption = "领证日期";
            this.colSeq.FieldName = "FabouttheplacedateTime";
            this.colSeq.Name = "colSeq";
            this.colSeq.Visible = true;
            this.colSeq.VisibleIndex = 7;
            //
            // colCode
            //
            this.colCode.Caption = "文件信息";
            this.colCode.FieldName = "tggensjwjxx";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 9;
            //
            // colUnit
            //
            this.colUnit.Caption = "行政区";
            this.colUnit.FieldName = "tgglxqx";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 10;
            //
            // colCount
            //
            this.colCount.Caption = "领取人证件类型";
            this.colCount.ColumnEdit = this.repoSelectButton;
            this.colCount.FieldName = "Fcardtype";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 11;
            //
            // repoSelectButton
            //
            this.repoSelectButton.AutoHeight = false;
            this.repoSelectButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoSelectButton.Name = "repoSelectButton";
            this.repoSelectButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickSldwValue);
            //
            // colSelect
            //
            this.colSelect.Caption = "金额";
            this.colSelect.ColumnEdit = this.repoAttachButton;
            this.colSelect.FieldName = "tggens";
            this.colSelect.Name = "colSelect";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 13;
            //
            // repoAttachButton
            //
            this.repoAttachButton.AutoHeight = false;
            this.repoAttachButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoAttachButton.Name = "repoAttachButton";
            this.repoAttachButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectSldwValue);
            //
            // colAttach
            //
            this.colAttach.Caption = (string)GetFactoryItem(22474);
            this.colAttach.ColumnEdit = this.repoPrintButton;
            this.colAttach.FieldName = (string)GetFactoryItem(22486);
            this.colAttach.Name = "colAttach";
            this.colAttach.Visible = true;
            this.colAttach.VisibleIndex = 15;
            //
            // repoPrintButton
            //
            this.repoPrintButton.AutoHeight = false;
            this.repoPrintButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoPrintButton.Name = "repoPrintButton";
            this.repoPrintButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ChooseSldwValue);
            //
            // colPrint
            //
            this.colPrint.Caption = "发证日期";
            this.colPrint.ColumnEdit = this.repoDetailButton;
            this.colPrint.FieldName = "Fdatimeofoperation";
            this.colPrint.Name = "colPrint";
            this.colPrint.Visible = true;
            this.colPrint.VisibleIndex = 12;
            //
            // repoDetailButton
            //
            this.repoDetailButton.AutoHeight = false;
            this.repoDetailButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoDetailButton.Name = "repoDetailButton";
            this.repoDetailButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickXsjgValue);
            //
            // colDetail
            //
            this.colDetail.Caption = "抵押权人";
            this.colDetail.ColumnEdit = this.repoRemoveButton;
            this.colDetail.FieldName = "amortgageagee";
            this.colDetail.Name = "colDetail";
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 14;
            //
            // repoRemoveButton
            //
            this.repoRemoveButton.AutoHeight = false;
            this.repoRemoveButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoRemoveButton.Name = "repoRemoveButton";
            this.repoRemoveButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectXsjgValue);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(270, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(45, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = (string)GetFactoryItem(21078);
            this.btnClose.Click += new System.EventHandler(this.EditProducts);
            //
            // lblFooter
            //
            this.lblFooter.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFooter.Location = new System.Drawing.Point(7, 9);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(60, 17);
            this.lblFooter.TabIndex = 0;
            this.lblFooter.Text = "基本信息";
            //
            // cmbSearchItem
            //
            this.cmbSearchItem.Location = new System.Drawing.Point(152, 7);
            this.cmbSearchItem.Name = "cmbSearchItem";
            this.cmbSearchItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSearchItem.Properties.Items.AddRange(new object[] {
            GetFactoryItem(22912),
            GetFactoryItem(1720),
            GetFactoryItem(1762),
            GetFactoryItem(1804)});
            this.cmbSearchItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSearchItem.Size = new System.Drawing.Size(100, 20);
            this.cmbSearchItem.TabIndex = 0;
            //
            // pnlRemark
            //
            this.pnlRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRemark.Controls.Add(this.cmbScope);
            this.pnlRemark.Controls.Add(this.btnSave);
            this.pnlRemark.Controls.Add(this.btnCancel);
            this.pnlRemark.Controls.Add(this.dteExpire);
            this.pnlRemark.Controls.Add(this.lblCheckItems);
            this.pnlRemark.Controls.Add(this.cmbUnit);
            this.pnlRemark.Controls.Add(this.lblSearch);
            this.pnlRemark.Controls.Add(this.cmbCheckItems);
            this.pnlRemark.Controls.Add(this.cmbOrigin);
            this.pnlRemark.Controls.Add(this.lblOrigin);
            this.pnlRemark.Controls.Add(this.lblProductType);
            this.pnlRemark.Controls.Add(this.txtSpec);
            this.pnlRemark.Controls.Add(this.lblStatus);
            this.pnlRemark.Controls.Add(this.cmbProductType);
            this.pnlRemark.Controls.Add(this.txtRemark);
            this.pnlRemark.Controls.Add(this.cmbCheckStatus);
            this.pnlRemark.Controls.Add(this.codeEdit);
            this.pnlRemark.Controls.Add(this.lblBatchNo);
            this.pnlRemark.Controls.Add(this.beCheckObject);
            this.pnlRemark.Controls.Add(this.lblExpire);
            this.pnlRemark.Controls.Add(this.dteEnd);
            this.pnlRemark.Controls.Add(this.lblProductName);
            this.pnlRemark.Controls.Add(this.dteStart);
            this.pnlRemark.Controls.Add(this.lblUnit);
            this.pnlRemark.Controls.Add(this.cmbCategory);
            this.pnlRemark.Controls.Add(this.lblNote);
            this.pnlRemark.Controls.Add(this.lblTo);
            this.pnlRemark.Controls.Add(this.lblDate);
            this.pnlRemark.Controls.Add(this.lblOperator);
            this.pnlRemark.Controls.Add(this.lblSpec);
            this.pnlRemark.Controls.Add(this.memoNote);
            this.pnlRemark.Location = new System.Drawing.Point(0, 262);
            this.pnlRemark.Name = "pnlRemark";
            this.pnlRemark.Size = new System.Drawing.Size(977, 338);
            this.pnlRemark.TabIndex = 1;
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(697, 235);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 23);
            this.btnSave.TabIndex = 53;
            this.btnSave.Text = (string)GetFactoryItem(22994);
            this.btnSave.Click += new System.EventHandler(this.ViewRemark);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(697, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(46, 23);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = (string)GetFactoryItem(23016);
            this.btnCancel.Click += new System.EventHandler(this.EditRemark);
            //
            // dteExpire
            //
            this.dteExpire.EditValue = null;
            this.dteExpire.Location = new System.Drawing.Point(487, 91);
            this.dteExpire.Name = "dteExpire";
            this.dteExpire.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteExpire.Properties.Appearance.Options.UseFont = true;
            this.dteExpire.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteExpire.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteExpire.Properties.DisplayFormat.FormatString = (string)GetFactoryItem(21004);
            this.dteExpire.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteExpire.Properties.Mask.EditMask = "";
            this.dteExpire.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dteExpire.Size = new System.Drawing.Size(206, 24);
            this.dteExpire.TabIndex = 9;
            //
            // lblCheckItems
            //
            this.lblCheckItems.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckItems.Location = new System.Drawing.Point(425, 120);
            this.lblCheckItems.Name = "lblCheckItems";
            this.lblCheckItems.Size = new System.Drawing.Size(56, 17);
            this.lblCheckItems.TabIndex = 52;
            this.lblCheckItems.Text = "联系电话";
            //
            // cmbUnit
            //
            this.cmbUnit.Location = new System.Drawing.Point(172, 35);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUnit.Properties.Appearance.Options.UseFont = true;
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.Items.AddRange(new object[] {
            GetFactoryItem(23082),
            GetFactoryItem(23090),
            GetFactoryItem(23096),
            GetFactoryItem(23102),
            GetFactoryItem(23110),
            GetFactoryItem(23118),
            GetFactoryItem(23126),
            GetFactoryItem(23136)});
            this.cmbUnit.Size = new System.Drawing.Size(206, 24);
            this.cmbUnit.TabIndex = 1;
            //
            // lblSearch
            //
            this.lblSearch.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(82, 9);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(84, 17);
            this.lblSearch.TabIndex = 14;
            this.lblSearch.Text = (string)GetFactoryItem(23178);
            //
            // cmbCheckItems
            //
            this.cmbCheckItems.Location = new System.Drawing.Point(487, 117);
            this.cmbCheckItems.Name = "cmbCheckItems";
            this.cmbCheckItems.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCheckItems.Properties.Appearance.Options.UseFont = true;
            this.cmbCheckItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCheckItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCheckItems.Size = new System.Drawing.Size(206, 24);
            this.cmbCheckItems.TabIndex = 12;
            //
            // cmbOrigin
            //
            this.cmbOrigin.Location = new System.Drawing.Point(172, 119);
            this.cmbOrigin.Name = "cmbOrigin";
            this.cmbOrigin.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOrigin.Properties.Appearance.Options.UseFont = true;
            this.cmbOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrigin.Size = new System.Drawing.Size(206, 24);
            this.cmbOrigin.TabIndex = 5;
            //
            // lblOrigin
            //
            this.lblOrigin.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigin.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblOrigin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOrigin.Location = new System.Drawing.Point(76, 121);
            this.lblOrigin.Name = "lblOrigin";
            this.lblOrigin.Size = new System.Drawing.Size(90, 17);
            this.lblOrigin.TabIndex = 8;
            this.lblOrigin.Text = (string)GetFactoryItem(23256);
            this.lblOrigin.Click += new System.EventHandler(this.ChooseSelectItem);
            //
            // lblProductType
            //
            this.lblProductType.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductType.Location = new System.Drawing.Point(112, 95);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(56, 17);
            this.lblProductType.TabIndex = 8;
            this.lblProductType.Text = (string)GetFactoryItem(26444);
            //
            // txtSpec
            //
            this.txtSpec.Location = new System.Drawing.Point(172, 7);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpec.Properties.Appearance.Options.UseFont = true;
            this.txtSpec.Size = new System.Drawing.Size(206, 24);
            this.txtSpec.TabIndex = 0;
            //
            // lblStatus
            //
            this.lblStatus.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(138, 65);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(28, 17);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "房地址";
            //
            // cmbProductType
            //
            this.cmbProductType.Location = new System.Drawing.Point(172, 63);
            this.cmbProductType.Name = "cmbProductType";
            this.cmbProductType.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductType.Properties.Appearance.Options.UseFont = true;
            this.cmbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductType.Properties.Items.AddRange(new object[] {
            GetFactoryItem(23378),
            GetFactoryItem(23390),
            GetFactoryItem(23402),
            GetFactoryItem(23414),
            GetFactoryItem(23426),
            GetFactoryItem(23438)});
            this.cmbProductType.Size = new System.Drawing.Size(100, 24);
            this.cmbProductType.TabIndex = 3;
            //
            // txtRemark
            //
            this.txtRemark.Location = new System.Drawing.Point(172, 293);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(521, 24);
            this.txtRemark.TabIndex = 13;
            //
            // cmbCheckStatus
            //
            this.cmbCheckStatus.Location = new System.Drawing.Point(278, 63);
            this.cmbCheckStatus.Name = "cmbCheckStatus";
            this.cmbCheckStatus.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCheckStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbCheckStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCheckStatus.Properties.Items.AddRange(new object[] {
            GetFactoryItem(23478), GetFactoryItem(23484), GetFactoryItem(23490), GetFactoryItem(23496), GetFactoryItem(23502),
            GetFactoryItem(23508), GetFactoryItem(23514), GetFactoryItem(23520), GetFactoryItem(23526), GetFactoryItem(23532),
            GetFactoryItem(23540), GetFactoryItem(23548), GetFactoryItem(23556), GetFactoryItem(23564), GetFactoryItem(23572),
            GetFactoryItem(23580), GetFactoryItem(23588), GetFactoryItem(23596), GetFactoryItem(23604), GetFactoryItem(23612),
            GetFactoryItem(23620), GetFactoryItem(23628), GetFactoryItem(23636), GetFactoryItem(23644), GetFactoryItem(23652),
            GetFactoryItem(23660), GetFactoryItem(23668), GetFactoryItem(23676), GetFactoryItem(23684), GetFactoryItem(23692),
            GetFactoryItem(23700), GetFactoryItem(23708), GetFactoryItem(23716), GetFactoryItem(23724), GetFactoryItem(23732),
            GetFactoryItem(23740), GetFactoryItem(23748), GetFactoryItem(23756), GetFactoryItem(23764), GetFactoryItem(23772),
            GetFactoryItem(23780), GetFactoryItem(23788), GetFactoryItem(23796), GetFactoryItem(23804), GetFactoryItem(23812),
            GetFactoryItem(23820), GetFactoryItem(23828), GetFactoryItem(23836), GetFactoryItem(23844), GetFactoryItem(23852),
            GetFactoryItem(23860), GetFactoryItem(23868), GetFactoryItem(23876), GetFactoryItem(23884), GetFactoryItem(23892),
            GetFactoryItem(23900), GetFactoryItem(23908), GetFactoryItem(23916), GetFactoryItem(23924), GetFactoryItem(23932),
            GetFactoryItem(23940), GetFactoryItem(23948), GetFactoryItem(23956), GetFactoryItem(23964), GetFactoryItem(23972),
            GetFactoryItem(23980), GetFactoryItem(23988), GetFactoryItem(23996), GetFactoryItem(24004), GetFactoryItem(24012),
            GetFactoryItem(24020), GetFactoryItem(24028), GetFactoryItem(24036), GetFactoryItem(24044), GetFactoryItem(24052),
            GetFactoryItem(24060), GetFactoryItem(24068), GetFactoryItem(24076), GetFactoryItem(24084), GetFactoryItem(24092),
            GetFactoryItem(24100), GetFactoryItem(24108), GetFactoryItem(24116), GetFactoryItem(24124), GetFactoryItem(24132),
            GetFactoryItem(24140), GetFactoryItem(24148), GetFactoryItem(24156), GetFactoryItem(24164), GetFactoryItem(24172),
            GetFactoryItem(24180), GetFactoryItem(24188), GetFactoryItem(24196), GetFactoryItem(24204), GetFactoryItem(24212),
            GetFactoryItem(24220), GetFactoryItem(24228), GetFactoryItem(24236), GetFactoryItem(24244), GetFactoryItem(24252),
            GetFactoryItem(24262), GetFactoryItem(24272), GetFactoryItem(24282), GetFactoryItem(24292), GetFactoryItem(24302),
            GetFactoryItem(24312), GetFactoryItem(24322), GetFactoryItem(24332), GetFactoryItem(24342), GetFactoryItem(24352),
            GetFactoryItem(24362), GetFactoryItem(24372), GetFactoryItem(24382), GetFactoryItem(24392), GetFactoryItem(24402),
            GetFactoryItem(24412), GetFactoryItem(24422), GetFactoryItem(24432), GetFactoryItem(24442), GetFactoryItem(24452),
            GetFactoryItem(24462), GetFactoryItem(24472), GetFactoryItem(24482), GetFactoryItem(24492), GetFactoryItem(24502),
            GetFactoryItem(24512), GetFactoryItem(24522), GetFactoryItem(24532), GetFactoryItem(24542), GetFactoryItem(24552),
            GetFactoryItem(24562), GetFactoryItem(24572), GetFactoryItem(24582), GetFactoryItem(24592), GetFactoryItem(24602),
            GetFactoryItem(24612), GetFactoryItem(24622), GetFactoryItem(24632), GetFactoryItem(24642), GetFactoryItem(24652),
            GetFactoryItem(24662), GetFactoryItem(24672), GetFactoryItem(24682), GetFactoryItem(24692), GetFactoryItem(24702),
            GetFactoryItem(24712), GetFactoryItem(24722), GetFactoryItem(24732), GetFactoryItem(24742), GetFactoryItem(24752),
            GetFactoryItem(24762), GetFactoryItem(24772), GetFactoryItem(24782), GetFactoryItem(24792), GetFactoryItem(24802),
            GetFactoryItem(24812), GetFactoryItem(24822), GetFactoryItem(24832), GetFactoryItem(24842), GetFactoryItem(24852),
            GetFactoryItem(24862), GetFactoryItem(24872), GetFactoryItem(24882), GetFactoryItem(24892), GetFactoryItem(24902),
            GetFactoryItem(24912), GetFactoryItem(24922), GetFactoryItem(24932), GetFactoryItem(24942), GetFactoryItem(24952),
            GetFactoryItem(24962), GetFactoryItem(24972), GetFactoryItem(24982), GetFactoryItem(24992), GetFactoryItem(25002),
            GetFactoryItem(25012), GetFactoryItem(25022), GetFactoryItem(25032), GetFactoryItem(25042), GetFactoryItem(25052),
            GetFactoryItem(25062), GetFactoryItem(25072), GetFactoryItem(25082), GetFactoryItem(25092), GetFactoryItem(25102),
            GetFactoryItem(25112), GetFactoryItem(25122), GetFactoryItem(25132), GetFactoryItem(25142), GetFactoryItem(25152),
            GetFactoryItem(25162), GetFactoryItem(25172), GetFactoryItem(25182), GetFactoryItem(25192), GetFactoryItem(25202),
            GetFactoryItem(25212), GetFactoryItem(25222), GetFactoryItem(25232), GetFactoryItem(25242), GetFactoryItem(25252)});
            this.cmbCheckStatus.Size = new System.Drawing.Size(100, 24);
            this.cmbCheckStatus.TabIndex = 4;
            //
            // codeEdit
            //
            this.codeEdit.Location = new System.Drawing.Point(172, 175);
            this.codeEdit.Name = "codeEdit";
            this.codeEdit.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeEdit.Properties.Appearance.Options.UseFont = true;
            this.codeEdit.Size = new System.Drawing.Size(521, 24);
            this.codeEdit.TabIndex = 11;
            this.codeEdit.EditValueChanged += new System.EventHandler(this.RefreshCodeText);
            //
            // lblBatchNo
            //
            this.lblBatchNo.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchNo.Location = new System.Drawing.Point(424, 10);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(56, 17);
            this.lblBatchNo.TabIndex = 17;
            this.lblBatchNo.Text = "条码编号";
            //
            // beCheckObject
            //
            this.beCheckObject.Location = new System.Drawing.Point(172, 147);
            this.beCheckObject.Name = "beCheckObject";
            this.beCheckObject.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beCheckObject.Properties.Appearance.Options.UseFont = true;
            this.beCheckObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCheckObject.Size = new System.Drawing.Size(521, 24);
            this.beCheckObject.TabIndex = 10;
            this.beCheckObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickButtonPressed);
            //
            // lblExpire
            //
            this.lblExpire.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpire.Location = new System.Drawing.Point(82, 37);
            this.lblExpire.Name = "lblExpire";
            this.lblExpire.Size = new System.Drawing.Size(84, 17);
            this.lblExpire.TabIndex = 14;
            this.lblExpire.Text = (string)GetFactoryItem(25346);
            //
            // dteEnd
            //
            this.dteEnd.EditValue = null;
            this.dteEnd.Location = new System.Drawing.Point(487, 62);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEnd.Properties.Appearance.Options.UseFont = true;
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEnd.Properties.DisplayFormat.FormatString = (string)GetFactoryItem(21004);
            this.dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEnd.Properties.Mask.EditMask = "";
            this.dteEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dteEnd.Size = new System.Drawing.Size(206, 24);
            this.dteEnd.TabIndex = 7;
            //
            // lblProductName
            //
            this.lblProductName.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.Location = new System.Drawing.Point(424, 38);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(56, 17);
            this.lblProductName.TabIndex = 9;
            this.lblProductName.Text = (string)GetFactoryItem(25420);
            //
            // dteStart
            //
            this.dteStart.EditValue = null;
            this.dteStart.Location = new System.Drawing.Point(487, 34);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteStart.Properties.Appearance.Options.UseFont = true;
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteStart.Properties.DisplayFormat.FormatString = (string)GetFactoryItem(21004);
            this.dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteStart.Properties.Mask.EditMask = "";
            this.dteStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dteStart.Size = new System.Drawing.Size(206, 24);
            this.dteStart.TabIndex = 8;
            //
            // lblUnit
            //
            this.lblUnit.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(138, 149);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(28, 17);
            this.lblUnit.TabIndex = 19;
            this.lblUnit.Text = "地 段";
            //
            // cmbCategory
            //
            this.cmbCategory.Location = new System.Drawing.Point(487, 6);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.Properties.Appearance.Options.UseFont = true;
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Properties.Items.AddRange(new object[] {
            GetFactoryItem(25516),
            GetFactoryItem(25528),
            GetFactoryItem(25540),
            GetFactoryItem(25552),
            GetFactoryItem(25564),
            GetFactoryItem(25580),
            GetFactoryItem(25592),
            GetFactoryItem(25604)});
            this.cmbCategory.Size = new System.Drawing.Size(206, 24);
            this.cmbCategory.TabIndex = 6;
            //
            // lblNote
            //
            this.lblNote.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(110, 203);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(56, 17);
            this.lblNote.TabIndex = 28;
            this.lblNote.Text = (string)GetFactoryItem(25654);
            //
            // lblTo
            //
            this.lblTo.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(424, 65);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(56, 17);
            this.lblTo.TabIndex = 13;
            this.lblTo.Text = (string)GetFactoryItem(20788);
            //
            // lblDate
            //
            this.lblDate.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(138, 295);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(28, 17);
            this.lblDate.TabIndex = 28;
            this.lblDate.Text = (string)GetFactoryItem(25730);
            //
            // lblOperator
            //
            this.lblOperator.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperator.Location = new System.Drawing.Point(110, 178);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(56, 17);
            this.lblOperator.TabIndex = 20;
            this.lblOperator.Text = (string)GetFactoryItem(20650);
            //
            // lblSpec
            //
            this.lblSpec.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpec.Location = new System.Drawing.Point(424, 93);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(56, 17);
            this.lblSpec.TabIndex = 13;
            this.lblSpec.Text = (string)GetFactoryItem(20836);
            //
            // memoNote
            //
            this.memoNote.Location = new System.Drawing.Point(172, 203);
            this.memoNote.Name = "memoNote";
            this.memoNote.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoNote.Properties.Appearance.Options.UseFont = true;
            this.memoNote.Size = new System.Drawing.Size(521, 84);
            this.memoNote.TabIndex = 13;
            this.memoNote.UseOptimizedRendering = true;
            //
            // pnlFilter
            //
            this.pnlFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilter.Controls.Add(this.lblFilterType);
            this.pnlFilter.Controls.Add(this.cmbFilterItem);
            this.pnlFilter.Controls.Add(this.btnConfirm);
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.checkObjectGrid);
            this.pnlFilter.Controls.Add(this.lblGridTitle);
            this.pnlFilter.Controls.Add(this.btnExport);
            this.pnlFilter.Location = new System.Drawing.Point(0, 1);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(977, 113);
            this.pnlFilter.TabIndex = 0;
            //
            // lblFilterType
            //
            this.lblFilterType.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterType.Location = new System.Drawing.Point(80, 11);
            this.lblFilterType.Name = "lblFilterType";
            this.lblFilterType.Size = new System.Drawing.Size(70, 17);
            this.lblFilterType.TabIndex = 1;
            this.lblFilterType.Text = (string)GetFactoryItem(25816);
            //
            // cmbFilterItem
            //
            this.cmbFilterItem.EditValue = GetFactoryItem(21440);
            this.cmbFilterItem.Location = new System.Drawing.Point(156, 8);
            this.cmbFilterItem.Name = "cmbFilterItem";
            this.cmbFilterItem.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilterItem.Properties.Appearance.Options.UseFont = true;
            this.cmbFilterItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilterItem.Properties.Items.AddRange(new object[] {
            GetFactoryItem(21440),
            GetFactoryItem(21460)});
            this.cmbFilterItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFilterItem.Size = new System.Drawing.Size(116, 24);
            this.cmbFilterItem.TabIndex = 0;
            this.cmbFilterItem.SelectedIndexChanged += new System.EventHandler(this.OnFormLoad);
            //
            // btnConfirm
            //
            this.btnConfirm.Location = new System.Drawing.Point(380, 6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(45, 27);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = (string)GetFactoryItem(25872);
            this.btnConfirm.Click += new System.EventHandler(this.EditCheckObject);
            //
            // btnReset
            //
            this.btnReset.Location = new System.Drawing.Point(329, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(45, 27);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = (string)GetFactoryItem(20512);
            this.btnReset.Click += new System.EventHandler(this.ClearForm);
            //
            // checkObjectGrid
            //
            this.checkObjectGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkObjectGrid.Location = new System.Drawing.Point(7, 39);
            this.checkObjectGrid.MainView = this.gridViewMain;
            this.checkObjectGrid.Name = "checkObjectGrid";
            this.checkObjectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoStatus,
            this.repoUnit});
            this.checkObjectGrid.Size = new System.Drawing.Size(965, 69);
            this.checkObjectGrid.TabIndex = 3;
            this.checkObjectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            //
            // gridViewMain
            //
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colObjectName,
            this.colBatchNo,
            this.colCheckItem,
            this.colQuantity,
            this.colBatch,
            this.colOperator,
            this.colRemark});
            this.gridViewMain.GridControl = this.checkObjectGrid;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.ReadOnly = true;
            this.gridViewMain.OptionsCustomization.AllowFilter = false;
            this.gridViewMain.OptionsCustomization.AllowGroup = false;
            this.gridViewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            //
            // colIndex
            //
            this.colIndex.Caption = "msinstaffNameOfAmnt";
            this.colIndex.FieldName = "msinstaffNameOfAmnt";
            this.colIndex.Name = "colIndex";
            //
            // colObjectName
            //
            this.colObjectName.Caption = "房地地址";
            this.colObjectName.FieldName = "pfwz";
            this.colObjectName.Name = "colObjectName";
            this.colObjectName.Visible = true;
            this.colObjectName.VisibleIndex = 0;
            //
            // colBatchNo
            //
            this.colBatchNo.Caption = "抵押系统内编号";
            this.colBatchNo.ColumnEdit = this.repoUnit;
            this.colBatchNo.FieldName = "tggensxtnbh";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 1;
            //
            // repoUnit
            //
            this.repoUnit.AutoHeight = false;
            this.repoUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoUnit.Items.AddRange(new object[] {
            "是",
            "否"});
            this.repoUnit.Name = "repoUnit";
            //
            // colCheckItem
            //
            this.colCheckItem.Caption = (string)GetFactoryItem(26112);
            this.colCheckItem.ColumnEdit = this.repoStatus;
            this.colCheckItem.FieldName = (string)GetFactoryItem(26120);
            this.colCheckItem.Name = "colCheckItem";
            this.colCheckItem.Visible = true;
            this.colCheckItem.VisibleIndex = 2;
            //
            // repoStatus
            //
            this.repoStatus.AutoHeight = false;
            this.repoStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoStatus.Items.AddRange(new object[] {
            GetFactoryItem(23596), GetFactoryItem(23604), GetFactoryItem(23612), GetFactoryItem(23620), GetFactoryItem(23628),
            GetFactoryItem(23636), GetFactoryItem(23644), GetFactoryItem(23652), GetFactoryItem(23660), GetFactoryItem(23668),
            GetFactoryItem(23676), GetFactoryItem(23684), GetFactoryItem(23692), GetFactoryItem(23700), GetFactoryItem(23708),
            GetFactoryItem(23716), GetFactoryItem(23724), GetFactoryItem(23732), GetFactoryItem(23740), GetFactoryItem(23748),
            GetFactoryItem(23756), GetFactoryItem(23764), GetFactoryItem(23772), GetFactoryItem(23780), GetFactoryItem(23788),
            GetFactoryItem(23796), GetFactoryItem(23804), GetFactoryItem(23812), GetFactoryItem(23820), GetFactoryItem(23828),
            GetFactoryItem(23836), GetFactoryItem(23844), GetFactoryItem(23852), GetFactoryItem(23860), GetFactoryItem(23868),
            GetFactoryItem(23876), GetFactoryItem(23884), GetFactoryItem(23892), GetFactoryItem(23900), GetFactoryItem(23908),
            GetFactoryItem(23916), GetFactoryItem(23924), GetFactoryItem(23932), GetFactoryItem(23940), GetFactoryItem(23948),
            GetFactoryItem(23956), GetFactoryItem(23964), GetFactoryItem(23972), GetFactoryItem(23980), GetFactoryItem(23988),
            GetFactoryItem(23996), GetFactoryItem(24004), GetFactoryItem(24012), GetFactoryItem(24020), GetFactoryItem(24028),
            GetFactoryItem(24036), GetFactoryItem(24044), GetFactoryItem(24052), GetFactoryItem(24060), GetFactoryItem(24068),
            GetFactoryItem(24076), GetFactoryItem(24084), GetFactoryItem(24092)});
            this.repoStatus.Name = "repoStatus";
            //
            // colQuantity
            //
            this.colQuantity.Caption = (string)GetFactoryItem(26190);
            this.colQuantity.FieldName = (string)GetFactoryItem(26214);
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            //
            // colBatch
            //
            this.colBatch.Caption = "发证编号";
            this.colBatch.FieldName = "Fcertificateno";
            this.colBatch.Name = "colBatch";
            this.colBatch.Visible = true;
            this.colBatch.VisibleIndex = 4;
            //
            // colOperator
            //
            this.colOperator.Caption = "文件信息";
            this.colOperator.FieldName = "tggensjwjxx";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 5;
            //
            // colRemark
            //
            this.colRemark.Caption = (string)GetFactoryItem(26284);
            this.colRemark.FieldName = (string)GetFactoryItem(26296);
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            //
            // lblGridTitle
            //
            this.lblGridTitle.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(22804), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGridTitle.Location = new System.Drawing.Point(6, 9);
            this.lblGridTitle.Name = "lblGridTitle";
            this.lblGridTitle.Size = new System.Drawing.Size(45, 17);
            this.lblGridTitle.TabIndex = 0;
            this.lblGridTitle.Text = (string)GetFactoryItem(20690);
            //
            // btnExport
            //
            this.btnExport.Location = new System.Drawing.Point(278, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(45, 27);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = (string)GetFactoryItem(21078);
            this.btnExport.Click += new System.EventHandler(this.AddCheckObject);
            //
            // btnSearch
            //
            this.btnSearch.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject((string)GetFactoryItem(22924))));
            this.btnSearch.Location = new System.Drawing.Point(25, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 40);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = (string)GetFactoryItem(22972);
            this.btnSearch.Click += new System.EventHandler(this.SaveRecord);
            //
            // pnlTop
            //
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Location = new System.Drawing.Point(5, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 53);
            this.pnlTop.TabIndex = 1;
            //
            // cmbScope
            //
            this.cmbScope.Location = new System.Drawing.Point(172, 91);
            this.cmbScope.Name = "cmbScope";
            this.cmbScope.Properties.Appearance.Font = new System.Drawing.Font((string)GetFactoryItem(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbScope.Properties.Appearance.Options.UseFont = true;
            this.cmbScope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScope.Properties.Items.AddRange(new object[] {
            GetFactoryItem(26504),
            GetFactoryItem(22912),
            GetFactoryItem(1720),
            GetFactoryItem(1762),
            GetFactoryItem(1804),
            GetFactoryItem(26520),
            GetFactoryItem(26528),
            GetFactoryItem(26536),
            GetFactoryItem(26544)});
            this.cmbScope.Size = new System.Drawing.Size(206, 24);
            this.cmbScope.TabIndex = 55;
            //
            // BasicInfoQueryForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 694);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.scrollContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BasicInfoQueryForm";
            this.Text = "不动产登记";
            this.Load += new System.EventHandler(this.BindControls);
            this.scrollContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoViewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSelectButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoAttachButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDetailButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRemoveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRemark)).EndInit();
            this.pnlRemark.ResumeLayout(false);
            this.pnlRemark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpire.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCheckItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCheckStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCheckObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbScope.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
