namespace App.Check.Doc
{
    partial class CHOUYANGQRDFormHN
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelSpec = new DevExpress.XtraEditors.LabelControl();
            this.labelDelivery = new DevExpress.XtraEditors.LabelControl();
            this.labelProcess = new DevExpress.XtraEditors.LabelControl();
            this.txtInspector = new DevExpress.XtraEditors.TextEdit();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtProductType = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckObjectMC = new DevExpress.XtraEditors.TextEdit();
            this.txtSCRQPH = new DevExpress.XtraEditors.TextEdit();
            this.txtSCDW = new DevExpress.XtraEditors.TextEdit();
            this.txtGHDW = new DevExpress.XtraEditors.TextEdit();
            this.txtGHRDH = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtGMFS = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelShrinkTemperature = new DevExpress.XtraEditors.LabelControl();
            this.labelExcellent = new DevExpress.XtraEditors.LabelControl();
            this.labelConclusion = new DevExpress.XtraEditors.LabelControl();
            this.labelRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtGMPZ = new DevExpress.XtraEditors.TextEdit();
            this.labelNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnDirectPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelInspector = new DevExpress.XtraEditors.LabelControl();
            this.labelContract = new DevExpress.XtraEditors.LabelControl();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckObjectMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCRQPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHRDH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGMFS.Properties)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGMPZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F);
            this.labelTitle.Location = new System.Drawing.Point(221, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(406, 35);
            this.labelTitle.TabIndex = 16;
            this.labelTitle.Text = "出厂质量检验报告单";
            this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // labelSpec
            // 
            this.labelSpec.Location = new System.Drawing.Point(144, 237);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Size = new System.Drawing.Size(48, 14);
            this.labelSpec.TabIndex = 4;
            this.labelSpec.Text = "规　　格";
            // 
            // labelDelivery
            // 
            this.labelDelivery.Location = new System.Drawing.Point(127, 97);
            this.labelDelivery.Name = "labelDelivery";
            this.labelDelivery.Size = new System.Drawing.Size(65, 14);
            this.labelDelivery.TabIndex = 0;
            this.labelDelivery.Text = "交货状态/数量";
            // 
            // labelProcess
            // 
            this.labelProcess.Location = new System.Drawing.Point(120, 167);
            this.labelProcess.Name = "labelProcess";
            this.labelProcess.Size = new System.Drawing.Size(72, 14);
            this.labelProcess.TabIndex = 0;
            this.labelProcess.Text = "工艺/生产制号";
            // 
            // txtInspector
            // 
            this.txtInspector.Location = new System.Drawing.Point(198, 374);
            this.txtInspector.Name = "txtInspector";
            this.txtInspector.Size = new System.Drawing.Size(307, 20);
            this.txtInspector.TabIndex = 9;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(198, 164);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(307, 20);
            this.txtProductName.TabIndex = 3;
            // 
            // txtProductType
            // 
            this.txtProductType.Location = new System.Drawing.Point(198, 339);
            this.txtProductType.Name = "txtProductType";
            this.txtProductType.Size = new System.Drawing.Size(307, 20);
            this.txtProductType.TabIndex = 8;
            // 
            // txtCheckObjectMC
            // 
            this.txtCheckObjectMC.Location = new System.Drawing.Point(198, 269);
            this.txtCheckObjectMC.Name = "txtCheckObjectMC";
            this.txtCheckObjectMC.Size = new System.Drawing.Size(307, 20);
            this.txtCheckObjectMC.TabIndex = 6;
            // 
            // txtSCRQPH
            // 
            this.txtSCRQPH.Location = new System.Drawing.Point(198, 234);
            this.txtSCRQPH.Name = "txtSCRQPH";
            this.txtSCRQPH.Size = new System.Drawing.Size(307, 20);
            this.txtSCRQPH.TabIndex = 5;
            // 
            // txtSCDW
            // 
            this.txtSCDW.Location = new System.Drawing.Point(198, 304);
            this.txtSCDW.Name = "txtSCDW";
            this.txtSCDW.Size = new System.Drawing.Size(307, 20);
            this.txtSCDW.TabIndex = 7;
            // 
            // txtGHDW
            // 
            this.txtGHDW.Location = new System.Drawing.Point(198, 129);
            this.txtGHDW.Name = "txtGHDW";
            this.txtGHDW.Size = new System.Drawing.Size(307, 20);
            this.txtGHDW.TabIndex = 2;
            // 
            // txtGHRDH
            // 
            this.txtGHRDH.Location = new System.Drawing.Point(198, 199);
            this.txtGHRDH.Name = "txtGHRDH";
            this.txtGHRDH.Size = new System.Drawing.Size(307, 20);
            this.txtGHRDH.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(778, 432);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 40);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtGMFS
            // 
            this.txtGMFS.Enabled = false;
            this.txtGMFS.Location = new System.Drawing.Point(198, 94);
            this.txtGMFS.Name = "txtGMFS";
            this.txtGMFS.Size = new System.Drawing.Size(307, 20);
            this.txtGMFS.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(550, 432);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.btnPrint);
            this.scrollableControl.Controls.Add(this.groupControl);
            this.scrollableControl.Controls.Add(this.btnDirectPrint);
            this.scrollableControl.Controls.Add(this.btnClose);
            this.scrollableControl.Controls.Add(this.btnSave);
            this.scrollableControl.Location = new System.Drawing.Point(0, 120);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(914, 503);
            this.scrollableControl.TabIndex = 18;
            this.scrollableControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(702, 432);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 40);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labelShrinkTemperature
            // 
            this.labelShrinkTemperature.Location = new System.Drawing.Point(108, 272);
            this.labelShrinkTemperature.Name = "labelShrinkTemperature";
            this.labelShrinkTemperature.Size = new System.Drawing.Size(84, 14);
            this.labelShrinkTemperature.TabIndex = 8;
            this.labelShrinkTemperature.Text = "工艺/绝缘收缩温度";
            // 
            // labelExcellent
            // 
            this.labelExcellent.Location = new System.Drawing.Point(144, 202);
            this.labelExcellent.Name = "labelExcellent";
            this.labelExcellent.Size = new System.Drawing.Size(48, 14);
            this.labelExcellent.TabIndex = 3;
            this.labelExcellent.Text = "优　　异";
            // 
            // labelConclusion
            // 
            this.labelConclusion.Location = new System.Drawing.Point(144, 342);
            this.labelConclusion.Name = "labelConclusion";
            this.labelConclusion.Size = new System.Drawing.Size(48, 14);
            this.labelConclusion.TabIndex = 6;
            this.labelConclusion.Text = "结　　论";
            // 
            // labelRemark
            // 
            this.labelRemark.Location = new System.Drawing.Point(144, 307);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(48, 14);
            this.labelRemark.TabIndex = 5;
            this.labelRemark.Text = "备　　注";
            // 
            // txtGMPZ
            // 
            this.txtGMPZ.Location = new System.Drawing.Point(85, 34);
            this.txtGMPZ.Name = "txtGMPZ";
            this.txtGMPZ.Size = new System.Drawing.Size(310, 20);
            this.txtGMPZ.TabIndex = 0;
            // 
            // labelNumber
            // 
            this.labelNumber.Location = new System.Drawing.Point(158, 61);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(288, 14);
            this.labelNumber.TabIndex = 22;
            this.labelNumber.Text = "编号：ZENROTIA-09B45-0027（国能CPR1000、中广CPR1000、华龙HPR1000、鹏飞K2A）";
            // 
            // btnDirectPrint
            // 
            this.btnDirectPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.btnDirectPrint.Appearance.Options.UseFont = true;
            this.btnDirectPrint.Location = new System.Drawing.Point(626, 432);
            this.btnDirectPrint.Name = "btnDirectPrint";
            this.btnDirectPrint.Size = new System.Drawing.Size(70, 40);
            this.btnDirectPrint.TabIndex = 1;
            this.btnDirectPrint.Text = "上传文档";
            this.btnDirectPrint.Click += new System.EventHandler(this.btnDirectPrint_Click);
            // 
            // labelInspector
            // 
            this.labelInspector.Location = new System.Drawing.Point(132, 377);
            this.labelInspector.Name = "labelInspector";
            this.labelInspector.Size = new System.Drawing.Size(60, 14);
            this.labelInspector.TabIndex = 7;
            this.labelInspector.Text = "CG证检查人";
            // 
            // labelContract
            // 
            this.labelContract.Location = new System.Drawing.Point(115, 132);
            this.labelContract.Name = "labelContract";
            this.labelContract.Size = new System.Drawing.Size(77, 14);
            this.labelContract.TabIndex = 2;
            this.labelContract.Text = "合同/项目型号";
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.txtGMPZ);
            this.groupControl.Controls.Add(this.labelNumber);
            this.groupControl.Controls.Add(this.txtInspector);
            this.groupControl.Controls.Add(this.txtProductName);
            this.groupControl.Controls.Add(this.txtProductType);
            this.groupControl.Controls.Add(this.txtCheckObjectMC);
            this.groupControl.Controls.Add(this.txtSCRQPH);
            this.groupControl.Controls.Add(this.txtSCDW);
            this.groupControl.Controls.Add(this.txtGHDW);
            this.groupControl.Controls.Add(this.txtGHRDH);
            this.groupControl.Controls.Add(this.txtGMFS);
            this.groupControl.Controls.Add(this.labelSpec);
            this.groupControl.Controls.Add(this.labelDelivery);
            this.groupControl.Controls.Add(this.labelProcess);
            this.groupControl.Controls.Add(this.labelContract);
            this.groupControl.Controls.Add(this.labelInspector);
            this.groupControl.Controls.Add(this.labelShrinkTemperature);
            this.groupControl.Controls.Add(this.labelExcellent);
            this.groupControl.Controls.Add(this.labelConclusion);
            this.groupControl.Controls.Add(this.labelRemark);
            this.groupControl.Location = new System.Drawing.Point(33, -31);
            this.groupControl.Name = "groupControl";
            this.groupControl.ShowCaption = false;
            this.groupControl.Size = new System.Drawing.Size(833, 436);
            this.groupControl.TabIndex = 12;
            this.groupControl.Text = "groupControl";
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // CHOUYANGQRDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 627);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.scrollableControl);
            this.Name = "CHOUYANGQRDForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = (string)Resources3.StringTable.Resolve(2654);
            this.Load += new System.EventHandler(this.CHOUYANGQRDFormHN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtInspector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckObjectMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCRQPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHRDH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGMFS.Properties)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGMPZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.LabelControl labelSpec;
        private DevExpress.XtraEditors.LabelControl labelDelivery;
        private DevExpress.XtraEditors.LabelControl labelProcess;
        private DevExpress.XtraEditors.TextEdit txtInspector;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.TextEdit txtProductType;
        private DevExpress.XtraEditors.TextEdit txtCheckObjectMC;
        private DevExpress.XtraEditors.TextEdit txtSCRQPH;
        private DevExpress.XtraEditors.TextEdit txtSCDW;
        private DevExpress.XtraEditors.TextEdit txtGHDW;
        private DevExpress.XtraEditors.TextEdit txtGHRDH;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.TextEdit txtGMFS;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.LabelControl labelShrinkTemperature;
        private DevExpress.XtraEditors.LabelControl labelExcellent;
        private DevExpress.XtraEditors.LabelControl labelConclusion;
        private DevExpress.XtraEditors.LabelControl labelRemark;
        private DevExpress.XtraEditors.TextEdit txtGMPZ;
        private DevExpress.XtraEditors.LabelControl labelNumber;
        private DevExpress.XtraEditors.SimpleButton btnDirectPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl labelInspector;
        private DevExpress.XtraEditors.LabelControl labelContract;
        private DevExpress.XtraEditors.GroupControl groupControl;
    }
}
