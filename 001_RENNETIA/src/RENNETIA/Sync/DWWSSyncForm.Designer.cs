namespace RENNETIA.Sync
{
    partial class DWWSSyncForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DWWSSyncForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteTimeS = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteTimeE = new DevExpress.XtraEditors.DateEdit();
            this.btnYBCXSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnCJSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnJYCXSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnNCPSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnTPSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnJGDXSync = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeS.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Date range";
            // 
            // dteTimeS
            // 
            this.dteTimeS.EditValue = null;
            this.dteTimeS.Location = new System.Drawing.Point(13, 43);
            this.dteTimeS.Name = "dteTimeS";
            this.dteTimeS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTimeS.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTimeS.Size = new System.Drawing.Size(151, 20);
            this.dteTimeS.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.labelControl2.Location = new System.Drawing.Point(171, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(19, 23);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "-";
            // 
            // dteTimeE
            // 
            this.dteTimeE.EditValue = null;
            this.dteTimeE.Location = new System.Drawing.Point(199, 43);
            this.dteTimeE.Name = "dteTimeE";
            this.dteTimeE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTimeE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTimeE.Size = new System.Drawing.Size(144, 20);
            this.dteTimeE.TabIndex = 3;
            // 
            // btnYBCXSync
            // 
            this.btnYBCXSync.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.btnYBCXSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnYBCXSync.Appearance.Options.UseFont = true;
            this.btnYBCXSync.Appearance.Options.UseForeColor = true;
            this.btnYBCXSync.Location = new System.Drawing.Point(204, 206);
            this.btnYBCXSync.Name = "btnYBCXSync";
            this.btnYBCXSync.Size = new System.Drawing.Size(152, 44);
            this.btnYBCXSync.TabIndex = 4;
            this.btnYBCXSync.Text = "YBCX Sync";
            this.btnYBCXSync.Click += new System.EventHandler(this.btnYBCXSync_Click);
            // 
            // btnCJSync
            // 
            this.btnCJSync.Appearance.Font = new System.Drawing.Font("Tahoma", 14.5F);
            this.btnCJSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCJSync.Appearance.Options.UseFont = true;
            this.btnCJSync.Appearance.Options.UseForeColor = true;
            this.btnCJSync.Location = new System.Drawing.Point(204, 147);
            this.btnCJSync.Name = "btnCJSync";
            this.btnCJSync.Size = new System.Drawing.Size(152, 44);
            this.btnCJSync.TabIndex = 5;
            this.btnCJSync.Text = "XCJC Sync";
            this.btnCJSync.Click += new System.EventHandler(this.btnCJSync_Click);
            // 
            // btnJYCXSync
            // 
            this.btnJYCXSync.Appearance.Font = new System.Drawing.Font("Tahoma", 14.5F);
            this.btnJYCXSync.Appearance.Options.UseFont = true;
            this.btnJYCXSync.Location = new System.Drawing.Point(204, 86);
            this.btnJYCXSync.Name = "btnJYCXSync";
            this.btnJYCXSync.Size = new System.Drawing.Size(152, 44);
            this.btnJYCXSync.TabIndex = 6;
            this.btnJYCXSync.Text = "JYCX Sync";
            this.btnJYCXSync.Click += new System.EventHandler(this.btnJYCXSync_Click);
            // 
            // btnNCPSync
            // 
            this.btnNCPSync.Appearance.Font = new System.Drawing.Font("Tahoma", 14.5F);
            this.btnNCPSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNCPSync.Appearance.Options.UseFont = true;
            this.btnNCPSync.Appearance.Options.UseForeColor = true;
            this.btnNCPSync.Location = new System.Drawing.Point(13, 86);
            this.btnNCPSync.Name = "btnNCPSync";
            this.btnNCPSync.Size = new System.Drawing.Size(151, 44);
            this.btnNCPSync.TabIndex = 8;
            this.btnNCPSync.Text = "NCPCJ Sync";
            this.btnNCPSync.Click += new System.EventHandler(this.btnNCPSync_Click);
            // 
            // btnTPSync
            // 
            this.btnTPSync.Appearance.Font = new System.Drawing.Font("Tahoma", 14.5F);
            this.btnTPSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTPSync.Appearance.Options.UseFont = true;
            this.btnTPSync.Appearance.Options.UseForeColor = true;
            this.btnTPSync.Location = new System.Drawing.Point(13, 147);
            this.btnTPSync.Name = "btnTPSync";
            this.btnTPSync.Size = new System.Drawing.Size(151, 44);
            this.btnTPSync.TabIndex = 9;
            this.btnTPSync.Text = "ZALRATRA Sync";
            this.btnTPSync.Click += new System.EventHandler(this.btnTPSync_Click);
            // 
            // btnJGDXSync
            // 
            this.btnJGDXSync.Appearance.Font = new System.Drawing.Font("Tahoma", 14.5F);
            this.btnJGDXSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnJGDXSync.Appearance.Options.UseFont = true;
            this.btnJGDXSync.Appearance.Options.UseForeColor = true;
            this.btnJGDXSync.Location = new System.Drawing.Point(13, 206);
            this.btnJGDXSync.Name = "btnJGDXSync";
            this.btnJGDXSync.Size = new System.Drawing.Size(151, 44);
            this.btnJGDXSync.TabIndex = 10;
            this.btnJGDXSync.Text = "JGDX Sync";
            this.btnJGDXSync.Click += new System.EventHandler(this.btnJGDXSync_Click);
            // 
            // DWWSSyncForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.btnJGDXSync);
            this.Controls.Add(this.btnTPSync);
            this.Controls.Add(this.btnNCPSync);
            this.Controls.Add(this.btnJYCXSync);
            this.Controls.Add(this.btnCJSync);
            this.Controls.Add(this.btnYBCXSync);
            this.Controls.Add(this.dteTimeE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dteTimeS);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "DWWSSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Sync";
            this.Load += new System.EventHandler(this.DWWSSyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeS.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTimeE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dteTimeS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteTimeE;
        private DevExpress.XtraEditors.SimpleButton btnYBCXSync;
        private DevExpress.XtraEditors.SimpleButton btnCJSync;
        private DevExpress.XtraEditors.SimpleButton btnJYCXSync;
        private DevExpress.XtraEditors.SimpleButton btnNCPSync;
        private DevExpress.XtraEditors.SimpleButton btnTPSync;
        private DevExpress.XtraEditors.SimpleButton btnJGDXSync;
    }
}
