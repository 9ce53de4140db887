namespace RENNETIA.Check
{
    partial class AddOrEditCheckDocForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.CheckProductDocBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GCCheckInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEdit2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEdit6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraUserControl11 = new RENNETIA.XtraUserControl1();
            this.richTextBoxControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.CheckProductDocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCCheckInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit9.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(687, 665);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "确定(&O)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // CheckProductDocBindingSource
            // 
            this.CheckProductDocBindingSource.DataSource = typeof(TelriRa.CheckProductDoc);
            // 
            // GCCheckInfo
            // 
            this.GCCheckInfo.DataSource = this.CheckProductDocBindingSource;
            this.GCCheckInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GCCheckInfo.Location = new System.Drawing.Point(0, 0);
            this.GCCheckInfo.MainView = this.gridView1;
            this.GCCheckInfo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.GCCheckInfo.Name = "GCCheckInfo";
            this.GCCheckInfo.Size = new System.Drawing.Size(768, 201);
            this.GCCheckInfo.TabIndex = 1;
            this.GCCheckInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GCCheckInfo;
            this.gridView1.Name = "gridView1";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "QZ1", true));
            this.memoEdit1.EditValue = "外观质量及卫生\r\n    抽样数量：合格数**份；瑕疵数**份 \r\n    标识：合格数**份；瑕疵数**份\r\n    异味：合格数**份；瑕疵数**份\r\n    包装情况：合格数**份；瑕疵数**份";
            this.memoEdit1.Location = new System.Drawing.Point(116, 398);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(645, 63);
            this.memoEdit1.TabIndex = 9;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(604, 665);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "关闭(&E)";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(508, 665);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = "浏览(&E)";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(412, 665);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 0;
            this.simpleButton5.Text = "打印预览";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // comboBoxEdit4
            // 
            this.comboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "ProductType", true));
            this.comboBoxEdit4.Location = new System.Drawing.Point(116, 224);
            this.comboBoxEdit4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit4.Name = "comboBoxEdit4";
            this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit4.Size = new System.Drawing.Size(191, 20);
            this.comboBoxEdit4.TabIndex = 2;
            this.comboBoxEdit4.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Down);
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "QZ2", true));
            this.memoEdit2.EditValue = "罐（桶）身、罐（桶）底刚性无损伤；卷边光滑，无凸卷现象；内容物表面无残留溶剂/颜料，无肉眼可见杂物、无结块；内容物展开后光滑无刷痕；内容物无分层、无粗颗粒、无硬块；无上浮/下沉物；批次编号/喷码标域内字迹清晰连续、无间断、无结块、无变色；封口胶与罐（桶）结合紧年，无鳞爿、无拉弦；封口胶应均匀覆盖整个罐身，拉环部分封口胶应展平。组合式板块拉环的封口胶完全覆盖在抠环板沿上；拉环无变色、无残留封口胶，表面无毛刺、无锐边、无划痕。";
            this.memoEdit2.Location = new System.Drawing.Point(116, 533);
            this.memoEdit2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(645, 48);
            this.memoEdit2.TabIndex = 10;
            // 
            // checkedComboBoxEdit1
            // 
            this.checkedComboBoxEdit1.Location = new System.Drawing.Point(371, 205);
            this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
            this.checkedComboBoxEdit1.Properties.PopupFormMinSize = new System.Drawing.Size(227, 172);
            this.checkedComboBoxEdit1.Size = new System.Drawing.Size(141, 20);
            this.checkedComboBoxEdit1.TabIndex = 11;
            this.checkedComboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.checkedComboBoxEdit1_SelectedIndexChanged);
            // 
            // checkedComboBoxEdit2
            // 
            this.checkedComboBoxEdit2.Location = new System.Drawing.Point(551, 205);
            this.checkedComboBoxEdit2.Name = "checkedComboBoxEdit2";
            this.checkedComboBoxEdit2.Properties.PopupFormMinSize = new System.Drawing.Size(227, 172);
            this.checkedComboBoxEdit2.Size = new System.Drawing.Size(141, 20);
            this.checkedComboBoxEdit2.TabIndex = 11;
            this.checkedComboBoxEdit2.SelectedIndexChanged += new System.EventHandler(this.checkedComboBoxEdit1_SelectedIndexChanged);
            // 
            // comboBoxEdit6
            // 
            this.comboBoxEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "CheckNum1", true));
            this.comboBoxEdit6.Location = new System.Drawing.Point(371, 181);
            this.comboBoxEdit6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit6.Name = "comboBoxEdit6";
            this.comboBoxEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit6.Size = new System.Drawing.Size(354, 20);
            this.comboBoxEdit6.TabIndex = 2;
            // 
            // comboBoxEdit5
            // 
            this.comboBoxEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "CheckNum2", true));
            this.comboBoxEdit5.EditValue = "";
            this.comboBoxEdit5.Location = new System.Drawing.Point(371, 158);
            this.comboBoxEdit5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit5.Name = "comboBoxEdit5";
            this.comboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit5.Size = new System.Drawing.Size(172, 20);
            this.comboBoxEdit5.TabIndex = 2;
            // 
            // comboBoxEdit7
            // 
            this.comboBoxEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "CheckObjecType", true));
            this.comboBoxEdit7.Location = new System.Drawing.Point(116, 183);
            this.comboBoxEdit7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit7.Name = "comboBoxEdit7";
            this.comboBoxEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit7.Size = new System.Drawing.Size(191, 20);
            this.comboBoxEdit7.TabIndex = 2;
            // 
            // comboBoxEdit8
            // 
            this.comboBoxEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "CYFS", true));
            this.comboBoxEdit8.Location = new System.Drawing.Point(116, 205);
            this.comboBoxEdit8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit8.Name = "comboBoxEdit8";
            this.comboBoxEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit8.Size = new System.Drawing.Size(191, 20);
            this.comboBoxEdit8.TabIndex = 2;
            // 
            // comboBoxEdit9
            // 
            this.comboBoxEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CheckProductDocBindingSource, "FYZT", true));
            this.comboBoxEdit9.Location = new System.Drawing.Point(551, 183);
            this.comboBoxEdit9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit9.Name = "comboBoxEdit9";
            this.comboBoxEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit9.Size = new System.Drawing.Size(174, 20);
            this.comboBoxEdit9.TabIndex = 2;
            // 
            // xtraUserControl11
            // 
            this.xtraUserControl11.Location = new System.Drawing.Point(239, 205);
            this.xtraUserControl11.Name = "xtraUserControl11";
            this.xtraUserControl11.Size = new System.Drawing.Size(121, 313);
            this.xtraUserControl11.TabIndex = 13;
            // 
            // richTextBoxControl1
            // 
            this.richTextBoxControl1.Location = new System.Drawing.Point(116, 466);
            this.richTextBoxControl1.Name = "richTextBoxControl1";
            this.richTextBoxControl1.Size = new System.Drawing.Size(645, 62);
            this.richTextBoxControl1.TabIndex = 12;
            this.richTextBoxControl1.DocumentLoaded += new System.EventHandler(this.richTextBoxControl1_LoadDocumentCompleted);
            // 
            // AddOrEditCheckDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 706);
            this.Controls.Add(this.richTextBoxControl1);
            this.Controls.Add(this.xtraUserControl11);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.checkedComboBoxEdit2);
            this.Controls.Add(this.checkedComboBoxEdit1);
            this.Controls.Add(this.memoEdit2);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.comboBoxEdit9);
            this.Controls.Add(this.comboBoxEdit8);
            this.Controls.Add(this.comboBoxEdit7);
            this.Controls.Add(this.comboBoxEdit6);
            this.Controls.Add(this.comboBoxEdit5);
            this.Controls.Add(this.comboBoxEdit4);
            this.Controls.Add(this.GCCheckInfo);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(768, 706);
            this.Name = "AddOrEditCheckDocForm";
            this.Text = "添加抽样单";
            this.Load += new System.EventHandler(this.AddOrEditCheckDocForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CheckProductDocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCCheckInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit9.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.BindingSource CheckProductDocBindingSource;
        private DevExpress.XtraGrid.GridControl GCCheckInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit9;
        private XtraUserControl1 xtraUserControl11;
        private DevExpress.XtraRichEdit.RichEditControl richTextBoxControl1;
    }
}
