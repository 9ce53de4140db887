namespace App.Check.Doc
{
    partial class NcpProductDocForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.XtraScrollableControl xscAll;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xscAll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtZPBH = new DevExpress.XtraEditors.MemoEdit();
            this.lcCheckPerson1 = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckTime2 = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckTime1 = new DevExpress.XtraEditors.LabelControl();
            this.lcStandardType = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckAddr1 = new DevExpress.XtraEditors.LabelControl();
            this.lcCASEContract = new DevExpress.XtraEditors.LabelControl();
            this.lcStandardName = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckPlace2 = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckDetailHead1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSCDW = new DevExpress.XtraEditors.TextEdit();
            this.labCheckCodeFir = new DevExpress.XtraEditors.LabelControl();
            this.txtYDW = new DevExpress.XtraEditors.TextEdit();
            this.lcCheckUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtSCQY = new DevExpress.XtraEditors.TextEdit();
            this.lcCheckAddr2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSTATE = new DevExpress.XtraEditors.TextEdit();
            this.txtSJYQ = new DevExpress.XtraEditors.TextEdit();
            this.txtBGLQFS = new DevExpress.XtraEditors.TextEdit();
            this.txtABCDCQY = new DevExpress.XtraEditors.TextEdit();
            this.txtYPBH = new DevExpress.XtraEditors.TextEdit();
            this.txtTXDZ = new DevExpress.XtraEditors.TextEdit();
            this.txtYPYMCBH = new DevExpress.XtraEditors.TextEdit();
            this.txtCP = new DevExpress.XtraEditors.TextEdit();
            this.txtZPBH7 = new DevExpress.XtraEditors.TextEdit();
            this.txtBZ = new DevExpress.XtraEditors.TextEdit();
            this.txtZPBH3 = new DevExpress.XtraEditors.TextEdit();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.lcProductType = new DevExpress.XtraEditors.LabelControl();
            this.lcDTTplace = new DevExpress.XtraEditors.LabelControl();
            this.lcInspectionSpirit = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckTime3 = new DevExpress.XtraEditors.LabelControl();
            this.lcCommonProductName = new DevExpress.XtraEditors.LabelControl();
            this.lcCompActiveResult2 = new DevExpress.XtraEditors.LabelControl();
            this.lcCompActiveResult1 = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.lcCheckPlace1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbZPBH1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbAC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbSCRQ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbJCDWR = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSYRQ = new DevExpress.XtraEditors.DateEdit();
            this.txtZPBH5 = new DevExpress.XtraEditors.ButtonEdit();
            this.cmdADD = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.labActiveResult = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsreSign = new DevExpress.XtraEditors.SimpleButton();
            this.xscAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCQY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJYQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGLQFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtABCDCQY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYPBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXDZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYPYMCBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbZPBH1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSCRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbJCDWR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYRQ.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xscAll
            // 
            this.xscAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xscAll.Controls.Add(this.groupControl2);
            this.xscAll.Location = new System.Drawing.Point(0, 150);
            this.xscAll.Name = "xscAll";
            this.xscAll.Size = new System.Drawing.Size(882, 359);
            this.xscAll.TabIndex = 30;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtZPBH);
            this.groupControl2.Controls.Add(this.lcCheckPerson1);
            this.groupControl2.Controls.Add(this.lcCheckTime2);
            this.groupControl2.Controls.Add(this.lcCheckTime1);
            this.groupControl2.Controls.Add(this.lcStandardType);
            this.groupControl2.Controls.Add(this.lcCheckAddr1);
            this.groupControl2.Controls.Add(this.lcCASEContract);
            this.groupControl2.Controls.Add(this.lcStandardName);
            this.groupControl2.Controls.Add(this.lcCheckPlace2);
            this.groupControl2.Controls.Add(this.lcCheckDetailHead1);
            this.groupControl2.Controls.Add(this.txtSCDW);
            this.groupControl2.Controls.Add(this.labCheckCodeFir);
            this.groupControl2.Controls.Add(this.txtYDW);
            this.groupControl2.Controls.Add(this.lcCheckUnit);
            this.groupControl2.Controls.Add(this.txtSCQY);
            this.groupControl2.Controls.Add(this.lcCheckAddr2);
            this.groupControl2.Controls.Add(this.txtSTATE);
            this.groupControl2.Controls.Add(this.txtSJYQ);
            this.groupControl2.Controls.Add(this.txtBGLQFS);
            this.groupControl2.Controls.Add(this.txtABCDCQY);
            this.groupControl2.Controls.Add(this.txtYPBH);
            this.groupControl2.Controls.Add(this.txtTXDZ);
            this.groupControl2.Controls.Add(this.txtYPYMCBH);
            this.groupControl2.Controls.Add(this.txtCP);
            this.groupControl2.Controls.Add(this.txtZPBH7);
            this.groupControl2.Controls.Add(this.txtBZ);
            this.groupControl2.Controls.Add(this.txtZPBH3);
            this.groupControl2.Controls.Add(this.txtProductName);
            this.groupControl2.Controls.Add(this.lcProductType);
            this.groupControl2.Controls.Add(this.lcDTTplace);
            this.groupControl2.Controls.Add(this.lcInspectionSpirit);
            this.groupControl2.Controls.Add(this.lcCheckTime3);
            this.groupControl2.Controls.Add(this.lcCommonProductName);
            this.groupControl2.Controls.Add(this.lcCompActiveResult2);
            this.groupControl2.Controls.Add(this.lcCompActiveResult1);
            this.groupControl2.Controls.Add(this.lcCheckUnit1);
            this.groupControl2.Controls.Add(this.lcCheckPlace1);
            this.groupControl2.Controls.Add(this.cbbZPBH1);
            this.groupControl2.Controls.Add(this.cbbAC);
            this.groupControl2.Controls.Add(this.cbbSCRQ);
            this.groupControl2.Controls.Add(this.cbbJCDWR);
            this.groupControl2.Controls.Add(this.txtSYRQ);
            this.groupControl2.Controls.Add(this.txtZPBH5);
            this.groupControl2.Location = new System.Drawing.Point(31, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(811, 371);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "监督抽查检验结论通知单";
            // 
            // txtZPBH
            // 
            this.txtZPBH.Location = new System.Drawing.Point(113, 299);
            this.txtZPBH.Name = "txtZPBH";
            this.txtZPBH.Size = new System.Drawing.Size(207, 56);
            this.txtZPBH.TabIndex = 21;
            // 
            // lcCheckPerson1
            // 
            this.lcCheckPerson1.Location = new System.Drawing.Point(76, 301);
            this.lcCheckPerson1.Name = "lcCheckPerson1";
            this.lcCheckPerson1.Size = new System.Drawing.Size(32, 14);
            this.lcCheckPerson1.TabIndex = 20;
            this.lcCheckPerson1.Text = "承检机构：";
            // 
            // lcCheckTime2
            // 
            this.lcCheckTime2.Location = new System.Drawing.Point(377, 194);
            this.lcCheckTime2.Name = "lcCheckTime2";
            this.lcCheckTime2.Size = new System.Drawing.Size(72, 14);
            this.lcCheckTime2.TabIndex = 19;
            this.lcCheckTime2.Text = "抽  样 地：";
            // 
            // lcCheckTime1
            // 
            this.lcCheckTime1.Location = new System.Drawing.Point(401, 275);
            this.lcCheckTime1.Name = "lcCheckTime1";
            this.lcCheckTime1.Size = new System.Drawing.Size(48, 14);
            this.lcCheckTime1.TabIndex = 19;
            this.lcCheckTime1.Text = "抽  样  量：";
            // 
            // lcStandardType
            // 
            this.lcStandardType.Location = new System.Drawing.Point(413, 248);
            this.lcStandardType.Name = "lcStandardType";
            this.lcStandardType.Size = new System.Drawing.Size(32, 14);
            this.lcStandardType.TabIndex = 19;
            this.lcStandardType.Text = "抽样日期:";
            // 
            // lcCheckAddr1
            // 
            this.lcCheckAddr1.Location = new System.Drawing.Point(413, 221);
            this.lcCheckAddr1.Name = "lcCheckAddr1";
            this.lcCheckAddr1.Size = new System.Drawing.Size(36, 14);
            this.lcCheckAddr1.TabIndex = 19;
            this.lcCheckAddr1.Text = "抽  样  人：";
            // 
            // lcCASEContract
            // 
            this.lcCASEContract.Location = new System.Drawing.Point(59, 268);
            this.lcCASEContract.Name = "lcCASEContract";
            this.lcCASEContract.Size = new System.Drawing.Size(48, 14);
            this.lcCASEContract.TabIndex = 19;
            this.lcCASEContract.Text = "产  地：";
            // 
            // lcStandardName
            // 
            this.lcStandardName.Location = new System.Drawing.Point(59, 242);
            this.lcStandardName.Name = "lcStandardName";
            this.lcStandardName.Size = new System.Drawing.Size(48, 14);
            this.lcStandardName.TabIndex = 19;
            this.lcStandardName.Text = "监督抽查";
            // 
            // lcCheckPlace2
            // 
            this.lcCheckPlace2.Location = new System.Drawing.Point(59, 216);
            this.lcCheckPlace2.Name = "lcCheckPlace2";
            this.lcCheckPlace2.Size = new System.Drawing.Size(48, 14);
            this.lcCheckPlace2.TabIndex = 19;
            this.lcCheckPlace2.Text = "复核员";
            // 
            // lcCheckDetailHead1
            // 
            this.lcCheckDetailHead1.Location = new System.Drawing.Point(401, 140);
            this.lcCheckDetailHead1.Name = "lcCheckDetailHead1";
            this.lcCheckDetailHead1.Size = new System.Drawing.Size(48, 14);
            this.lcCheckDetailHead1.TabIndex = 18;
            this.lcCheckDetailHead1.Text = "抽样基数:";
            // 
            // txtSCDW
            // 
            this.txtSCDW.Location = new System.Drawing.Point(113, 57);
            this.txtSCDW.Name = "txtSCDW";
            this.txtSCDW.Size = new System.Drawing.Size(208, 20);
            this.txtSCDW.TabIndex = 2;
            // 
            // labCheckCodeFir
            // 
            this.labCheckCodeFir.Location = new System.Drawing.Point(59, 60);
            this.labCheckCodeFir.Name = "labCheckCodeFir";
            this.labCheckCodeFir.Size = new System.Drawing.Size(48, 14);
            this.labCheckCodeFir.TabIndex = 16;
            this.labCheckCodeFir.Text = "生产单位:";
            // 
            // txtYDW
            // 
            this.txtYDW.Location = new System.Drawing.Point(114, 110);
            this.txtYDW.Name = "txtYDW";
            this.txtYDW.Size = new System.Drawing.Size(134, 20);
            this.txtYDW.TabIndex = 6;
            // 
            // lcCheckUnit
            // 
            this.lcCheckUnit.Location = new System.Drawing.Point(59, 112);
            this.lcCheckUnit.Name = "lcCheckUnit";
            this.lcCheckUnit.Size = new System.Drawing.Size(48, 14);
            this.lcCheckUnit.TabIndex = 14;
            this.lcCheckUnit.Text = "抽样编号:";
            // 
            // txtSCQY
            // 
            this.txtSCQY.Location = new System.Drawing.Point(113, 83);
            this.txtSCQY.Name = "txtSCQY";
            this.txtSCQY.Size = new System.Drawing.Size(207, 20);
            this.txtSCQY.TabIndex = 4;
            // 
            // lcCheckAddr2
            // 
            this.lcCheckAddr2.Location = new System.Drawing.Point(35, 86);
            this.lcCheckAddr2.Name = "lcCheckAddr2";
            this.lcCheckAddr2.Size = new System.Drawing.Size(72, 14);
            this.lcCheckAddr2.TabIndex = 12;
            this.lcCheckAddr2.Text = "任务单号";
            // 
            // txtSTATE
            // 
            this.txtSTATE.Location = new System.Drawing.Point(457, 245);
            this.txtSTATE.Name = "txtSTATE";
            this.txtSTATE.Size = new System.Drawing.Size(208, 20);
            this.txtSTATE.TabIndex = 18;
            // 
            // txtSJYQ
            // 
            this.txtSJYQ.Location = new System.Drawing.Point(457, 31);
            this.txtSJYQ.Name = "txtSJYQ";
            this.txtSJYQ.Size = new System.Drawing.Size(208, 20);
            this.txtSJYQ.TabIndex = 1;
            // 
            // txtBGLQFS
            // 
            this.txtBGLQFS.Location = new System.Drawing.Point(113, 245);
            this.txtBGLQFS.Name = "txtBGLQFS";
            this.txtBGLQFS.Size = new System.Drawing.Size(208, 20);
            this.txtBGLQFS.TabIndex = 17;
            // 
            // txtABCDCQY
            // 
            this.txtABCDCQY.Location = new System.Drawing.Point(457, 83);
            this.txtABCDCQY.Name = "txtABCDCQY";
            this.txtABCDCQY.Size = new System.Drawing.Size(208, 20);
            this.txtABCDCQY.TabIndex = 5;
            // 
            // txtYPBH
            // 
            this.txtYPBH.Location = new System.Drawing.Point(113, 218);
            this.txtYPBH.Name = "txtYPBH";
            this.txtYPBH.Size = new System.Drawing.Size(208, 20);
            this.txtYPBH.TabIndex = 15;
            // 
            // txtTXDZ
            // 
            this.txtTXDZ.Location = new System.Drawing.Point(457, 57);
            this.txtTXDZ.Name = "txtTXDZ";
            this.txtTXDZ.Size = new System.Drawing.Size(208, 20);
            this.txtTXDZ.TabIndex = 3;
            // 
            // txtYPYMCBH
            // 
            this.txtYPYMCBH.Location = new System.Drawing.Point(113, 164);
            this.txtYPYMCBH.Name = "txtYPYMCBH";
            this.txtYPYMCBH.Size = new System.Drawing.Size(208, 20);
            this.txtYPYMCBH.TabIndex = 11;
            // 
            // txtCP
            // 
            this.txtCP.Location = new System.Drawing.Point(113, 137);
            this.txtCP.Name = "txtCP";
            this.txtCP.Size = new System.Drawing.Size(208, 20);
            this.txtCP.TabIndex = 9;
            // 
            // txtZPBH7
            // 
            this.txtZPBH7.Location = new System.Drawing.Point(457, 218);
            this.txtZPBH7.Name = "txtZPBH7";
            this.txtZPBH7.Size = new System.Drawing.Size(208, 20);
            this.txtZPBH7.TabIndex = 16;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(113, 272);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(208, 20);
            this.txtBZ.TabIndex = 19;
            // 
            // txtZPBH3
            // 
            this.txtZPBH3.Location = new System.Drawing.Point(457, 109);
            this.txtZPBH3.Name = "txtZPBH3";
            this.txtZPBH3.Size = new System.Drawing.Size(208, 20);
            this.txtZPBH3.TabIndex = 8;
            // 
            // txtProductName
            // 
            this.txtProductName.Enabled = false;
            this.txtProductName.Location = new System.Drawing.Point(113, 31);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(208, 20);
            this.txtProductName.TabIndex = 0;
            // 
            // lcProductType
            // 
            this.lcProductType.Location = new System.Drawing.Point(59, 138);
            this.lcProductType.Name = "lcProductType";
            this.lcProductType.Size = new System.Drawing.Size(48, 14);
            this.lcProductType.TabIndex = 5;
            this.lcProductType.Text = "商 标：";
            // 
            // lcDTTplace
            // 
            this.lcDTTplace.Location = new System.Drawing.Point(30, 190);
            this.lcDTTplace.Name = "lcDTTplace";
            this.lcDTTplace.Size = new System.Drawing.Size(77, 14);
            this.lcDTTplace.TabIndex = 7;
            this.lcDTTplace.Text = "监督抽查编号:";
            // 
            // lcInspectionSpirit
            // 
            this.lcInspectionSpirit.Location = new System.Drawing.Point(377, 34);
            this.lcInspectionSpirit.Name = "lcInspectionSpirit";
            this.lcInspectionSpirit.Size = new System.Drawing.Size(72, 14);
            this.lcInspectionSpirit.TabIndex = 2;
            this.lcInspectionSpirit.Text = "被监督单位名称:";
            // 
            // lcCheckTime3
            // 
            this.lcCheckTime3.Location = new System.Drawing.Point(389, 167);
            this.lcCheckTime3.Name = "lcCheckTime3";
            this.lcCheckTime3.Size = new System.Drawing.Size(60, 14);
            this.lcCheckTime3.TabIndex = 7;
            this.lcCheckTime3.Text = "生产日期：";
            // 
            // lcCommonProductName
            // 
            this.lcCommonProductName.Location = new System.Drawing.Point(59, 34);
            this.lcCommonProductName.Name = "lcCommonProductName";
            this.lcCommonProductName.Size = new System.Drawing.Size(48, 14);
            this.lcCommonProductName.TabIndex = 0;
            this.lcCommonProductName.Text = "产品名称:";
            // 
            // lcCompActiveResult2
            // 
            this.lcCompActiveResult2.Location = new System.Drawing.Point(417, 60);
            this.lcCompActiveResult2.Name = "lcCompActiveResult2";
            this.lcCompActiveResult2.Size = new System.Drawing.Size(32, 14);
            this.lcCompActiveResult2.TabIndex = 0;
            this.lcCompActiveResult2.Text = "负责人";
            // 
            // lcCompActiveResult1
            // 
            this.lcCompActiveResult1.Location = new System.Drawing.Point(401, 86);
            this.lcCompActiveResult1.Name = "lcCompActiveResult1";
            this.lcCompActiveResult1.Size = new System.Drawing.Size(48, 14);
            this.lcCompActiveResult1.TabIndex = 7;
            this.lcCompActiveResult1.Text = "承 检 人";
            // 
            // lcCheckUnit1
            // 
            this.lcCheckUnit1.Location = new System.Drawing.Point(372, 113);
            this.lcCheckUnit1.Name = "lcCheckUnit1";
            this.lcCheckUnit1.Size = new System.Drawing.Size(77, 14);
            this.lcCheckUnit1.TabIndex = 2;
            this.lcCheckUnit1.Text = "至";
            // 
            // lcCheckPlace1
            // 
            this.lcCheckPlace1.Location = new System.Drawing.Point(23, 164);
            this.lcCheckPlace1.Name = "lcCheckPlace1";
            this.lcCheckPlace1.Size = new System.Drawing.Size(84, 14);
            this.lcCheckPlace1.TabIndex = 6;
            this.lcCheckPlace1.Text = "检验员";
            // 
            // cbbZPBH1
            // 
            this.cbbZPBH1.Location = new System.Drawing.Point(252, 110);
            this.cbbZPBH1.Name = "cbbZPBH1";
            this.cbbZPBH1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbZPBH1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbZPBH1.Size = new System.Drawing.Size(69, 20);
            this.cbbZPBH1.TabIndex = 7;
            // 
            // cbbAC
            // 
            this.cbbAC.Location = new System.Drawing.Point(113, 191);
            this.cbbAC.Name = "cbbAC";
            this.cbbAC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbAC.Size = new System.Drawing.Size(208, 20);
            this.cbbAC.TabIndex = 13;
            // 
            // cbbSCRQ
            // 
            this.cbbSCRQ.Location = new System.Drawing.Point(457, 137);
            this.cbbSCRQ.Name = "cbbSCRQ";
            this.cbbSCRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSCRQ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSCRQ.Size = new System.Drawing.Size(208, 20);
            this.cbbSCRQ.TabIndex = 10;
            // 
            // cbbJCDWR
            // 
            this.cbbJCDWR.Location = new System.Drawing.Point(457, 191);
            this.cbbJCDWR.Name = "cbbJCDWR";
            this.cbbJCDWR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbJCDWR.Properties.Items.AddRange(new object[] {
            "荣昌县农产品质量安全检测中心",
            "荣昌县动物疫病预防控制中心"});
            this.cbbJCDWR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbJCDWR.Size = new System.Drawing.Size(208, 20);
            this.cbbJCDWR.TabIndex = 14;
            // 
            // txtSYRQ
            // 
            this.txtSYRQ.EditValue = null;
            this.txtSYRQ.Location = new System.Drawing.Point(457, 272);
            this.txtSYRQ.Name = "txtSYRQ";
            this.txtSYRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSYRQ.Properties.Mask.EditMask = "";
            this.txtSYRQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtSYRQ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSYRQ.Size = new System.Drawing.Size(208, 20);
            this.txtSYRQ.TabIndex = 20;
            // 
            // txtZPBH5
            // 
            this.txtZPBH5.Location = new System.Drawing.Point(457, 164);
            this.txtZPBH5.Name = "txtZPBH5";
            this.txtZPBH5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtZPBH5.Size = new System.Drawing.Size(208, 20);
            this.txtZPBH5.TabIndex = 12;
            // 
            // cmdADD
            // 
            this.cmdADD.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdADD.Appearance.Options.UseFont = true;
            this.cmdADD.Location = new System.Drawing.Point(44, 14);
            this.cmdADD.Name = "cmdADD";
            this.cmdADD.Size = new System.Drawing.Size(70, 40);
            this.cmdADD.TabIndex = 31;
            this.cmdADD.Text = "保存";
            this.cmdADD.Click += new System.EventHandler(this.cmdADD_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(283, 87);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(290, 35);
            this.lblTitle.TabIndex = 28;
            this.lblTitle.Text = "监督抽查检验结论通知单";
            // 
            // labActiveResult
            // 
            this.labActiveResult.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labActiveResult.Appearance.Options.UseFont = true;
            this.labActiveResult.Location = new System.Drawing.Point(196, 14);
            this.labActiveResult.Name = "labActiveResult";
            this.labActiveResult.Size = new System.Drawing.Size(70, 40);
            this.labActiveResult.TabIndex = 32;
            this.labActiveResult.Text = "判定";
            this.labActiveResult.Click += new System.EventHandler(this.labActiveResult_Click);
            // 
            // btnUsreSign
            // 
            this.btnUsreSign.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsreSign.Appearance.Options.UseFont = true;
            this.btnUsreSign.Location = new System.Drawing.Point(120, 14);
            this.btnUsreSign.Name = "btnUsreSign";
            this.btnUsreSign.Size = new System.Drawing.Size(70, 40);
            this.btnUsreSign.TabIndex = 33;
            this.btnUsreSign.Text = "签名";
            this.btnUsreSign.Click += new System.EventHandler(this.btnUsreSign_Click);
            // 
            // UCNCPSJYPWTD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 512);
            this.Controls.Add(this.xscAll);
            this.Controls.Add(this.cmdADD);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.labActiveResult);
            this.Controls.Add(this.btnUsreSign);
            this.Name = "UCNCPSJYPWTD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "监督抽查检验结论通知单";
            this.Load += new System.EventHandler(this.UCNCPSJYPWTD_Load);
            this.xscAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCQY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJYQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGLQFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtABCDCQY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYPBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXDZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYPYMCBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbZPBH1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSCRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbJCDWR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYRQ.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPBH5.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit txtZPBH;
        private DevExpress.XtraEditors.LabelControl lcCheckPerson1;
        private DevExpress.XtraEditors.LabelControl lcCheckTime2;
        private DevExpress.XtraEditors.LabelControl lcCheckTime1;
        private DevExpress.XtraEditors.LabelControl lcStandardType;
        private DevExpress.XtraEditors.LabelControl lcCheckAddr1;
        private DevExpress.XtraEditors.LabelControl lcCASEContract;
        private DevExpress.XtraEditors.LabelControl lcStandardName;
        private DevExpress.XtraEditors.LabelControl lcCheckPlace2;
        private DevExpress.XtraEditors.LabelControl lcCheckDetailHead1;
        private DevExpress.XtraEditors.TextEdit txtSCDW;
        private DevExpress.XtraEditors.LabelControl labCheckCodeFir;
        private DevExpress.XtraEditors.TextEdit txtYDW;
        private DevExpress.XtraEditors.LabelControl lcCheckUnit;
        private DevExpress.XtraEditors.TextEdit txtSCQY;
        private DevExpress.XtraEditors.LabelControl lcCheckAddr2;
        private DevExpress.XtraEditors.TextEdit txtSTATE;
        private DevExpress.XtraEditors.TextEdit txtSJYQ;
        private DevExpress.XtraEditors.TextEdit txtBGLQFS;
        private DevExpress.XtraEditors.TextEdit txtABCDCQY;
        private DevExpress.XtraEditors.TextEdit txtYPBH;
        private DevExpress.XtraEditors.TextEdit txtTXDZ;
        private DevExpress.XtraEditors.TextEdit txtYPYMCBH;
        private DevExpress.XtraEditors.TextEdit txtCP;
        private DevExpress.XtraEditors.TextEdit txtZPBH7;
        private DevExpress.XtraEditors.TextEdit txtBZ;
        private DevExpress.XtraEditors.TextEdit txtZPBH3;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.LabelControl lcProductType;
        private DevExpress.XtraEditors.LabelControl lcDTTplace;
        private DevExpress.XtraEditors.LabelControl lcInspectionSpirit;
        private DevExpress.XtraEditors.LabelControl lcCheckTime3;
        private DevExpress.XtraEditors.LabelControl lcCommonProductName;
        private DevExpress.XtraEditors.LabelControl lcCompActiveResult2;
        private DevExpress.XtraEditors.LabelControl lcCompActiveResult1;
        private DevExpress.XtraEditors.LabelControl lcCheckUnit1;
        private DevExpress.XtraEditors.LabelControl lcCheckPlace1;
        private DevExpress.XtraEditors.ComboBoxEdit cbbZPBH1;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAC;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSCRQ;
        private DevExpress.XtraEditors.ComboBoxEdit cbbJCDWR;
        private DevExpress.XtraEditors.DateEdit txtSYRQ;
        private DevExpress.XtraEditors.ButtonEdit txtZPBH5;
        private DevExpress.XtraEditors.SimpleButton cmdADD;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton labActiveResult;
        private DevExpress.XtraEditors.SimpleButton btnUsreSign;
    }
}
