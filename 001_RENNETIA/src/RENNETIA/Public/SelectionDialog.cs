/*
 * A fixed-size modal form where the user picks a material grade in comboBoxEdit2 (default GCr15)
 * and a model code in comboBoxEdit1, then confirms. The confirm click joins both texts into
 * SelectedValue and closes with DialogResult.OK; closing any other way leaves SelectedValue as the
 * empty string the constructor set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENNETIA.Public
{
    /// <summary>
    /// 产品型号、规格输入窗体
    /// </summary>
    public class SelectionDialog : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;

        /// <summary>
        /// 所选规格型号
        /// </summary>
        public string SelectedValue { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectionDialog()
        {
            // Set before the controls exist so a caller reading it after a dismissed dialog gets
            // an empty string, not null.
            SelectedValue = "";
            InitializeComponent();
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Grade comes first with no separator, so GCr15 and 4120-1 give GCr154120-1.
            SelectedValue = Convert.ToString(comboBoxEdit2.Text) + Convert.ToString(comboBoxEdit1.Text);
            // DialogResult is set before Close so ShowDialog returns OK only through this button.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check keeps it from being
            // dereferenced while null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionDialog));
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            this.comboBoxEdit1.EditValue = "";
            this.comboBoxEdit1.Location = new System.Drawing.Point(141, 37);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[]{
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "2120",
            "2121",
            "2122",
            "2160",
            "2520",
            "5120",
            "4120",
            "4120-1",
            "4220",
            "4320",
            "4140098",
            "4240",
            "4340098",
            "4150177",
            "4250177A",
            "4350177",
            "4150185",
            "4250185",
            "4350185",
            "4150236",
            "4250252",
            "4350252",
            "4260272",
            "4360272",
            "4260302",
            "4360302",
            "4360320",
            "4360355",
            "4180405",
            "4280405",
            "4180405JB",
            "4280405JB",
            "4180445",
            "4380445A",
            "4180549",
            "4280549",
            "4380549",
            "2104",
            "4180615",
            "2204",
            "4280615",
            "4380615",
            "2302",
            "4180683",
            "2402",
            "4280683",
            "4380683",
            "4180712",
            "2502",
            "4280712",
            "4380712",
            "1.0026",
            "2602",
            "4180797",
            "4380797",
            "1.0026.1",
            "4180872",
            "4280872",
            "1.0050.1",
            "1.0052.1",
            "4180928",
            "4380928",
            "1.0120.1",
            "1.0120.2",
            "1.0120.3",
            "4181890",
            "4381890",
            "1.0120.4",
            "4182010",
            "4382010",
            "4412052",
            "4602052",
            "4182052",
            "4282052",
            "4382052",
            "4182212",
            "4282212",
            "4641098",
            "4302280",
            "4382280",
            "4641236",
            "4302236",
            "4382236",
            "4202602",
            "4202222",
            "4302222JB",
            "4382222",
            "4302546",
            "4382546",
            "4642585",
            "4302585A",
            "4402450",
            "4642515",
            "4302515JB",
            "4302585",
            "4602571JB",
            "4602585",
            "4402475",
            "4402585",
            "4302572",
            "4382572",
            "4402644",
            "4102644",
            "4602571",
            "4602588",
            "4402706",
            "4302438",
            "4102700",
            "4402724",
            "4102675",
            "4202692",
            "4502692",
            "4102665",
            "4302700",
            "4382700",
            "4642742",
            "4102692",
            "4502675",
            "4502668",
            "4302668",
            "4382668",
            "4402738",
            "4102743",
            "4402743",
            "4502739",
            "4502696",
            "4102711",
            "4402711",
            "4202775B",
            "4902775",
            "4102775",
            "4302775",
            "4402775",
            "4202775A",
            "4902772",
            "4102772",
            "4302772",
            "4402772",
            "4902696",
            "4202763",
            "4402763",
            "4102874",
            "4302874",
            "4732874",
            "4982874",
            "4102928",
            "4402928",
            "4982928",
            "4102982",
            "4402982",
            "4732982",
            "4982982",
            "4102849",
            "4402849",
            "4202818",
            "4102937",
            "4402937",
            "4562925",
            "4702803",
            "4132910",
            "4202902",
            "4502902",
            "4702902",
            "4202786",
            "4132915",
            "4502915",
            "4702915",
            "4202985",
            "4502985",
            "4702985",
            "4982985",
            "4202962",
            "4502962",
            "4702962",
            "4502941",
            "4702941JB",
            "4202947",
            "4502947",
            "4702947",
            "4202972",
            "4502972",
            "4202978",
            "4502978",
            "4702978",
            "4203038",
            "4503038",
            "4303058A",
            "4303058B",
            "4503058A",
            "4703058A",
            "4203045",
            "4703045",
            "4808045",
            "4808180",
            "4808230",
            "4208110",
            "4208150",
            "4208320",
            "4308320",
            "4708320",
            "4208150A",
            "4208215",
            "4708215",
            "4808125",
            "4908125",
            "4908125-1",
            "4908150",
            "4908180",
            "4908210",
            "4908275",
            "4908330",
            "4908350",
            "4262384",
            "4202278",
            "4462384",
            "4302384",
            "4642384",
            "4362384",
            "4402384",
            "0011",
            "0112",
            "0018",
            "0050",
            "0052",
            "0058",
            "0120",
            "0126",
            "01821",
            "01822",
            "01830",
            "01831",
            "018312",
            "01840",
            "0185",
            "0186",
            "01864",
            "0187",
            "01902",
            "01890",
            "01882",
            "01862",
            "01861",
            "01855",
            "0184",
            "01801",
            "0180-2",
            "01892",
            "02001",
            "01810",
            "020122",
            "02110",
            "0210",
            "02190",
            "02181",
            "02170",
            "0216",
            "02121",
            "0212",
            "0211",
            "02052",
            "02050",
            "02021",
            "0202",
            "02010",
            "0600",
            "0701",
            "2103",
            "0410",
            "2203",
            "0430",
            "2306",
            "2303",
            "2403",
            "0500",
            "2503",
            "0990",
            "2603",
            "0793",
            "0910",
            "0450",
            "0491",
            "0492",
            "0440",
            "0792",
            "0660",
            "2550",
            "2203A",
            "0780",
            "0574A",
            "0571",
            "0788",
            "2705",
            "2303A",
            "2309",
            "2806",
            "2906",
            "2809",
            "2703",
            "0840",
            "0890",
            "0688",
            "0880",
            "0101",
            "0871",
            "0714",
            "0724",
            "0675",
            "0692",
            "0668",
            "0738",
            "0743",
            "0739",
            "0696",
            "0771",
            "0711",
            "0720",
            "0722",
            "0775B",
            "0775A",
            "0772",
            "0763",
            "0874",
            "0928",
            "0982",
            "0849",
            "0803A",
            "0803",
            "0818",
            "0937",
            "0925",
            "0910",
            "0410-1",
            "0786",
            "0915",
            "0330",
            "0940",
            "0985",
            "0962",
            "0994",
            "0973",
            "0978",
            "0987",
            "1038",
            "0938",
            "03094",
            "03090",
            "03091",
            "0308",
            "03045",
            "1820",
            "3010",
            "1130",
            "1120"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit1.TabIndex = 0;
            this.comboBoxEdit2.EditValue = "GCr15";
            this.comboBoxEdit2.Location = new System.Drawing.Point(35, 37);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[]{
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "GCr15",
            "GCr9",
            "W18Cr4V",
            "160/170",
            "180/190",
            "180/200",
            "200/210",
            "40Cr",
            "20CrMoTiH",
            "40CrNiMoH",
            "08AL",
            "GCr15SiMn-H",
            "目标钢种"});
            this.comboBoxEdit2.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit2.TabIndex = 1;
            this.simpleButton3.Location = new System.Drawing.Point(166, 96);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "确定";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 162);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.comboBoxEdit2);
            this.Controls.Add(this.comboBoxEdit1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 200);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "GGXHForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "规格型号";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
