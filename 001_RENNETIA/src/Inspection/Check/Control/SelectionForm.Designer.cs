namespace Inspection.Check.Control
{
    partial class SelectionForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new DevExpress.XtraEditors.ListBoxControl();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(7, 39);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(212, 140);
            this.listBox1.TabIndex = 3;
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.EditValue = "通过";
            this.repositoryItemComboBox1.Location = new System.Drawing.Point(7, 12);
            this.repositoryItemComboBox1.Name = (string)Resources3.StringTable.Resolve(120922);
            this.repositoryItemComboBox1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Properties.DisplayFormat.FormatString = (string)Resources3.StringTable.Resolve(64408);
            this.repositoryItemComboBox1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemComboBox1.Properties.EditFormat.FormatString = (string)Resources3.StringTable.Resolve(64408);
            this.repositoryItemComboBox1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemComboBox1.Properties.Items.AddRange(new object[] {
            "通过",
            "未通过",
            "有偏差通过",
            Resources3.StringTable.Resolve(1720),
            Resources3.StringTable.Resolve(120986)});
            this.repositoryItemComboBox1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox1.Size = new System.Drawing.Size(212, 21);
            this.repositoryItemComboBox1.TabIndex = 2;
            this.repositoryItemComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedIndexChanged);
            // 
            // SelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 189);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.repositoryItemComboBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(241, 227);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(233, 223);
            this.Name = "wzhxQF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "审阅问题";
            this.Load += new System.EventHandler(this.SelectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl listBox1;
        private DevExpress.XtraEditors.ComboBoxEdit repositoryItemComboBox1;
    }
}
