using DevExpress.XtraEditors;
namespace RENNETIA.Template
{
    partial class ShowFGYWForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowFGYWForm));
            this.selectWffgButton = new DevExpress.XtraEditors.SimpleButton();
            this.wffgMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.cfyjMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.wffgLabel = new DevExpress.XtraEditors.LabelControl();
            this.cfyjLabel = new DevExpress.XtraEditors.LabelControl();
            this.selectCfyjButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.wffgMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfyjMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SimpleButton1
            // 
            this.selectCfyjButton.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectCfyjButton.Appearance.Options.UseFont = true;
            this.selectCfyjButton.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton1.Image")));
            this.selectCfyjButton.Location = new System.Drawing.Point(494, 162);
            this.selectCfyjButton.Name = "SimpleButton1";
            this.selectCfyjButton.Size = new System.Drawing.Size(85, 86);
            this.selectCfyjButton.TabIndex = 2;
            this.selectCfyjButton.Text = "";
            this.selectCfyjButton.Click += new System.EventHandler(this.selectCfyjButton_Click);
            // 
            // MemoEdit1
            // 
            this.wffgMemoEdit.Location = new System.Drawing.Point(13, 41);
            this.wffgMemoEdit.Name = "MemoEdit1";
            this.wffgMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wffgMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.wffgMemoEdit.Properties.ReadOnly = true;
            this.wffgMemoEdit.Size = new System.Drawing.Size(475, 86);
            this.wffgMemoEdit.TabIndex = 3;
            this.wffgMemoEdit.UseOptimizedRendering = true;
            // 
            // LabelControl1
            // 
            this.wffgLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wffgLabel.Location = new System.Drawing.Point(13, 12);
            this.wffgLabel.Name = "LabelControl1";
            this.wffgLabel.Size = new System.Drawing.Size(114, 23);
            this.wffgLabel.TabIndex = 5;
            this.wffgLabel.Text = "我的辅导员签名";
            // 
            // MemoEdit2
            // 
            this.cfyjMemoEdit.Location = new System.Drawing.Point(14, 162);
            this.cfyjMemoEdit.Name = "MemoEdit2";
            this.cfyjMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfyjMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.cfyjMemoEdit.Properties.ReadOnly = true;
            this.cfyjMemoEdit.Size = new System.Drawing.Size(474, 86);
            this.cfyjMemoEdit.TabIndex = 4;
            this.cfyjMemoEdit.UseOptimizedRendering = true;
            // 
            // LabelControl2
            // 
            this.cfyjLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfyjLabel.Location = new System.Drawing.Point(13, 133);
            this.cfyjLabel.Name = "LabelControl2";
            this.cfyjLabel.Size = new System.Drawing.Size(114, 23);
            this.cfyjLabel.TabIndex = 5;
            this.cfyjLabel.Text = "辅导员初判意见";
            // 
            // SimpleButton2
            // 
            this.selectWffgButton.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectWffgButton.Appearance.Options.UseFont = true;
            this.selectWffgButton.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton2.Image")));
            this.selectWffgButton.Location = new System.Drawing.Point(494, 41);
            this.selectWffgButton.Name = "SimpleButton2";
            this.selectWffgButton.Size = new System.Drawing.Size(85, 86);
            this.selectWffgButton.TabIndex = 2;
            this.selectWffgButton.Text = "";
            this.selectWffgButton.Click += new System.EventHandler(this.selectWffgButton_Click);
            // 
            // ConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 262);
            this.Controls.Add(this.cfyjLabel);
            this.Controls.Add(this.wffgLabel);
            this.Controls.Add(this.cfyjMemoEdit);
            this.Controls.Add(this.wffgMemoEdit);
            this.Controls.Add(this.selectCfyjButton);
            this.Controls.Add(this.selectWffgButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "ConfirmForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签名";
            ((System.ComponentModel.ISupportInitialize)(this.wffgMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfyjMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        private DevExpress.XtraEditors.SimpleButton selectCfyjButton;
        private DevExpress.XtraEditors.MemoEdit wffgMemoEdit;
        private DevExpress.XtraEditors.LabelControl wffgLabel;
        private DevExpress.XtraEditors.MemoEdit cfyjMemoEdit;
        private DevExpress.XtraEditors.LabelControl cfyjLabel;
        private DevExpress.XtraEditors.SimpleButton selectWffgButton;
    }
}
