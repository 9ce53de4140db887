namespace App.Check.Doc
{
    partial class NcpProductDocForm2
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
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.memoBz = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSjyq = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtYpbh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtTxdz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtGgxh = new DevExpress.XtraEditors.TextEdit();
            this.txtYb = new DevExpress.XtraEditors.TextEdit();
            this.txtSysl = new DevExpress.XtraEditors.TextEdit();
            this.txtBglqfs = new DevExpress.XtraEditors.TextEdit();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtDj = new DevExpress.XtraEditors.TextEdit();
            this.txtJyxm = new DevExpress.XtraEditors.TextEdit();
            this.txtJyjcyj = new DevExpress.XtraEditors.TextEdit();
            this.txtSysldw = new DevExpress.XtraEditors.TextEdit();
            this.txtYpymcbh = new DevExpress.XtraEditors.TextEdit();
            this.txtSyrq = new DevExpress.XtraEditors.TextEdit();
            this.txtYpzt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSyr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDocId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateScrqph = new DevExpress.XtraEditors.DateEdit();
            this.btnEditScqy = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoBz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSjyq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYpbh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxdz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGgxh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBglqfs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJyxm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJyjcyj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysldw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYpymcbh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSyrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYpzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateScrqph.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateScrqph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditScqy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollableControl
            // 
            this.scrollableControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollableControl.Controls.Add(this.groupControl);
            this.scrollableControl.Controls.Add(this.btnSave);
            this.scrollableControl.Controls.Add(this.btnClose);
            this.scrollableControl.Controls.Add(this.btnPrint);
            this.scrollableControl.Location = new System.Drawing.Point(0, 150);
            this.scrollableControl.Name = GetResourceString(21510);
            this.scrollableControl.Size = new System.Drawing.Size(882, 359);
            this.scrollableControl.TabIndex = 30;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.memoBz);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.txtSjyq);
            this.groupControl.Controls.Add(this.labelControl10);
            this.groupControl.Controls.Add(this.txtYpbh);
            this.groupControl.Controls.Add(this.labelControl11);
            this.groupControl.Controls.Add(this.txtTxdz);
            this.groupControl.Controls.Add(this.labelControl12);
            this.groupControl.Controls.Add(this.txtGgxh);
            this.groupControl.Controls.Add(this.txtYb);
            this.groupControl.Controls.Add(this.txtSysl);
            this.groupControl.Controls.Add(this.txtBglqfs);
            this.groupControl.Controls.Add(this.txtProductName);
            this.groupControl.Controls.Add(this.txtDj);
            this.groupControl.Controls.Add(this.txtJyxm);
            this.groupControl.Controls.Add(this.txtJyjcyj);
            this.groupControl.Controls.Add(this.txtSysldw);
            this.groupControl.Controls.Add(this.txtYpymcbh);
            this.groupControl.Controls.Add(this.txtSyrq);
            this.groupControl.Controls.Add(this.txtYpzt);
            this.groupControl.Controls.Add(this.labelControl13);
            this.groupControl.Controls.Add(this.labelControl14);
            this.groupControl.Controls.Add(this.labelControl15);
            this.groupControl.Controls.Add(this.labelControl16);
            this.groupControl.Controls.Add(this.labelControl17);
            this.groupControl.Controls.Add(this.labelControl18);
            this.groupControl.Controls.Add(this.labelControl19);
            this.groupControl.Controls.Add(this.labelControl20);
            this.groupControl.Controls.Add(this.labelControl21);
            this.groupControl.Controls.Add(this.cmbProductType);
            this.groupControl.Controls.Add(this.cmbSyr);
            this.groupControl.Controls.Add(this.cmbSb);
            this.groupControl.Controls.Add(this.cmbDocId);
            this.groupControl.Controls.Add(this.dateScrqph);
            this.groupControl.Controls.Add(this.btnEditScqy);
            this.groupControl.Location = new System.Drawing.Point(31, 0);
            this.groupControl.Name = GetResourceString(114598);
            this.groupControl.Size = new System.Drawing.Size(811, 371);
            this.groupControl.TabIndex = 12;
            this.groupControl.Text = GetResourceString(127018);
            // 
            // memoBz
            // 
            this.memoBz.Location = new System.Drawing.Point(113, 299);
            this.memoBz.Name = GetResourceString(126202);
            this.memoBz.Size = new System.Drawing.Size(207, 56);
            this.memoBz.TabIndex = 21;
            this.memoBz.UseOptimizedRendering = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 301);
            this.labelControl1.Name = GetResourceString(114522);
            this.labelControl1.Size = new System.Drawing.Size(32, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = GetResourceString(127030);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(377, 194);
            this.labelControl2.Name = GetResourceString(115086);
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = GetResourceString(127042);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(401, 275);
            this.labelControl3.Name = GetResourceString(115030);
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = GetResourceString(127058);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(413, 248);
            this.labelControl4.Name = GetResourceString(115188);
            this.labelControl4.Size = new System.Drawing.Size(32, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = GetResourceString(127070);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(413, 221);
            this.labelControl5.Name = GetResourceString(115130);
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = GetResourceString(127082);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(59, 268);
            this.labelControl6.Name = GetResourceString(25622);
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = GetResourceString(127092);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(59, 242);
            this.labelControl7.Name = GetResourceString(23326);
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = GetResourceString(22130);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(59, 216);
            this.labelControl8.Name = GetResourceString(25738);
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = GetResourceString(127104);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(401, 140);
            this.labelControl9.Name = GetResourceString(25390);
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = GetResourceString(127116);
            // 
            // txtSjyq
            // 
            this.txtSjyq.Location = new System.Drawing.Point(113, 57);
            this.txtSjyq.Name = GetResourceString(127128);
            this.txtSjyq.Size = new System.Drawing.Size(208, 20);
            this.txtSjyq.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(59, 60);
            this.labelControl10.Name = GetResourceString(21588);
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = GetResourceString(127146);
            // 
            // txtYpbh
            // 
            this.txtYpbh.Location = new System.Drawing.Point(114, 110);
            this.txtYpbh.Name = GetResourceString(127158);
            this.txtYpbh.Size = new System.Drawing.Size(134, 20);
            this.txtYpbh.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(59, 112);
            this.labelControl11.Name = GetResourceString(115246);
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = GetResourceString(127176);
            // 
            // txtTxdz
            // 
            this.txtTxdz.Location = new System.Drawing.Point(113, 83);
            this.txtTxdz.Name = GetResourceString(127188);
            this.txtTxdz.Size = new System.Drawing.Size(207, 20);
            this.txtTxdz.TabIndex = 4;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(35, 86);
            this.labelControl12.Name = GetResourceString(25314);
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = GetResourceString(127210);
            // 
            // txtGgxh
            // 
            this.txtGgxh.Location = new System.Drawing.Point(457, 245);
            this.txtGgxh.Name = GetResourceString(72846);
            this.txtGgxh.Size = new System.Drawing.Size(208, 20);
            this.txtGgxh.TabIndex = 18;
            // 
            // txtYb
            // 
            this.txtYb.Location = new System.Drawing.Point(457, 31);
            this.txtYb.Name = GetResourceString(125918);
            this.txtYb.Size = new System.Drawing.Size(208, 20);
            this.txtYb.TabIndex = 1;
            // 
            // txtSysl
            // 
            this.txtSysl.Location = new System.Drawing.Point(113, 245);
            this.txtSysl.Name = GetResourceString(127226);
            this.txtSysl.Size = new System.Drawing.Size(208, 20);
            this.txtSysl.TabIndex = 17;
            // 
            // txtBglqfs
            // 
            this.txtBglqfs.Location = new System.Drawing.Point(457, 83);
            this.txtBglqfs.Name = GetResourceString(127244);
            this.txtBglqfs.Size = new System.Drawing.Size(208, 20);
            this.txtBglqfs.TabIndex = 5;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(113, 218);
            this.txtProductName.Name = GetResourceString(127262);
            this.txtProductName.Size = new System.Drawing.Size(208, 20);
            this.txtProductName.TabIndex = 15;
            // 
            // txtDj
            // 
            this.txtDj.Location = new System.Drawing.Point(457, 57);
            this.txtDj.Name = GetResourceString(126030);
            this.txtDj.Size = new System.Drawing.Size(208, 20);
            this.txtDj.TabIndex = 3;
            // 
            // txtJyxm
            // 
            this.txtJyxm.Location = new System.Drawing.Point(113, 164);
            this.txtJyxm.Name = GetResourceString(127280);
            this.txtJyxm.Size = new System.Drawing.Size(208, 20);
            this.txtJyxm.TabIndex = 11;
            // 
            // txtJyjcyj
            // 
            this.txtJyjcyj.Location = new System.Drawing.Point(113, 137);
            this.txtJyjcyj.Name = GetResourceString(127304);
            this.txtJyjcyj.Size = new System.Drawing.Size(208, 20);
            this.txtJyjcyj.TabIndex = 9;
            // 
            // txtSysldw
            // 
            this.txtSysldw.Location = new System.Drawing.Point(457, 218);
            this.txtSysldw.Name = GetResourceString(127322);
            this.txtSysldw.Size = new System.Drawing.Size(208, 20);
            this.txtSysldw.TabIndex = 16;
            // 
            // txtYpymcbh
            // 
            this.txtYpymcbh.Location = new System.Drawing.Point(113, 272);
            this.txtYpymcbh.Name = GetResourceString(72924);
            this.txtYpymcbh.Size = new System.Drawing.Size(208, 20);
            this.txtYpymcbh.TabIndex = 19;
            // 
            // txtSyrq
            // 
            this.txtSyrq.Location = new System.Drawing.Point(457, 109);
            this.txtSyrq.Name = GetResourceString(126104);
            this.txtSyrq.Size = new System.Drawing.Size(208, 20);
            this.txtSyrq.TabIndex = 8;
            // 
            // txtYpzt
            // 
            this.txtYpzt.Enabled = false;
            this.txtYpzt.Location = new System.Drawing.Point(113, 31);
            this.txtYpzt.Name = GetResourceString(126162);
            this.txtYpzt.Size = new System.Drawing.Size(208, 20);
            this.txtYpzt.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(59, 138);
            this.labelControl13.Name = GetResourceString(25460);
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = GetResourceString(127338);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(30, 190);
            this.labelControl14.Name = GetResourceString(5194);
            this.labelControl14.Size = new System.Drawing.Size(77, 14);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = GetResourceString(127350);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(377, 34);
            this.labelControl15.Name = GetResourceString(5892);
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = GetResourceString(125388);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(389, 167);
            this.labelControl16.Name = GetResourceString(26320);
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 7;
            this.labelControl16.Text = GetResourceString(127368);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(59, 34);
            this.labelControl17.Name = GetResourceString(34458);
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = GetResourceString(101918);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(417, 60);
            this.labelControl18.Name = GetResourceString(5152);
            this.labelControl18.Size = new System.Drawing.Size(32, 14);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = GetResourceString(127386);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(401, 86);
            this.labelControl19.Name = GetResourceString(5794);
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 7;
            this.labelControl19.Text = GetResourceString(127398);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(372, 113);
            this.labelControl20.Name = GetResourceString(25698);
            this.labelControl20.Size = new System.Drawing.Size(77, 14);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = GetResourceString(78782);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(23, 164);
            this.labelControl21.Name = GetResourceString(34406);
            this.labelControl21.Size = new System.Drawing.Size(84, 14);
            this.labelControl21.TabIndex = 6;
            this.labelControl21.Text = GetResourceString(127410);
            // 
            // cmbProductType
            // 
            this.cmbProductType.EditValue = GetResourceString(85168);
            this.cmbProductType.Location = new System.Drawing.Point(252, 110);
            this.cmbProductType.Name = GetResourceString(127428);
            this.cmbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductType.Properties.Items.AddRange(new object[] {
            GetResourceString(85168),
            GetResourceString(85248),
            GetResourceString(85254),
            GetResourceString(85260),
            GetResourceString(85234),
            GetResourceString(85212),
            GetResourceString(85220),
            GetResourceString(85242),
            GetResourceString(85278),
            GetResourceString(85266),
            GetResourceString(127450)});
            this.cmbProductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProductType.Size = new System.Drawing.Size(69, 20);
            this.cmbProductType.TabIndex = 7;
            // 
            // cmbSyr
            // 
            this.cmbSyr.Location = new System.Drawing.Point(113, 191);
            this.cmbSyr.Name = GetResourceString(127460);
            this.cmbSyr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSyr.Properties.Items.AddRange(new object[] {
            GetResourceString(127482),
            GetResourceString(127494),
            GetResourceString(127506)});
            this.cmbSyr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSyr.Size = new System.Drawing.Size(208, 20);
            this.cmbSyr.TabIndex = 13;
            // 
            // cmbSb
            // 
            this.cmbSb.Location = new System.Drawing.Point(457, 137);
            this.cmbSb.Name = GetResourceString(127518);
            this.cmbSb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSb.Properties.Items.AddRange(new object[] {
            GetResourceString(127536),
            GetResourceString(127544)});
            this.cmbSb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSb.Size = new System.Drawing.Size(208, 20);
            this.cmbSb.TabIndex = 10;
            // 
            // cmbDocId
            // 
            this.cmbDocId.Location = new System.Drawing.Point(457, 191);
            this.cmbDocId.Name = GetResourceString(127552);
            this.cmbDocId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDocId.Properties.Items.AddRange(new object[] {
            GetResourceString(127574),
            GetResourceString(127582)});
            this.cmbDocId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDocId.Size = new System.Drawing.Size(208, 20);
            this.cmbDocId.TabIndex = 14;
            // 
            // dateScrqph
            // 
            this.dateScrqph.EditValue = null;
            this.dateScrqph.Location = new System.Drawing.Point(457, 272);
            this.dateScrqph.Name = GetResourceString(127590);
            this.dateScrqph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateScrqph.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateScrqph.Properties.Mask.EditMask = "";
            this.dateScrqph.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateScrqph.Size = new System.Drawing.Size(208, 20);
            this.dateScrqph.TabIndex = 20;
            // 
            // btnEditScqy
            // 
            this.btnEditScqy.Location = new System.Drawing.Point(457, 164);
            this.btnEditScqy.Name = GetResourceString(127608);
            this.btnEditScqy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditScqy.Size = new System.Drawing.Size(208, 20);
            this.btnEditScqy.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(620, 390);
            this.btnSave.Name = GetResourceString(22954);
            this.btnSave.Size = new System.Drawing.Size(70, 40);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = GetResourceString(22972);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(283, 4);
            this.lblTitle.Name = GetResourceString(23146);
            this.lblTitle.Size = new System.Drawing.Size(290, 35);
            this.lblTitle.TabIndex = 28;
            this.lblTitle.Text = GetResourceString(127626);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(772, 390);
            this.btnClose.Name = GetResourceString(7882);
            this.btnClose.Size = new System.Drawing.Size(70, 40);
            this.btnClose.TabIndex = 32;
            this.btnClose.Text = GetResourceString(7902);
            this.btnClose.Click += new System.EventHandler(this.Button1_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(696, 390);
            this.btnPrint.Name = GetResourceString(126464);
            this.btnPrint.Size = new System.Drawing.Size(70, 40);
            this.btnPrint.TabIndex = 33;
            this.btnPrint.Text = GetResourceString(34876);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // NcpProductDocForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 512);
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.lblTitle);
            this.Name = GetResourceString(127650);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GetResourceString(127626);
            this.Load += new System.EventHandler(this.FormCYDwfl_Load);
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoBz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSjyq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYpbh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxdz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGgxh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBglqfs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJyxm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJyjcyj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysldw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYpymcbh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSyrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYpzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateScrqph.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateScrqph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditScqy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.TextEdit txtSjyq;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtYpbh;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtTxdz;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtYb;
        private DevExpress.XtraEditors.TextEdit txtBglqfs;
        private DevExpress.XtraEditors.TextEdit txtDj;
        private DevExpress.XtraEditors.TextEdit txtJyxm;
        private DevExpress.XtraEditors.TextEdit txtJyjcyj;
        private DevExpress.XtraEditors.TextEdit txtSyrq;
        private DevExpress.XtraEditors.TextEdit txtYpzt;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtGgxh;
        private DevExpress.XtraEditors.TextEdit txtSysl;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.TextEdit txtSysldw;
        private DevExpress.XtraEditors.TextEdit txtYpymcbh;
        private DevExpress.XtraEditors.MemoEdit memoBz;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProductType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSyr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSb;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDocId;
        private DevExpress.XtraEditors.DateEdit dateScrqph;
        private DevExpress.XtraEditors.ButtonEdit btnEditScqy;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
