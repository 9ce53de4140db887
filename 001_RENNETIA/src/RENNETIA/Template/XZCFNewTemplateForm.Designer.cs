namespace RENNETIA.Template
{
    partial class XZCFNewTemplateForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cbo_ChangesType;
        private System.Windows.Forms.Label lbl_ChangesType;
        private System.Windows.Forms.ComboBox cbos_type;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.Label lbl_Num;
        private System.Windows.Forms.TextBox txt_Num;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.TextBox txt_Remark;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_close;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XZCFNewTemplateForm));
            this.cbo_ChangesType = new System.Windows.Forms.ComboBox();
            this.lbl_ChangesType = new System.Windows.Forms.Label();
            this.cbos_type = new System.Windows.Forms.ComboBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.lbl_Num = new System.Windows.Forms.Label();
            this.txt_Num = new System.Windows.Forms.TextBox();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // cbo_ChangesType
            // 
            this.cbo_ChangesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ChangesType.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_ChangesType.FormattingEnabled = true;
            this.cbo_ChangesType.Items.AddRange(new object[] {
            LookupString(1966),
            LookupString(27078),
            LookupString(27296),
            LookupString(27388),
            LookupString(27422),
            LookupString(27468),
            LookupString(27540),
            LookupString(27588),
            LookupString(27600),
            LookupString(27700),
            LookupString(27746),
            LookupString(27840)});
            this.cbo_ChangesType.Location = new System.Drawing.Point(118, 54);
            this.cbo_ChangesType.Name = LookupString(38570);
            this.cbo_ChangesType.Size = new System.Drawing.Size(336, 27);
            this.cbo_ChangesType.TabIndex = 0;
            this.cbo_ChangesType.SelectedIndexChanged += new System.EventHandler(this.cbo_ChangesType_SelectedIndexChanged);
            // 
            // lbl_ChangesType
            // 
            this.lbl_ChangesType.AutoSize = true;
            this.lbl_ChangesType.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ChangesType.Location = new System.Drawing.Point(26, 57);
            this.lbl_ChangesType.Name = LookupString(0);
            this.lbl_ChangesType.Size = new System.Drawing.Size(85, 19);
            this.lbl_ChangesType.TabIndex = 1;
            this.lbl_ChangesType.Text = LookupString(37962);
            // 
            // cbos_type
            // 
            this.cbos_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbos_type.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbos_type.FormattingEnabled = true;
            this.cbos_type.Location = new System.Drawing.Point(118, 91);
            this.cbos_type.Name = LookupString(38588);
            this.cbos_type.Size = new System.Drawing.Size(336, 27);
            this.cbos_type.TabIndex = 0;
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Type.Location = new System.Drawing.Point(26, 95);
            this.lbl_Type.Name = LookupString(5952);
            this.lbl_Type.Size = new System.Drawing.Size(85, 19);
            this.lbl_Type.TabIndex = 1;
            this.lbl_Type.Text = LookupString(37990);
            // 
            // lbl_Num
            // 
            this.lbl_Num.AutoSize = true;
            this.lbl_Num.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Num.Location = new System.Drawing.Point(26, 19);
            this.lbl_Num.Name = LookupString(106);
            this.lbl_Num.Size = new System.Drawing.Size(85, 19);
            this.lbl_Num.TabIndex = 1;
            this.lbl_Num.Text = LookupString(38436);
            // 
            // txt_Num
            // 
            this.txt_Num.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Num.Location = new System.Drawing.Point(118, 15);
            this.txt_Num.Name = LookupString(38606);
            this.txt_Num.Size = new System.Drawing.Size(336, 29);
            this.txt_Num.TabIndex = 2;
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Remark.Location = new System.Drawing.Point(64, 131);
            this.lbl_Remark.Name = LookupString(166);
            this.lbl_Remark.Size = new System.Drawing.Size(47, 19);
            this.lbl_Remark.TabIndex = 1;
            this.lbl_Remark.Text = LookupString(25730);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Font = new System.Drawing.Font(LookupString(35636), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Remark.Location = new System.Drawing.Point(118, 128);
            this.txt_Remark.Multiline = true;
            this.txt_Remark.Name = LookupString(23450);
            this.txt_Remark.Size = new System.Drawing.Size(336, 130);
            this.txt_Remark.TabIndex = 2;
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font(LookupString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject(LookupString(38388))));
            this.btn_save.Location = new System.Drawing.Point(266, 290);
            this.btn_save.Name = LookupString(38414);
            this.btn_save.Size = new System.Drawing.Size(86, 35);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = LookupString(38428);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font(LookupString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject(LookupString(38354))));
            this.btn_close.Location = new System.Drawing.Point(368, 290);
            this.btn_close.Name = LookupString(5922);
            this.btn_close.Size = new System.Drawing.Size(86, 35);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = LookupString(5944);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // XZCFNewTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.txt_Num);
            this.Controls.Add(this.lbl_Remark);
            this.Controls.Add(this.lbl_Num);
            this.Controls.Add(this.lbl_Type);
            this.Controls.Add(this.lbl_ChangesType);
            this.Controls.Add(this.cbos_type);
            this.Controls.Add(this.cbo_ChangesType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupString(548))));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = LookupString(38718);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = LookupString(38706);
            this.Load += new System.EventHandler(this.XZCFNewTemplateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
