namespace App.Check.Doc
{
    partial class CheckProductDocForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.sampleDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.barCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.enterpriseEdit = new DevExpress.XtraEditors.TextEdit();
            this.contentPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.barCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.sampleDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.enterpriseLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoEdit = new DevExpress.XtraEditors.TextEdit();
            this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterpriseEdit.Properties)).BeginInit();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sampleDateEdit
            // 
            this.sampleDateEdit.EditValue = null;
            this.sampleDateEdit.Location = new System.Drawing.Point(156, 336);
            this.sampleDateEdit.Name = "sampleDateEdit";
            this.sampleDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sampleDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.sampleDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sampleDateEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.sampleDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sampleDateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.sampleDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sampleDateEdit.Size = new System.Drawing.Size(278, 20);
            this.sampleDateEdit.TabIndex = 3;
            // 
            // startDateLabel
            // 
            this.startDateLabel.Location = new System.Drawing.Point(97, 312);
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Size = new System.Drawing.Size(48, 14);
            this.startDateLabel.TabIndex = 0;
            this.startDateLabel.Text = "开始日期";
            // 
            // barCodeEdit
            // 
            this.barCodeEdit.Location = new System.Drawing.Point(156, 282);
            this.barCodeEdit.Name = "barCodeEdit";
            this.barCodeEdit.Size = new System.Drawing.Size(278, 20);
            this.barCodeEdit.TabIndex = 1;
            // 
            // enterpriseEdit
            // 
            this.enterpriseEdit.Location = new System.Drawing.Point(156, 227);
            this.enterpriseEdit.Name = "enterpriseEdit";
            this.enterpriseEdit.Properties.ReadOnly = true;
            this.enterpriseEdit.Size = new System.Drawing.Size(278, 20);
            this.enterpriseEdit.TabIndex = 1;
            // 
            // contentPanel
            // 
            this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contentPanel.Controls.Add(this.barCodeLabel);
            this.contentPanel.Controls.Add(this.infoLabel);
            this.contentPanel.Controls.Add(this.startDateEdit);
            this.contentPanel.Controls.Add(this.sampleDateEdit);
            this.contentPanel.Controls.Add(this.endDateEdit);
            this.contentPanel.Controls.Add(this.startDateLabel);
            this.contentPanel.Controls.Add(this.barCodeEdit);
            this.contentPanel.Controls.Add(this.enterpriseEdit);
            this.contentPanel.Controls.Add(this.sampleDateLabel);
            this.contentPanel.Controls.Add(this.titleLabel);
            this.contentPanel.Controls.Add(this.typeLabel);
            this.contentPanel.Controls.Add(this.nameLabel);
            this.contentPanel.Controls.Add(this.endDateLabel);
            this.contentPanel.Controls.Add(this.nameEdit);
            this.contentPanel.Controls.Add(this.enterpriseLabel);
            this.contentPanel.Controls.Add(this.infoEdit);
            this.contentPanel.Controls.Add(this.typeComboBox);
            this.contentPanel.Location = new System.Drawing.Point(4, 63);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(819, 533);
            this.contentPanel.TabIndex = 27;
            // 
            // barCodeLabel
            // 
            this.barCodeLabel.Location = new System.Drawing.Point(97, 285);
            this.barCodeLabel.Name = "barCodeLabel";
            this.barCodeLabel.Size = new System.Drawing.Size(48, 14);
            this.barCodeLabel.TabIndex = 20;
            this.barCodeLabel.Text = "条形码：";
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(68, 202);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(77, 14);
            this.infoLabel.TabIndex = 20;
            this.infoLabel.Text = "单据信息：";
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(156, 309);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.startDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.startDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(278, 20);
            this.startDateEdit.TabIndex = 2;
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(156, 363);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.endDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.endDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Size = new System.Drawing.Size(278, 20);
            this.endDateEdit.TabIndex = 4;
            // 
            // sampleDateLabel
            // 
            this.sampleDateLabel.Location = new System.Drawing.Point(73, 339);
            this.sampleDateLabel.Name = "sampleDateLabel";
            this.sampleDateLabel.Size = new System.Drawing.Size(72, 14);
            this.sampleDateLabel.TabIndex = 0;
            this.sampleDateLabel.Text = "抽样时间：";
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(310, 15);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(203, 35);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "合格证";
            // 
            // typeLabel
            // 
            this.typeLabel.Location = new System.Drawing.Point(121, 393);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(24, 14);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "类型";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(109, 257);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(36, 14);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "名称：";
            // 
            // endDateLabel
            // 
            this.endDateLabel.Location = new System.Drawing.Point(97, 366);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(48, 14);
            this.endDateLabel.TabIndex = 0;
            this.endDateLabel.Text = "结束日期";
            // 
            // nameEdit
            // 
            this.nameEdit.Location = new System.Drawing.Point(156, 254);
            this.nameEdit.Name = "nameEdit";
            this.nameEdit.Size = new System.Drawing.Size(278, 20);
            this.nameEdit.TabIndex = 0;
            // 
            // enterpriseLabel
            // 
            this.enterpriseLabel.Location = new System.Drawing.Point(109, 230);
            this.enterpriseLabel.Name = "enterpriseLabel";
            this.enterpriseLabel.Size = new System.Drawing.Size(36, 14);
            this.enterpriseLabel.TabIndex = 0;
            this.enterpriseLabel.Text = "企业：";
            // 
            // infoEdit
            // 
            this.infoEdit.Location = new System.Drawing.Point(156, 199);
            this.infoEdit.Name = "infoEdit";
            this.infoEdit.Properties.ReadOnly = true;
            this.infoEdit.Size = new System.Drawing.Size(278, 20);
            this.infoEdit.TabIndex = 21;
            // 
            // typeComboBox
            // 
            this.typeComboBox.Location = new System.Drawing.Point(156, 390);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBox.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.typeComboBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.typeComboBox.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.typeComboBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.typeComboBox.Properties.Items.AddRange(new object[] {
            "类型一",
            "类型二",
            "类型三"});
            this.typeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.typeComboBox.Size = new System.Drawing.Size(278, 20);
            this.typeComboBox.TabIndex = 5;
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Location = new System.Drawing.Point(45, 12);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 0;
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Location = new System.Drawing.Point(201, 12);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(70, 40);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // printButton
            // 
            this.printButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.Appearance.Options.UseFont = true;
            this.printButton.Location = new System.Drawing.Point(125, 12);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(70, 40);
            this.printButton.TabIndex = 1;
            this.printButton.Text = "打印";
            this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CheckProductDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 598);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.saveButton);
            this.Name = "CheckProductDocForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合格证";
            this.Load += new System.EventHandler(this.LoadDB);
            ((System.ComponentModel.ISupportInitialize)(this.sampleDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterpriseEdit.Properties)).EndInit();
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.DateEdit sampleDateEdit;
        private DevExpress.XtraEditors.LabelControl startDateLabel;
        private DevExpress.XtraEditors.TextEdit barCodeEdit;
        private DevExpress.XtraEditors.TextEdit enterpriseEdit;
        private DevExpress.XtraEditors.XtraScrollableControl contentPanel;
        private DevExpress.XtraEditors.LabelControl barCodeLabel;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LabelControl sampleDateLabel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.LabelControl endDateLabel;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.LabelControl enterpriseLabel;
        private DevExpress.XtraEditors.TextEdit infoEdit;
        private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.SimpleButton printButton;
    }
}
