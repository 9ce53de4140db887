namespace Inspection.Check.Control
{
    partial class ZXSLForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton35 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton36 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton37 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton40 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton45 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton46 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton47 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton48 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton49 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraScrollableControl1.Name = GetResourceString(21510);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(655, 466);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.ContentImage = global::RENNETIA.Properties.Resources.PanelBackground;
            this.panelControl1.Controls.Add(this.simpleButton34);
            this.panelControl1.Controls.Add(this.simpleButton35);
            this.panelControl1.Controls.Add(this.simpleButton36);
            this.panelControl1.Controls.Add(this.simpleButton37);
            this.panelControl1.Controls.Add(this.simpleButton38);
            this.panelControl1.Controls.Add(this.simpleButton39);
            this.panelControl1.Controls.Add(this.simpleButton40);
            this.panelControl1.Controls.Add(this.simpleButton41);
            this.panelControl1.Controls.Add(this.simpleButton42);
            this.panelControl1.Controls.Add(this.simpleButton43);
            this.panelControl1.Controls.Add(this.simpleButton44);
            this.panelControl1.Controls.Add(this.simpleButton12);
            this.panelControl1.Controls.Add(this.simpleButton45);
            this.panelControl1.Controls.Add(this.simpleButton46);
            this.panelControl1.Controls.Add(this.simpleButton47);
            this.panelControl1.Controls.Add(this.simpleButton13);
            this.panelControl1.Controls.Add(this.simpleButton48);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton14);
            this.panelControl1.Controls.Add(this.simpleButton15);
            this.panelControl1.Controls.Add(this.simpleButton49);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton16);
            this.panelControl1.Controls.Add(this.simpleButton17);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton18);
            this.panelControl1.Controls.Add(this.simpleButton19);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.simpleButton20);
            this.panelControl1.Controls.Add(this.simpleButton21);
            this.panelControl1.Controls.Add(this.simpleButton22);
            this.panelControl1.Controls.Add(this.simpleButton23);
            this.panelControl1.Controls.Add(this.simpleButton24);
            this.panelControl1.Controls.Add(this.simpleButton6);
            this.panelControl1.Controls.Add(this.simpleButton25);
            this.panelControl1.Controls.Add(this.simpleButton26);
            this.panelControl1.Controls.Add(this.simpleButton7);
            this.panelControl1.Controls.Add(this.simpleButton27);
            this.panelControl1.Controls.Add(this.simpleButton28);
            this.panelControl1.Controls.Add(this.simpleButton8);
            this.panelControl1.Controls.Add(this.simpleButton29);
            this.panelControl1.Controls.Add(this.simpleButton30);
            this.panelControl1.Controls.Add(this.simpleButton9);
            this.panelControl1.Controls.Add(this.simpleButton31);
            this.panelControl1.Controls.Add(this.simpleButton32);
            this.panelControl1.Controls.Add(this.simpleButton10);
            this.panelControl1.Controls.Add(this.simpleButton33);
            this.panelControl1.Controls.Add(this.simpleButton11);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = GetResourceString(21114);
            this.panelControl1.Size = new System.Drawing.Size(638, 796);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton34
            // 
            this.simpleButton34.Location = new System.Drawing.Point(317, 446);
            this.simpleButton34.Name = GetResourceString(121468);
            this.simpleButton34.Size = new System.Drawing.Size(126, 23);
            this.simpleButton34.TabIndex = 0;
            this.simpleButton34.Text = GetResourceString(121500);
            this.simpleButton34.Click += new System.EventHandler(this.button1_Click);
            // 
            // simpleButton35
            // 
            this.simpleButton35.Location = new System.Drawing.Point(493, 760);
            this.simpleButton35.Name = GetResourceString(121522);
            this.simpleButton35.Size = new System.Drawing.Size(126, 23);
            this.simpleButton35.TabIndex = 0;
            this.simpleButton35.Text = GetResourceString(121554);
            this.simpleButton35.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton36
            // 
            this.simpleButton36.Location = new System.Drawing.Point(493, 712);
            this.simpleButton36.Name = GetResourceString(121564);
            this.simpleButton36.Size = new System.Drawing.Size(126, 23);
            this.simpleButton36.TabIndex = 0;
            this.simpleButton36.Text = GetResourceString(121596);
            this.simpleButton36.Click += new System.EventHandler(this.button3_Click);
            // 
            // simpleButton37
            // 
            this.simpleButton37.Location = new System.Drawing.Point(493, 736);
            this.simpleButton37.Name = GetResourceString(121612);
            this.simpleButton37.Size = new System.Drawing.Size(126, 23);
            this.simpleButton37.TabIndex = 0;
            this.simpleButton37.Text = GetResourceString(121644);
            this.simpleButton37.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton38
            // 
            this.simpleButton38.Location = new System.Drawing.Point(493, 640);
            this.simpleButton38.Name = GetResourceString(121654);
            this.simpleButton38.Size = new System.Drawing.Size(126, 23);
            this.simpleButton38.TabIndex = 0;
            this.simpleButton38.Text = GetResourceString(121686);
            this.simpleButton38.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton39
            // 
            this.simpleButton39.Location = new System.Drawing.Point(493, 688);
            this.simpleButton39.Name = GetResourceString(121696);
            this.simpleButton39.Size = new System.Drawing.Size(126, 23);
            this.simpleButton39.TabIndex = 0;
            this.simpleButton39.Text = GetResourceString(121728);
            this.simpleButton39.Click += new System.EventHandler(this.button3_Click);
            // 
            // simpleButton40
            // 
            this.simpleButton40.Location = new System.Drawing.Point(493, 616);
            this.simpleButton40.Name = GetResourceString(121744);
            this.simpleButton40.Size = new System.Drawing.Size(126, 23);
            this.simpleButton40.TabIndex = 0;
            this.simpleButton40.Text = GetResourceString(121776);
            this.simpleButton40.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton41
            // 
            this.simpleButton41.Location = new System.Drawing.Point(433, 570);
            this.simpleButton41.Name = GetResourceString(121786);
            this.simpleButton41.Size = new System.Drawing.Size(126, 23);
            this.simpleButton41.TabIndex = 0;
            this.simpleButton41.Text = GetResourceString(121818);
            this.simpleButton41.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton42
            // 
            this.simpleButton42.Location = new System.Drawing.Point(432, 544);
            this.simpleButton42.Name = GetResourceString(121828);
            this.simpleButton42.Size = new System.Drawing.Size(126, 23);
            this.simpleButton42.TabIndex = 0;
            this.simpleButton42.Text = GetResourceString(121860);
            this.simpleButton42.Click += new System.EventHandler(this.button3_Click);
            // 
            // simpleButton43
            // 
            this.simpleButton43.Location = new System.Drawing.Point(506, 367);
            this.simpleButton43.Name = GetResourceString(121882);
            this.simpleButton43.Size = new System.Drawing.Size(126, 23);
            this.simpleButton43.TabIndex = 0;
            this.simpleButton43.Text = GetResourceString(121914);
            this.simpleButton43.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton44
            // 
            this.simpleButton44.Location = new System.Drawing.Point(493, 664);
            this.simpleButton44.Name = GetResourceString(121942);
            this.simpleButton44.Size = new System.Drawing.Size(126, 23);
            this.simpleButton44.TabIndex = 0;
            this.simpleButton44.Text = GetResourceString(121974);
            this.simpleButton44.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.Location = new System.Drawing.Point(517, 286);
            this.simpleButton12.Name = GetResourceString(121982);
            this.simpleButton12.Size = new System.Drawing.Size(116, 23);
            this.simpleButton12.TabIndex = 0;
            this.simpleButton12.Text = GetResourceString(122014);
            this.simpleButton12.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton45
            // 
            this.simpleButton45.Location = new System.Drawing.Point(493, 592);
            this.simpleButton45.Name = GetResourceString(122038);
            this.simpleButton45.Size = new System.Drawing.Size(126, 23);
            this.simpleButton45.TabIndex = 0;
            this.simpleButton45.Text = GetResourceString(122070);
            this.simpleButton45.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton46
            // 
            this.simpleButton46.Location = new System.Drawing.Point(317, 405);
            this.simpleButton46.Name = GetResourceString(122082);
            this.simpleButton46.Size = new System.Drawing.Size(126, 23);
            this.simpleButton46.TabIndex = 0;
            this.simpleButton46.Text = GetResourceString(121500);
            this.simpleButton46.Click += new System.EventHandler(this.button1_Click);
            // 
            // simpleButton47
            // 
            this.simpleButton47.Location = new System.Drawing.Point(432, 519);
            this.simpleButton47.Name = GetResourceString(122114);
            this.simpleButton47.Size = new System.Drawing.Size(126, 23);
            this.simpleButton47.TabIndex = 0;
            this.simpleButton47.Text = GetResourceString(122146);
            this.simpleButton47.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.Location = new System.Drawing.Point(315, 286);
            this.simpleButton13.Name = GetResourceString(122162);
            this.simpleButton13.Size = new System.Drawing.Size(116, 23);
            this.simpleButton13.TabIndex = 0;
            this.simpleButton13.Text = GetResourceString(122194);
            this.simpleButton13.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton48
            // 
            this.simpleButton48.Location = new System.Drawing.Point(506, 343);
            this.simpleButton48.Name = GetResourceString(122214);
            this.simpleButton48.Size = new System.Drawing.Size(126, 23);
            this.simpleButton48.TabIndex = 0;
            this.simpleButton48.Text = GetResourceString(122246);
            this.simpleButton48.Click += new System.EventHandler(this.button2_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(98, 286);
            this.simpleButton2.Name = GetResourceString(122272);
            this.simpleButton2.Size = new System.Drawing.Size(116, 23);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = GetResourceString(122304);
            this.simpleButton2.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton14
            // 
            this.simpleButton14.Location = new System.Drawing.Point(517, 262);
            this.simpleButton14.Name = GetResourceString(122328);
            this.simpleButton14.Size = new System.Drawing.Size(116, 23);
            this.simpleButton14.TabIndex = 0;
            this.simpleButton14.Text = GetResourceString(122360);
            this.simpleButton14.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton15
            // 
            this.simpleButton15.Location = new System.Drawing.Point(315, 262);
            this.simpleButton15.Name = GetResourceString(122384);
            this.simpleButton15.Size = new System.Drawing.Size(116, 23);
            this.simpleButton15.TabIndex = 0;
            this.simpleButton15.Text = GetResourceString(122194);
            this.simpleButton15.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton49
            // 
            this.simpleButton49.Location = new System.Drawing.Point(506, 316);
            this.simpleButton49.Name = GetResourceString(122416);
            this.simpleButton49.Size = new System.Drawing.Size(126, 23);
            this.simpleButton49.TabIndex = 0;
            this.simpleButton49.Text = GetResourceString(122448);
            this.simpleButton49.Click += new System.EventHandler(this.button4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(98, 262);
            this.simpleButton3.Name = GetResourceString(122476);
            this.simpleButton3.Size = new System.Drawing.Size(116, 23);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = GetResourceString(122508);
            this.simpleButton3.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton16
            // 
            this.simpleButton16.Location = new System.Drawing.Point(517, 238);
            this.simpleButton16.Name = GetResourceString(122536);
            this.simpleButton16.Size = new System.Drawing.Size(116, 23);
            this.simpleButton16.TabIndex = 0;
            this.simpleButton16.Text = GetResourceString(122568);
            this.simpleButton16.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton17
            // 
            this.simpleButton17.Location = new System.Drawing.Point(315, 238);
            this.simpleButton17.Name = GetResourceString(122590);
            this.simpleButton17.Size = new System.Drawing.Size(116, 23);
            this.simpleButton17.TabIndex = 0;
            this.simpleButton17.Text = GetResourceString(122508);
            this.simpleButton17.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(98, 238);
            this.simpleButton4.Name = GetResourceString(122622);
            this.simpleButton4.Size = new System.Drawing.Size(116, 23);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = GetResourceString(122014);
            this.simpleButton4.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton18
            // 
            this.simpleButton18.Location = new System.Drawing.Point(517, 214);
            this.simpleButton18.Name = GetResourceString(122652);
            this.simpleButton18.Size = new System.Drawing.Size(116, 23);
            this.simpleButton18.TabIndex = 0;
            this.simpleButton18.Text = GetResourceString(122508);
            this.simpleButton18.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton19
            // 
            this.simpleButton19.Location = new System.Drawing.Point(315, 214);
            this.simpleButton19.Name = GetResourceString(122684);
            this.simpleButton19.Size = new System.Drawing.Size(116, 23);
            this.simpleButton19.TabIndex = 0;
            this.simpleButton19.Text = GetResourceString(122014);
            this.simpleButton19.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(98, 214);
            this.simpleButton5.Name = GetResourceString(122716);
            this.simpleButton5.Size = new System.Drawing.Size(116, 23);
            this.simpleButton5.TabIndex = 0;
            this.simpleButton5.Text = GetResourceString(122508);
            this.simpleButton5.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Location = new System.Drawing.Point(517, 190);
            this.simpleButton20.Name = GetResourceString(122746);
            this.simpleButton20.Size = new System.Drawing.Size(116, 23);
            this.simpleButton20.TabIndex = 0;
            this.simpleButton20.Text = GetResourceString(122014);
            this.simpleButton20.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton21
            // 
            this.simpleButton21.Location = new System.Drawing.Point(517, 166);
            this.simpleButton21.Name = GetResourceString(122778);
            this.simpleButton21.Size = new System.Drawing.Size(116, 23);
            this.simpleButton21.TabIndex = 0;
            this.simpleButton21.Text = GetResourceString(122014);
            this.simpleButton21.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton22
            // 
            this.simpleButton22.Location = new System.Drawing.Point(315, 190);
            this.simpleButton22.Name = GetResourceString(122810);
            this.simpleButton22.Size = new System.Drawing.Size(116, 23);
            this.simpleButton22.TabIndex = 0;
            this.simpleButton22.Text = GetResourceString(122842);
            this.simpleButton22.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton23
            // 
            this.simpleButton23.Location = new System.Drawing.Point(315, 166);
            this.simpleButton23.Name = GetResourceString(122866);
            this.simpleButton23.Size = new System.Drawing.Size(116, 23);
            this.simpleButton23.TabIndex = 0;
            this.simpleButton23.Text = GetResourceString(122898);
            this.simpleButton23.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton24
            // 
            this.simpleButton24.Location = new System.Drawing.Point(517, 142);
            this.simpleButton24.Name = GetResourceString(122922);
            this.simpleButton24.Size = new System.Drawing.Size(116, 23);
            this.simpleButton24.TabIndex = 0;
            this.simpleButton24.Text = GetResourceString(122954);
            this.simpleButton24.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(98, 190);
            this.simpleButton6.Name = GetResourceString(122974);
            this.simpleButton6.Size = new System.Drawing.Size(116, 23);
            this.simpleButton6.TabIndex = 0;
            this.simpleButton6.Text = GetResourceString(123004);
            this.simpleButton6.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton25
            // 
            this.simpleButton25.Location = new System.Drawing.Point(315, 142);
            this.simpleButton25.Name = GetResourceString(123024);
            this.simpleButton25.Size = new System.Drawing.Size(116, 23);
            this.simpleButton25.TabIndex = 0;
            this.simpleButton25.Text = GetResourceString(123056);
            this.simpleButton25.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton26
            // 
            this.simpleButton26.Location = new System.Drawing.Point(517, 118);
            this.simpleButton26.Name = GetResourceString(123076);
            this.simpleButton26.Size = new System.Drawing.Size(116, 23);
            this.simpleButton26.TabIndex = 0;
            this.simpleButton26.Text = GetResourceString(123108);
            this.simpleButton26.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(98, 166);
            this.simpleButton7.Name = GetResourceString(123128);
            this.simpleButton7.Size = new System.Drawing.Size(116, 23);
            this.simpleButton7.TabIndex = 0;
            this.simpleButton7.Text = GetResourceString(122194);
            this.simpleButton7.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Location = new System.Drawing.Point(315, 118);
            this.simpleButton27.Name = GetResourceString(123158);
            this.simpleButton27.Size = new System.Drawing.Size(116, 23);
            this.simpleButton27.TabIndex = 0;
            this.simpleButton27.Text = GetResourceString(122304);
            this.simpleButton27.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton28
            // 
            this.simpleButton28.Location = new System.Drawing.Point(517, 94);
            this.simpleButton28.Name = GetResourceString(123190);
            this.simpleButton28.Size = new System.Drawing.Size(116, 23);
            this.simpleButton28.TabIndex = 0;
            this.simpleButton28.Text = GetResourceString(122304);
            this.simpleButton28.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(98, 142);
            this.simpleButton8.Name = GetResourceString(123222);
            this.simpleButton8.Size = new System.Drawing.Size(116, 23);
            this.simpleButton8.TabIndex = 0;
            this.simpleButton8.Text = GetResourceString(122304);
            this.simpleButton8.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton29
            // 
            this.simpleButton29.Location = new System.Drawing.Point(315, 94);
            this.simpleButton29.Name = GetResourceString(123252);
            this.simpleButton29.Size = new System.Drawing.Size(116, 23);
            this.simpleButton29.TabIndex = 0;
            this.simpleButton29.Text = GetResourceString(122304);
            this.simpleButton29.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton30
            // 
            this.simpleButton30.Location = new System.Drawing.Point(517, 70);
            this.simpleButton30.Name = GetResourceString(123284);
            this.simpleButton30.Size = new System.Drawing.Size(116, 23);
            this.simpleButton30.TabIndex = 0;
            this.simpleButton30.Text = GetResourceString(122508);
            this.simpleButton30.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Location = new System.Drawing.Point(98, 118);
            this.simpleButton9.Name = GetResourceString(123316);
            this.simpleButton9.Size = new System.Drawing.Size(116, 23);
            this.simpleButton9.TabIndex = 0;
            this.simpleButton9.Text = GetResourceString(123346);
            this.simpleButton9.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Location = new System.Drawing.Point(315, 70);
            this.simpleButton31.Name = GetResourceString(123370);
            this.simpleButton31.Size = new System.Drawing.Size(116, 23);
            this.simpleButton31.TabIndex = 0;
            this.simpleButton31.Text = GetResourceString(122508);
            this.simpleButton31.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton32
            // 
            this.simpleButton32.Location = new System.Drawing.Point(517, 46);
            this.simpleButton32.Name = GetResourceString(123402);
            this.simpleButton32.Size = new System.Drawing.Size(116, 23);
            this.simpleButton32.TabIndex = 0;
            this.simpleButton32.Text = GetResourceString(122508);
            this.simpleButton32.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.Location = new System.Drawing.Point(98, 94);
            this.simpleButton10.Name = GetResourceString(123434);
            this.simpleButton10.Size = new System.Drawing.Size(116, 23);
            this.simpleButton10.TabIndex = 0;
            this.simpleButton10.Text = GetResourceString(122508);
            this.simpleButton10.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton33
            // 
            this.simpleButton33.Location = new System.Drawing.Point(315, 46);
            this.simpleButton33.Name = GetResourceString(123464);
            this.simpleButton33.Size = new System.Drawing.Size(116, 23);
            this.simpleButton33.TabIndex = 0;
            this.simpleButton33.Text = GetResourceString(122508);
            this.simpleButton33.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton11
            // 
            this.simpleButton11.Location = new System.Drawing.Point(98, 70);
            this.simpleButton11.Name = GetResourceString(123496);
            this.simpleButton11.Size = new System.Drawing.Size(116, 23);
            this.simpleButton11.TabIndex = 0;
            this.simpleButton11.Text = GetResourceString(122304);
            this.simpleButton11.Click += new System.EventHandler(this.button_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(98, 46);
            this.simpleButton1.Name = GetResourceString(123526);
            this.simpleButton1.Size = new System.Drawing.Size(116, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = GetResourceString(123346);
            this.simpleButton1.Click += new System.EventHandler(this.button_Click);
            // 
            // ZXSLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 466);
            this.Controls.Add(this.xtraScrollableControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(671, 504);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(663, 500);
            this.Name = GetResourceString(123556);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GetResourceString(123576);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        private DevExpress.XtraEditors.SimpleButton simpleButton44;
        private DevExpress.XtraEditors.SimpleButton simpleButton45;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private DevExpress.XtraEditors.SimpleButton simpleButton47;
        private DevExpress.XtraEditors.SimpleButton simpleButton48;
        private DevExpress.XtraEditors.SimpleButton simpleButton49;
    }
}
