namespace App.Check.Doc
{
    partial class CheckDocBindingForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.caseNumberEdit = new DevExpress.XtraEditors.TextEdit();
			this.grpHeader = new DevExpress.XtraEditors.GroupControl();
			this.quantityEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblVerifiedDate = new DevExpress.XtraEditors.LabelControl();
			this.lblHeader = new DevExpress.XtraEditors.LabelControl();
			this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			this.titleEdit = new DevExpress.XtraEditors.TextEdit();
			this.dateEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblProductName = new DevExpress.XtraEditors.LabelControl();
			this.lblProductCode = new DevExpress.XtraEditors.LabelControl();
			this.lblCompany = new DevExpress.XtraEditors.LabelControl();
			this.ownerEdit = new DevExpress.XtraEditors.TextEdit();
			this.addressEdit = new DevExpress.XtraEditors.TextEdit();
			this.phoneEdit = new DevExpress.XtraEditors.TextEdit();
			this.emailEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblUnit = new DevExpress.XtraEditors.LabelControl();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.lblRemark = new DevExpress.XtraEditors.LabelControl();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.lblApprover = new DevExpress.XtraEditors.LabelControl();
			this.remarksEdit = new DevExpress.XtraEditors.TextEdit();
			this.signatureEdit = new DevExpress.XtraEditors.TextEdit();
			this.pageCountEdit = new DevExpress.XtraEditors.TextEdit();
			this.issuerEdit = new DevExpress.XtraEditors.TextEdit();
			this.serialEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
			this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.codeEdit = new DevExpress.XtraEditors.TextEdit();
			this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
			this.pnlActions = new DevExpress.XtraEditors.PanelControl();
			this.commentEdit = new DevExpress.XtraEditors.TextEdit();
			this.txtHumidity = new DevExpress.XtraEditors.TextEdit();
			this.limitEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblTemperature = new DevExpress.XtraEditors.LabelControl();
			this.lblHumidity = new DevExpress.XtraEditors.LabelControl();
			this.lblPressure = new DevExpress.XtraEditors.LabelControl();
			this.grpDetails = new DevExpress.XtraEditors.GroupControl();
			this.endDateEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblCorrective = new DevExpress.XtraEditors.LabelControl();
			this.statusEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblPreventive = new DevExpress.XtraEditors.LabelControl();
			this.amountEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblVerifiedBy = new DevExpress.XtraEditors.LabelControl();
			this.noteEdit = new DevExpress.XtraEditors.TextEdit();
			this.reasonEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblExtra = new DevExpress.XtraEditors.LabelControl();
			this.startDateEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblCheckItem = new DevExpress.XtraEditors.LabelControl();
			this.lblCheckResult = new DevExpress.XtraEditors.LabelControl();
			this.lblCheckDate = new DevExpress.XtraEditors.LabelControl();
			this.lblInspector = new DevExpress.XtraEditors.LabelControl();
			this.lblJudgement = new DevExpress.XtraEditors.LabelControl();
			this.lblFindings = new DevExpress.XtraEditors.LabelControl();
			this.grpFooter = new DevExpress.XtraEditors.GroupControl();
			this.txtFooterRef = new DevExpress.XtraEditors.TextEdit();
			this.lblFooterRef = new DevExpress.XtraEditors.LabelControl();
			this.lblPageNo = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalPages = new DevExpress.XtraEditors.LabelControl();
			this.lblRevision = new DevExpress.XtraEditors.LabelControl();
			this.deptEdit = new DevExpress.XtraEditors.TextEdit();
			this.regionEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblEffectiveDate = new DevExpress.XtraEditors.LabelControl();
			this.lblApprovedOn = new DevExpress.XtraEditors.LabelControl();
			this.lblIssuedBy = new DevExpress.XtraEditors.LabelControl();
			this.txtIssuedBy = new DevExpress.XtraEditors.TextEdit();
			this.countryEdit = new DevExpress.XtraEditors.TextEdit();
			this.cityEdit = new DevExpress.XtraEditors.TextEdit();
			this.stateEdit = new DevExpress.XtraEditors.TextEdit();
			this.grpSignature = new DevExpress.XtraEditors.GroupControl();
			this.categoryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblLine = new DevExpress.XtraEditors.LabelControl();
			this.lblSignature = new DevExpress.XtraEditors.LabelControl();
			this.lblSignDate = new DevExpress.XtraEditors.LabelControl();
			this.lblWitness = new DevExpress.XtraEditors.LabelControl();
			this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
			this.approverEdit = new DevExpress.XtraEditors.TextEdit();
			this.lblDept = new DevExpress.XtraEditors.LabelControl();
			this.lblSection = new DevExpress.XtraEditors.LabelControl();
			this.lblShift = new DevExpress.XtraEditors.LabelControl();
			this.reviewerEdit = new DevExpress.XtraEditors.TextEdit();
			this.checkerEdit = new DevExpress.XtraEditors.TextEdit();
			this.txtShift = new DevExpress.XtraEditors.TextEdit();
			this.keyEdit = new DevExpress.XtraEditors.TextEdit();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.caseNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpHeader)).BeginInit();
			this.grpHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.quantityEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.titleEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ownerEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emailEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.remarksEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.signatureEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pageCountEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.issuerEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serialEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
			this.scrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
			this.pnlActions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.commentEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHumidity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.limitEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDetails)).BeginInit();
			this.grpDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reasonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpFooter)).BeginInit();
			this.grpFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFooterRef.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deptEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regionEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuedBy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.countryEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cityEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSignature)).BeginInit();
			this.grpSignature.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.categoryComboBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.approverEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reviewerEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkerEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShift.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// caseNumberEdit
			// 
			this.caseNumberEdit.Location = new System.Drawing.Point(114, 115);
			this.caseNumberEdit.Name = (string)LookupByIndex(125918);
			this.caseNumberEdit.Size = new System.Drawing.Size(208, 20);
			this.caseNumberEdit.TabIndex = 6;
			// 
			// grpHeader
			// 
			this.grpHeader.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
			this.grpHeader.AppearanceCaption.Options.UseForeColor = true;
			this.grpHeader.Controls.Add(this.quantityEdit);
			this.grpHeader.Controls.Add(this.lblVerifiedDate);
			this.grpHeader.Controls.Add(this.lblHeader);
			this.grpHeader.Controls.Add(this.lblDocNo);
			this.grpHeader.Controls.Add(this.lblTitle);
			this.grpHeader.Controls.Add(this.titleEdit);
			this.grpHeader.Controls.Add(this.dateEdit);
			this.grpHeader.Controls.Add(this.lblProductName);
			this.grpHeader.Controls.Add(this.lblProductCode);
			this.grpHeader.Controls.Add(this.lblCompany);
			this.grpHeader.Controls.Add(this.ownerEdit);
			this.grpHeader.Controls.Add(this.addressEdit);
			this.grpHeader.Controls.Add(this.phoneEdit);
			this.grpHeader.Controls.Add(this.emailEdit);
			this.grpHeader.Location = new System.Drawing.Point(12, 239);
			this.grpHeader.Name = (string)LookupByIndex(125670);
			this.grpHeader.Size = new System.Drawing.Size(744, 147);
			this.grpHeader.TabIndex = 11;
			this.grpHeader.Text = (string)LookupByIndex(127702);
			// 
			// quantityEdit
			// 
			this.quantityEdit.Location = new System.Drawing.Point(114, 115);
			this.quantityEdit.Name = (string)LookupByIndex(125852);
			this.quantityEdit.Size = new System.Drawing.Size(207, 20);
			this.quantityEdit.TabIndex = 6;
			// 
			// lblVerifiedDate
			// 
			this.lblVerifiedDate.Location = new System.Drawing.Point(48, 118);
			this.lblVerifiedDate.Name = (string)LookupByIndex(23272);
			this.lblVerifiedDate.Size = new System.Drawing.Size(60, 14);
			this.lblVerifiedDate.TabIndex = 12;
			this.lblVerifiedDate.Text = (string)LookupByIndex(127718);
			// 
			// lblHeader
			// 
			this.lblHeader.Location = new System.Drawing.Point(385, 64);
			this.lblHeader.Name = (string)LookupByIndex(114450);
			this.lblHeader.Size = new System.Drawing.Size(57, 14);
			this.lblHeader.TabIndex = 2;
			this.lblHeader.Text = (string)LookupByIndex(127732);
			// 
			// lblDocNo
			// 
			this.lblDocNo.Location = new System.Drawing.Point(72, 91);
			this.lblDocNo.Name = (string)LookupByIndex(34502);
			this.lblDocNo.Size = new System.Drawing.Size(36, 14);
			this.lblDocNo.TabIndex = 2;
			this.lblDocNo.Text = (string)LookupByIndex(8686);
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(394, 37);
			this.lblTitle.Name = (string)LookupByIndex(34546);
			this.lblTitle.Size = new System.Drawing.Size(48, 14);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = (string)LookupByIndex(127092);
			// 
			// titleEdit
			// 
			this.titleEdit.Location = new System.Drawing.Point(448, 61);
			this.titleEdit.Name = (string)LookupByIndex(127748);
			this.titleEdit.Size = new System.Drawing.Size(208, 20);
			this.titleEdit.TabIndex = 3;
			// 
			// dateEdit
			// 
			this.dateEdit.Location = new System.Drawing.Point(114, 88);
			this.dateEdit.Name = (string)LookupByIndex(125784);
			this.dateEdit.Size = new System.Drawing.Size(208, 20);
			this.dateEdit.TabIndex = 4;
			// 
			// lblProductName
			// 
			this.lblProductName.Location = new System.Drawing.Point(418, 91);
			this.lblProductName.Name = (string)LookupByIndex(25666);
			this.lblProductName.Size = new System.Drawing.Size(24, 14);
			this.lblProductName.TabIndex = 0;
			this.lblProductName.Text = (string)LookupByIndex(8646);
			// 
			// lblProductCode
			// 
			this.lblProductCode.Location = new System.Drawing.Point(60, 64);
			this.lblProductCode.Name = (string)LookupByIndex(114522);
			this.lblProductCode.Size = new System.Drawing.Size(48, 14);
			this.lblProductCode.TabIndex = 1;
			this.lblProductCode.Text = (string)LookupByIndex(22130);
			// 
			// lblCompany
			// 
			this.lblCompany.Location = new System.Drawing.Point(36, 37);
			this.lblCompany.Name = (string)LookupByIndex(115086);
			this.lblCompany.Size = new System.Drawing.Size(72, 14);
			this.lblCompany.TabIndex = 0;
			this.lblCompany.Text = (string)LookupByIndex(127770);
			// 
			// ownerEdit
			// 
			this.ownerEdit.Location = new System.Drawing.Point(448, 34);
			this.ownerEdit.Name = (string)LookupByIndex(125830);
			this.ownerEdit.Size = new System.Drawing.Size(208, 20);
			this.ownerEdit.TabIndex = 1;
			// 
			// addressEdit
			// 
			this.addressEdit.Location = new System.Drawing.Point(448, 88);
			this.addressEdit.Name = (string)LookupByIndex(127786);
			this.addressEdit.Size = new System.Drawing.Size(208, 20);
			this.addressEdit.TabIndex = 5;
			// 
			// phoneEdit
			// 
			this.phoneEdit.Location = new System.Drawing.Point(114, 61);
			this.phoneEdit.Name = (string)LookupByIndex(125874);
			this.phoneEdit.Size = new System.Drawing.Size(208, 20);
			this.phoneEdit.TabIndex = 2;
			// 
			// emailEdit
			// 
			this.emailEdit.Location = new System.Drawing.Point(114, 34);
			this.emailEdit.Name = (string)LookupByIndex(125896);
			this.emailEdit.Size = new System.Drawing.Size(208, 20);
			this.emailEdit.TabIndex = 0;
			// 
			// lblUnit
			// 
			this.lblUnit.Location = new System.Drawing.Point(410, 62);
			this.lblUnit.Name = (string)LookupByIndex(34406);
			this.lblUnit.Size = new System.Drawing.Size(32, 14);
			this.lblUnit.TabIndex = 6;
			this.lblUnit.Text = (string)LookupByIndex(127808);
			// 
			// btnSearch
			// 
			this.btnSearch.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSearch.Appearance.Options.UseFont = true;
			this.btnSearch.Location = new System.Drawing.Point(484, 601);
			this.btnSearch.Name = (string)LookupByIndex(22954);
			this.btnSearch.Size = new System.Drawing.Size(70, 40);
			this.btnSearch.TabIndex = 0;
			this.btnSearch.Text = (string)LookupByIndex(22972);
			this.btnSearch.Click += new System.EventHandler(this.SaveRecord);
			// 
			// lblRemark
			// 
			this.lblRemark.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblRemark.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(4538), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemark.Location = new System.Drawing.Point(184, 4);
			this.lblRemark.Name = (string)LookupByIndex(23146);
			this.lblRemark.Size = new System.Drawing.Size(464, 35);
			this.lblRemark.TabIndex = 22;
			this.lblRemark.Text = (string)LookupByIndex(2576);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(60, 90);
			this.lblStatus.Name = (string)LookupByIndex(25622);
			this.lblStatus.Size = new System.Drawing.Size(48, 14);
			this.lblStatus.TabIndex = 7;
			this.lblStatus.Text = (string)LookupByIndex(127820);
			// 
			// lblApprover
			// 
			this.lblApprover.Location = new System.Drawing.Point(31, 146);
			this.lblApprover.Name = (string)LookupByIndex(25698);
			this.lblApprover.Size = new System.Drawing.Size(77, 14);
			this.lblApprover.TabIndex = 2;
			this.lblApprover.Text = (string)LookupByIndex(78782);
			// 
			// remarksEdit
			// 
			this.remarksEdit.Location = new System.Drawing.Point(114, 87);
			this.remarksEdit.Name = (string)LookupByIndex(127832);
			this.remarksEdit.Size = new System.Drawing.Size(208, 20);
			this.remarksEdit.TabIndex = 4;
			// 
			// signatureEdit
			// 
			this.signatureEdit.Location = new System.Drawing.Point(114, 59);
			this.signatureEdit.Name = (string)LookupByIndex(126030);
			this.signatureEdit.Size = new System.Drawing.Size(208, 20);
			this.signatureEdit.TabIndex = 2;
			// 
			// pageCountEdit
			// 
			this.pageCountEdit.Location = new System.Drawing.Point(448, 59);
			this.pageCountEdit.Name = (string)LookupByIndex(23450);
			this.pageCountEdit.Size = new System.Drawing.Size(208, 20);
			this.pageCountEdit.TabIndex = 3;
			// 
			// issuerEdit
			// 
			this.issuerEdit.Location = new System.Drawing.Point(448, 143);
			this.issuerEdit.Name = (string)LookupByIndex(116034);
			this.issuerEdit.Size = new System.Drawing.Size(208, 20);
			this.issuerEdit.TabIndex = 9;
			// 
			// serialEdit
			// 
			this.serialEdit.Location = new System.Drawing.Point(114, 143);
			this.serialEdit.Name = (string)LookupByIndex(126104);
			this.serialEdit.Size = new System.Drawing.Size(208, 20);
			this.serialEdit.TabIndex = 8;
			// 
			// lblSupplier
			// 
			this.lblSupplier.Location = new System.Drawing.Point(394, 34);
			this.lblSupplier.Name = (string)LookupByIndex(5794);
			this.lblSupplier.Size = new System.Drawing.Size(48, 14);
			this.lblSupplier.TabIndex = 7;
			this.lblSupplier.Text = (string)LookupByIndex(127850);
			// 
			// txtCustomer
			// 
			this.txtCustomer.Location = new System.Drawing.Point(448, 31);
			this.txtCustomer.Name = (string)LookupByIndex(127862);
			this.txtCustomer.Size = new System.Drawing.Size(208, 20);
			this.txtCustomer.TabIndex = 1;
			// 
			// btnSave
			// 
			this.btnSave.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Appearance.Options.UseFont = true;
			this.btnSave.Location = new System.Drawing.Point(712, 601);
			this.btnSave.Name = (string)LookupByIndex(7882);
			this.btnSave.Size = new System.Drawing.Size(70, 40);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = (string)LookupByIndex(7902);
			this.btnSave.Click += new System.EventHandler(this.CloseForm);
			// 
			// codeEdit
			// 
			this.codeEdit.Location = new System.Drawing.Point(448, 87);
			this.codeEdit.Name = (string)LookupByIndex(127880);
			this.codeEdit.Size = new System.Drawing.Size(208, 20);
			this.codeEdit.TabIndex = 5;
			// 
			// scrollPanel
			// 
			this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.scrollPanel.Controls.Add(this.pnlActions);
			this.scrollPanel.Controls.Add(this.grpDetails);
			this.scrollPanel.Controls.Add(this.grpFooter);
			this.scrollPanel.Controls.Add(this.grpSignature);
			this.scrollPanel.Controls.Add(this.grpHeader);
			this.scrollPanel.Location = new System.Drawing.Point(0, 45);
			this.scrollPanel.Name = (string)LookupByIndex(21510);
			this.scrollPanel.Size = new System.Drawing.Size(857, 519);
			this.scrollPanel.TabIndex = 24;
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.commentEdit);
			this.pnlActions.Controls.Add(this.txtHumidity);
			this.pnlActions.Controls.Add(this.limitEdit);
			this.pnlActions.Controls.Add(this.lblTemperature);
			this.pnlActions.Controls.Add(this.lblHumidity);
			this.pnlActions.Controls.Add(this.lblPressure);
			this.pnlActions.Location = new System.Drawing.Point(12, 392);
			this.pnlActions.Name = (string)LookupByIndex(21114);
			this.pnlActions.Size = new System.Drawing.Size(743, 51);
			this.pnlActions.TabIndex = 13;
			// 
			// commentEdit
			// 
			this.commentEdit.Location = new System.Drawing.Point(614, 14);
			this.commentEdit.Name = (string)LookupByIndex(127894);
			this.commentEdit.Size = new System.Drawing.Size(124, 20);
			this.commentEdit.TabIndex = 2;
			// 
			// txtHumidity
			// 
			this.txtHumidity.Location = new System.Drawing.Point(409, 14);
			this.txtHumidity.Name = (string)LookupByIndex(127914);
			this.txtHumidity.Size = new System.Drawing.Size(126, 20);
			this.txtHumidity.TabIndex = 1;
			// 
			// limitEdit
			// 
			this.limitEdit.Location = new System.Drawing.Point(113, 14);
			this.limitEdit.Name = (string)LookupByIndex(127934);
			this.limitEdit.Size = new System.Drawing.Size(208, 20);
			this.limitEdit.TabIndex = 0;
			// 
			// lblTemperature
			// 
			this.lblTemperature.Location = new System.Drawing.Point(548, 17);
			this.lblTemperature.Name = (string)LookupByIndex(22848);
			this.lblTemperature.Size = new System.Drawing.Size(60, 14);
			this.lblTemperature.TabIndex = 2;
			this.lblTemperature.Text = (string)LookupByIndex(127954);
			// 
			// lblHumidity
			// 
			this.lblHumidity.Location = new System.Drawing.Point(343, 17);
			this.lblHumidity.Name = (string)LookupByIndex(23326);
			this.lblHumidity.Size = new System.Drawing.Size(60, 14);
			this.lblHumidity.TabIndex = 1;
			this.lblHumidity.Text = (string)LookupByIndex(127968);
			// 
			// lblPressure
			// 
			this.lblPressure.Location = new System.Drawing.Point(47, 17);
			this.lblPressure.Name = (string)LookupByIndex(25738);
			this.lblPressure.Size = new System.Drawing.Size(60, 14);
			this.lblPressure.TabIndex = 0;
			this.lblPressure.Text = (string)LookupByIndex(118270);
			// 
			// grpDetails
			// 
			this.grpDetails.Controls.Add(this.endDateEdit);
			this.grpDetails.Controls.Add(this.lblCorrective);
			this.grpDetails.Controls.Add(this.statusEdit);
			this.grpDetails.Controls.Add(this.lblPreventive);
			this.grpDetails.Controls.Add(this.amountEdit);
			this.grpDetails.Controls.Add(this.lblVerifiedBy);
			this.grpDetails.Controls.Add(this.caseNumberEdit);
			this.grpDetails.Controls.Add(this.noteEdit);
			this.grpDetails.Controls.Add(this.codeEdit);
			this.grpDetails.Controls.Add(this.txtCustomer);
			this.grpDetails.Controls.Add(this.remarksEdit);
			this.grpDetails.Controls.Add(this.signatureEdit);
			this.grpDetails.Controls.Add(this.pageCountEdit);
			this.grpDetails.Controls.Add(this.reasonEdit);
			this.grpDetails.Controls.Add(this.issuerEdit);
			this.grpDetails.Controls.Add(this.serialEdit);
			this.grpDetails.Controls.Add(this.lblExtra);
			this.grpDetails.Controls.Add(this.startDateEdit);
			this.grpDetails.Controls.Add(this.lblCheckItem);
			this.grpDetails.Controls.Add(this.lblCheckResult);
			this.grpDetails.Controls.Add(this.lblCheckDate);
			this.grpDetails.Controls.Add(this.lblInspector);
			this.grpDetails.Controls.Add(this.lblJudgement);
			this.grpDetails.Controls.Add(this.lblFindings);
			this.grpDetails.Controls.Add(this.lblSupplier);
			this.grpDetails.Controls.Add(this.lblApprover);
			this.grpDetails.Controls.Add(this.lblStatus);
			this.grpDetails.Controls.Add(this.lblUnit);
			this.grpDetails.Location = new System.Drawing.Point(12, 0);
			this.grpDetails.Name = (string)LookupByIndex(114598);
			this.grpDetails.Size = new System.Drawing.Size(744, 233);
			this.grpDetails.TabIndex = 12;
			this.grpDetails.Text = (string)LookupByIndex(127018);
			// 
			// endDateEdit
			// 
			this.endDateEdit.Location = new System.Drawing.Point(448, 199);
			this.endDateEdit.Name = (string)LookupByIndex(127982);
			this.endDateEdit.Size = new System.Drawing.Size(208, 20);
			this.endDateEdit.TabIndex = 13;
			// 
			// lblCorrective
			// 
			this.lblCorrective.Location = new System.Drawing.Point(394, 202);
			this.lblCorrective.Name = (string)LookupByIndex(21588);
			this.lblCorrective.Size = new System.Drawing.Size(48, 14);
			this.lblCorrective.TabIndex = 16;
			this.lblCorrective.Text = (string)LookupByIndex(128000);
			// 
			// statusEdit
			// 
			this.statusEdit.Location = new System.Drawing.Point(115, 199);
			this.statusEdit.Name = (string)LookupByIndex(106138);
			this.statusEdit.Size = new System.Drawing.Size(208, 20);
			this.statusEdit.TabIndex = 12;
			// 
			// lblPreventive
			// 
			this.lblPreventive.Location = new System.Drawing.Point(61, 201);
			this.lblPreventive.Name = (string)LookupByIndex(115246);
			this.lblPreventive.Size = new System.Drawing.Size(48, 14);
			this.lblPreventive.TabIndex = 14;
			this.lblPreventive.Text = (string)LookupByIndex(106036);
			// 
			// amountEdit
			// 
			this.amountEdit.Location = new System.Drawing.Point(115, 171);
			this.amountEdit.Name = (string)LookupByIndex(128012);
			this.amountEdit.Size = new System.Drawing.Size(208, 20);
			this.amountEdit.TabIndex = 10;
			// 
			// lblVerifiedBy
			// 
			this.lblVerifiedBy.Location = new System.Drawing.Point(36, 174);
			this.lblVerifiedBy.Name = (string)LookupByIndex(25314);
			this.lblVerifiedBy.Size = new System.Drawing.Size(72, 14);
			this.lblVerifiedBy.TabIndex = 12;
			this.lblVerifiedBy.Text = (string)LookupByIndex(117076);
			// 
			// noteEdit
			// 
			this.noteEdit.Location = new System.Drawing.Point(448, 115);
			this.noteEdit.Name = (string)LookupByIndex(125994);
			this.noteEdit.Size = new System.Drawing.Size(208, 20);
			this.noteEdit.TabIndex = 7;
			// 
			// reasonEdit
			// 
			this.reasonEdit.Location = new System.Drawing.Point(448, 172);
			this.reasonEdit.Name = (string)LookupByIndex(116016);
			this.reasonEdit.Size = new System.Drawing.Size(208, 20);
			this.reasonEdit.TabIndex = 11;
			// 
			// lblExtra
			// 
			this.lblExtra.Location = new System.Drawing.Point(394, 175);
			this.lblExtra.Name = (string)LookupByIndex(115130);
			this.lblExtra.Size = new System.Drawing.Size(48, 14);
			this.lblExtra.TabIndex = 5;
			this.lblExtra.Text = (string)LookupByIndex(115966);
			// 
			// startDateEdit
			// 
			this.startDateEdit.Enabled = false;
			this.startDateEdit.Location = new System.Drawing.Point(114, 31);
			this.startDateEdit.Name = (string)LookupByIndex(126162);
			this.startDateEdit.Size = new System.Drawing.Size(208, 20);
			this.startDateEdit.TabIndex = 0;
			// 
			// lblCheckItem
			// 
			this.lblCheckItem.Location = new System.Drawing.Point(394, 146);
			this.lblCheckItem.Name = (string)LookupByIndex(25460);
			this.lblCheckItem.Size = new System.Drawing.Size(48, 14);
			this.lblCheckItem.TabIndex = 5;
			this.lblCheckItem.Text = (string)LookupByIndex(128034);
			// 
			// lblCheckResult
			// 
			this.lblCheckResult.Location = new System.Drawing.Point(394, 118);
			this.lblCheckResult.Name = (string)LookupByIndex(5194);
			this.lblCheckResult.Size = new System.Drawing.Size(48, 14);
			this.lblCheckResult.TabIndex = 7;
			this.lblCheckResult.Text = (string)LookupByIndex(100574);
			// 
			// lblCheckDate
			// 
			this.lblCheckDate.Location = new System.Drawing.Point(60, 118);
			this.lblCheckDate.Name = (string)LookupByIndex(5892);
			this.lblCheckDate.Size = new System.Drawing.Size(48, 14);
			this.lblCheckDate.TabIndex = 2;
			this.lblCheckDate.Text = (string)LookupByIndex(21912);
			// 
			// lblInspector
			// 
			this.lblInspector.Location = new System.Drawing.Point(410, 90);
			this.lblInspector.Name = (string)LookupByIndex(26320);
			this.lblInspector.Size = new System.Drawing.Size(32, 14);
			this.lblInspector.TabIndex = 7;
			this.lblInspector.Text = (string)LookupByIndex(128046);
			// 
			// lblJudgement
			// 
			this.lblJudgement.Location = new System.Drawing.Point(60, 34);
			this.lblJudgement.Name = (string)LookupByIndex(34458);
			this.lblJudgement.Size = new System.Drawing.Size(48, 14);
			this.lblJudgement.TabIndex = 0;
			this.lblJudgement.Text = (string)LookupByIndex(128058);
			// 
			// lblFindings
			// 
			this.lblFindings.Location = new System.Drawing.Point(76, 62);
			this.lblFindings.Name = (string)LookupByIndex(5152);
			this.lblFindings.Size = new System.Drawing.Size(32, 14);
			this.lblFindings.TabIndex = 0;
			this.lblFindings.Text = (string)LookupByIndex(127386);
			// 
			// grpFooter
			// 
			this.grpFooter.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
			this.grpFooter.AppearanceCaption.Options.UseForeColor = true;
			this.grpFooter.Controls.Add(this.txtFooterRef);
			this.grpFooter.Controls.Add(this.lblFooterRef);
			this.grpFooter.Controls.Add(this.lblPageNo);
			this.grpFooter.Controls.Add(this.lblTotalPages);
			this.grpFooter.Controls.Add(this.lblRevision);
			this.grpFooter.Controls.Add(this.deptEdit);
			this.grpFooter.Controls.Add(this.regionEdit);
			this.grpFooter.Controls.Add(this.lblEffectiveDate);
			this.grpFooter.Controls.Add(this.lblApprovedOn);
			this.grpFooter.Controls.Add(this.lblIssuedBy);
			this.grpFooter.Controls.Add(this.txtIssuedBy);
			this.grpFooter.Controls.Add(this.countryEdit);
			this.grpFooter.Controls.Add(this.cityEdit);
			this.grpFooter.Controls.Add(this.stateEdit);
			this.grpFooter.Location = new System.Drawing.Point(12, 615);
			this.grpFooter.Name = (string)LookupByIndex(128070);
			this.grpFooter.Size = new System.Drawing.Size(744, 148);
			this.grpFooter.TabIndex = 11;
			this.grpFooter.Text = (string)LookupByIndex(128100);
			// 
			// txtFooterRef
			// 
			this.txtFooterRef.Location = new System.Drawing.Point(115, 115);
			this.txtFooterRef.Name = (string)LookupByIndex(128116);
			this.txtFooterRef.Size = new System.Drawing.Size(208, 20);
			this.txtFooterRef.TabIndex = 6;
			// 
			// lblFooterRef
			// 
			this.lblFooterRef.Location = new System.Drawing.Point(77, 118);
			this.lblFooterRef.Name = (string)LookupByIndex(128144);
			this.lblFooterRef.Size = new System.Drawing.Size(31, 14);
			this.lblFooterRef.TabIndex = 12;
			this.lblFooterRef.Text = (string)LookupByIndex(116690);
			// 
			// lblPageNo
			// 
			this.lblPageNo.Location = new System.Drawing.Point(385, 63);
			this.lblPageNo.Name = (string)LookupByIndex(128176);
			this.lblPageNo.Size = new System.Drawing.Size(57, 14);
			this.lblPageNo.TabIndex = 2;
			this.lblPageNo.Text = (string)LookupByIndex(127732);
			// 
			// lblTotalPages
			// 
			this.lblTotalPages.Location = new System.Drawing.Point(72, 90);
			this.lblTotalPages.Name = (string)LookupByIndex(128208);
			this.lblTotalPages.Size = new System.Drawing.Size(36, 14);
			this.lblTotalPages.TabIndex = 2;
			this.lblTotalPages.Text = (string)LookupByIndex(8686);
			// 
			// lblRevision
			// 
			this.lblRevision.Location = new System.Drawing.Point(394, 36);
			this.lblRevision.Name = (string)LookupByIndex(128240);
			this.lblRevision.Size = new System.Drawing.Size(48, 14);
			this.lblRevision.TabIndex = 1;
			this.lblRevision.Text = (string)LookupByIndex(127092);
			// 
			// deptEdit
			// 
			this.deptEdit.Location = new System.Drawing.Point(448, 61);
			this.deptEdit.Name = (string)LookupByIndex(128272);
			this.deptEdit.Size = new System.Drawing.Size(208, 20);
			this.deptEdit.TabIndex = 3;
			// 
			// regionEdit
			// 
			this.regionEdit.Location = new System.Drawing.Point(114, 88);
			this.regionEdit.Name = (string)LookupByIndex(128294);
			this.regionEdit.Size = new System.Drawing.Size(208, 20);
			this.regionEdit.TabIndex = 4;
			// 
			// lblEffectiveDate
			// 
			this.lblEffectiveDate.Location = new System.Drawing.Point(410, 90);
			this.lblEffectiveDate.Name = (string)LookupByIndex(128318);
			this.lblEffectiveDate.Size = new System.Drawing.Size(32, 14);
			this.lblEffectiveDate.TabIndex = 0;
			this.lblEffectiveDate.Text = (string)LookupByIndex(128350);
			// 
			// lblApprovedOn
			// 
			this.lblApprovedOn.Location = new System.Drawing.Point(60, 64);
			this.lblApprovedOn.Name = (string)LookupByIndex(128362);
			this.lblApprovedOn.Size = new System.Drawing.Size(48, 14);
			this.lblApprovedOn.TabIndex = 1;
			this.lblApprovedOn.Text = (string)LookupByIndex(22130);
			// 
			// lblIssuedBy
			// 
			this.lblIssuedBy.Location = new System.Drawing.Point(36, 37);
			this.lblIssuedBy.Name = (string)LookupByIndex(128394);
			this.lblIssuedBy.Size = new System.Drawing.Size(72, 14);
			this.lblIssuedBy.TabIndex = 0;
			this.lblIssuedBy.Text = (string)LookupByIndex(128426);
			// 
			// txtIssuedBy
			// 
			this.txtIssuedBy.Location = new System.Drawing.Point(448, 34);
			this.txtIssuedBy.Name = (string)LookupByIndex(128442);
			this.txtIssuedBy.Size = new System.Drawing.Size(208, 20);
			this.txtIssuedBy.TabIndex = 1;
			// 
			// countryEdit
			// 
			this.countryEdit.Location = new System.Drawing.Point(448, 88);
			this.countryEdit.Name = (string)LookupByIndex(128464);
			this.countryEdit.Size = new System.Drawing.Size(208, 20);
			this.countryEdit.TabIndex = 5;
			// 
			// cityEdit
			// 
			this.cityEdit.Location = new System.Drawing.Point(114, 61);
			this.cityEdit.Name = (string)LookupByIndex(128486);
			this.cityEdit.Size = new System.Drawing.Size(208, 20);
			this.cityEdit.TabIndex = 2;
			// 
			// stateEdit
			// 
			this.stateEdit.Location = new System.Drawing.Point(114, 34);
			this.stateEdit.Name = (string)LookupByIndex(128508);
			this.stateEdit.Size = new System.Drawing.Size(208, 20);
			this.stateEdit.TabIndex = 0;
			// 
			// grpSignature
			// 
			this.grpSignature.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
			this.grpSignature.AppearanceCaption.Options.UseForeColor = true;
			this.grpSignature.Controls.Add(this.categoryComboBox);
			this.grpSignature.Controls.Add(this.lblLine);
			this.grpSignature.Controls.Add(this.lblSignature);
			this.grpSignature.Controls.Add(this.lblSignDate);
			this.grpSignature.Controls.Add(this.lblWitness);
			this.grpSignature.Controls.Add(this.referenceEdit);
			this.grpSignature.Controls.Add(this.approverEdit);
			this.grpSignature.Controls.Add(this.lblDept);
			this.grpSignature.Controls.Add(this.lblSection);
			this.grpSignature.Controls.Add(this.lblShift);
			this.grpSignature.Controls.Add(this.reviewerEdit);
			this.grpSignature.Controls.Add(this.checkerEdit);
			this.grpSignature.Controls.Add(this.txtShift);
			this.grpSignature.Controls.Add(this.keyEdit);
			this.grpSignature.Location = new System.Drawing.Point(12, 449);
			this.grpSignature.Name = (string)LookupByIndex(114336);
			this.grpSignature.Size = new System.Drawing.Size(744, 141);
			this.grpSignature.TabIndex = 11;
			this.grpSignature.Text = (string)LookupByIndex(128530);
			// 
			// categoryComboBox
			// 
			this.categoryComboBox.Location = new System.Drawing.Point(448, 27);
			this.categoryComboBox.Name = (string)LookupByIndex(128546);
			this.categoryComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.categoryComboBox.Properties.Items.AddRange(new object[] {
            LookupByIndex(128568),
            LookupByIndex(128576)});
			this.categoryComboBox.Size = new System.Drawing.Size(208, 20);
			this.categoryComboBox.TabIndex = 1;
			// 
			// lblLine
			// 
			this.lblLine.Location = new System.Drawing.Point(394, 29);
			this.lblLine.Name = (string)LookupByIndex(25390);
			this.lblLine.Size = new System.Drawing.Size(48, 14);
			this.lblLine.TabIndex = 12;
			this.lblLine.Text = (string)LookupByIndex(128584);
			// 
			// lblSignature
			// 
			this.lblSignature.Location = new System.Drawing.Point(385, 57);
			this.lblSignature.Name = (string)LookupByIndex(128596);
			this.lblSignature.Size = new System.Drawing.Size(57, 14);
			this.lblSignature.TabIndex = 2;
			this.lblSignature.Text = (string)LookupByIndex(127732);
			// 
			// lblSignDate
			// 
			this.lblSignDate.Location = new System.Drawing.Point(72, 111);
			this.lblSignDate.Name = (string)LookupByIndex(128628);
			this.lblSignDate.Size = new System.Drawing.Size(36, 14);
			this.lblSignDate.TabIndex = 2;
			this.lblSignDate.Text = (string)LookupByIndex(8686);
			// 
			// lblWitness
			// 
			this.lblWitness.Location = new System.Drawing.Point(60, 84);
			this.lblWitness.Name = (string)LookupByIndex(126270);
			this.lblWitness.Size = new System.Drawing.Size(48, 14);
			this.lblWitness.TabIndex = 1;
			this.lblWitness.Text = (string)LookupByIndex(127092);
			// 
			// referenceEdit
			// 
			this.referenceEdit.Location = new System.Drawing.Point(448, 53);
			this.referenceEdit.Name = (string)LookupByIndex(126328);
			this.referenceEdit.Size = new System.Drawing.Size(208, 20);
			this.referenceEdit.TabIndex = 3;
			// 
			// approverEdit
			// 
			this.approverEdit.Location = new System.Drawing.Point(114, 107);
			this.approverEdit.Name = (string)LookupByIndex(128660);
			this.approverEdit.Size = new System.Drawing.Size(208, 20);
			this.approverEdit.TabIndex = 6;
			// 
			// lblDept
			// 
			this.lblDept.Location = new System.Drawing.Point(410, 83);
			this.lblDept.Name = (string)LookupByIndex(128684);
			this.lblDept.Size = new System.Drawing.Size(32, 14);
			this.lblDept.TabIndex = 0;
			this.lblDept.Text = (string)LookupByIndex(128350);
			// 
			// lblSection
			// 
			this.lblSection.Location = new System.Drawing.Point(60, 57);
			this.lblSection.Name = (string)LookupByIndex(128716);
			this.lblSection.Size = new System.Drawing.Size(48, 14);
			this.lblSection.TabIndex = 1;
			this.lblSection.Text = (string)LookupByIndex(22130);
			// 
			// lblShift
			// 
			this.lblShift.Location = new System.Drawing.Point(60, 30);
			this.lblShift.Name = (string)LookupByIndex(128748);
			this.lblShift.Size = new System.Drawing.Size(48, 14);
			this.lblShift.TabIndex = 0;
			this.lblShift.Text = (string)LookupByIndex(21448);
			// 
			// reviewerEdit
			// 
			this.reviewerEdit.Location = new System.Drawing.Point(114, 80);
			this.reviewerEdit.Name = (string)LookupByIndex(126350);
			this.reviewerEdit.Size = new System.Drawing.Size(209, 20);
			this.reviewerEdit.TabIndex = 4;
			// 
			// checkerEdit
			// 
			this.checkerEdit.Location = new System.Drawing.Point(448, 81);
			this.checkerEdit.Name = (string)LookupByIndex(128780);
			this.checkerEdit.Size = new System.Drawing.Size(208, 20);
			this.checkerEdit.TabIndex = 5;
			// 
			// txtShift
			// 
			this.txtShift.Location = new System.Drawing.Point(114, 53);
			this.txtShift.Name = (string)LookupByIndex(126394);
			this.txtShift.Size = new System.Drawing.Size(208, 20);
			this.txtShift.TabIndex = 2;
			// 
			// keyEdit
			// 
			this.keyEdit.Location = new System.Drawing.Point(115, 26);
			this.keyEdit.Name = (string)LookupByIndex(126416);
			this.keyEdit.Size = new System.Drawing.Size(208, 20);
			this.keyEdit.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.Appearance.Options.UseFont = true;
			this.btnClose.Location = new System.Drawing.Point(560, 601);
			this.btnClose.Name = (string)LookupByIndex(11466);
			this.btnClose.Size = new System.Drawing.Size(70, 40);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = (string)LookupByIndex(34988);
			this.btnClose.Click += new System.EventHandler(this.PrintRecord);
			// 
			// btnPrint
			// 
			this.btnPrint.Appearance.Font = new System.Drawing.Font((string)LookupByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrint.Appearance.Options.UseFont = true;
			this.btnPrint.Location = new System.Drawing.Point(636, 601);
			this.btnPrint.Name = (string)LookupByIndex(126464);
			this.btnPrint.Size = new System.Drawing.Size(70, 40);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = (string)LookupByIndex(34876);
			this.btnPrint.Click += new System.EventHandler(this.ShowReport);
			// 
			// CheckDocBindingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(857, 656);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.lblRemark);
			this.Controls.Add(this.scrollPanel);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSave);
			this.Name = (string)LookupByIndex(128802);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = (string)LookupByIndex(2576);
			this.Load += new System.EventHandler(this.ValidateInputs);
			((System.ComponentModel.ISupportInitialize)(this.caseNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpHeader)).EndInit();
			this.grpHeader.ResumeLayout(false);
			this.grpHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.quantityEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.titleEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ownerEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emailEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.remarksEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signatureEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pageCountEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.issuerEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serialEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
			this.scrollPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
			this.pnlActions.ResumeLayout(false);
			this.pnlActions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.commentEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHumidity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.limitEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDetails)).EndInit();
			this.grpDetails.ResumeLayout(false);
			this.grpDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reasonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpFooter)).EndInit();
			this.grpFooter.ResumeLayout(false);
			this.grpFooter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFooterRef.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deptEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regionEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuedBy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.countryEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cityEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSignature)).EndInit();
			this.grpSignature.ResumeLayout(false);
			this.grpSignature.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.categoryComboBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.approverEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reviewerEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkerEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShift.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
    }
}
