namespace WorkSync.SyncNet
{
    partial class DWXXSyncForm
    {
        /// <summary>
        /// 设计器变量。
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DWXXSyncForm));
            this.rtbxInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // rtbxInfo
            // 
            this.rtbxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbxInfo.Location = new System.Drawing.Point(0, 0);
            this.rtbxInfo.Multiline = true;
            this.rtbxInfo.Name = "rtbxInfo";
            this.rtbxInfo.Size = new System.Drawing.Size(565, 306);
            this.rtbxInfo.TabIndex = 0;
            // 
            // DWXXSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.rtbxInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "DWXXSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单位信息数据同步";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DWXXSyncFormFormClosed);
            this.Load += new System.EventHandler(this.SyncBtnClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox rtbxInfo;

    }
}
