/*
 * A dialog with two combo boxes whose items and starting values come from a resource string table
 * through LookupText. Pressing the button joins the two boxes' text into SLDW and closes the form
 * with DialogResult.OK, so a caller should read SLDW after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace RENNETIA.Public
{

    public class SLDWForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null unless button1 is clicked or the SLDW setter runs.
        /// </summary>
        private string sldw;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox2;

        public string SLDW
        {
            get
            {
                return sldw;
            }
            set
            {
                sldw = value;
            }
        }

        public SLDWForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The two texts are joined with no separator, and typed text counts as well as listed
            // items.
            sldw = comboBox1.Text + comboBox2.Text;
            // Setting this lets a caller tell this close apart from closing the window.
            DialogResult = DialogResult.OK;
            Close();
        }

        private static string LookupText(int id)
        {
            return (string)global::Resources3.StringTable.Resolve(id);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // comboBox1
            //
            this.comboBox1.EditValue = LookupText(23478);
            this.comboBox1.Location = new System.Drawing.Point(26, 25);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox1.Properties.Items.AddRange(new object[] {
            LookupText(23478), LookupText(23484), LookupText(23490), LookupText(23496), LookupText(23502),
            LookupText(23508), LookupText(23514), LookupText(23520), LookupText(23526),
            LookupText(23532), LookupText(23540), LookupText(23548), LookupText(23556), LookupText(23564),
            LookupText(23572), LookupText(23580), LookupText(23588), LookupText(23596), LookupText(23604),
            LookupText(23612), LookupText(23620), LookupText(23628), LookupText(23636), LookupText(23644),
            LookupText(23652), LookupText(23660), LookupText(23668), LookupText(23676), LookupText(23684),
            LookupText(23692), LookupText(23700), LookupText(23708), LookupText(23716), LookupText(23724),
            LookupText(23732), LookupText(23740), LookupText(23748), LookupText(23756), LookupText(23764),
            LookupText(23772), LookupText(23780), LookupText(23788), LookupText(23796), LookupText(23804),
            LookupText(23812), LookupText(23820), LookupText(23828), LookupText(23836), LookupText(23844),
            LookupText(23852), LookupText(23860), LookupText(23868), LookupText(23876), LookupText(23884),
            LookupText(23892), LookupText(23900), LookupText(23908), LookupText(23916), LookupText(23924),
            LookupText(23932), LookupText(23940), LookupText(23948), LookupText(23956), LookupText(23964),
            LookupText(23972), LookupText(23980), LookupText(23988), LookupText(23996), LookupText(24004),
            LookupText(24012), LookupText(24020), LookupText(24028), LookupText(24036), LookupText(24044),
            LookupText(24052), LookupText(24060), LookupText(24068), LookupText(24076), LookupText(24084),
            LookupText(24092), LookupText(24100), LookupText(24108), LookupText(24116), LookupText(24124),
            LookupText(24132), LookupText(24140), LookupText(24148), LookupText(24156), LookupText(24164),
            LookupText(24172), LookupText(24180), LookupText(24188), LookupText(24196), LookupText(24204),
            LookupText(24212), LookupText(24220), LookupText(24228), LookupText(24236), LookupText(24244),
            LookupText(24252),
            LookupText(24262), LookupText(24272), LookupText(24282), LookupText(24292), LookupText(24302),
            LookupText(24312), LookupText(24322), LookupText(24332), LookupText(24342), LookupText(24352),
            LookupText(24362), LookupText(24372), LookupText(24382), LookupText(24392), LookupText(24402),
            LookupText(24412), LookupText(24422), LookupText(24432), LookupText(24442), LookupText(24452),
            LookupText(24462), LookupText(24472), LookupText(24482), LookupText(24492), LookupText(24502),
            LookupText(24512), LookupText(24522), LookupText(24532), LookupText(24542), LookupText(24552),
            LookupText(24562), LookupText(24572), LookupText(24582), LookupText(24592), LookupText(24602),
            LookupText(24612), LookupText(24622), LookupText(24632), LookupText(24642), LookupText(24652),
            LookupText(24662), LookupText(24672), LookupText(24682), LookupText(24692), LookupText(24702),
            LookupText(24712), LookupText(24722), LookupText(24732), LookupText(24742), LookupText(24752),
            LookupText(24762), LookupText(24772), LookupText(24782), LookupText(24792), LookupText(24802),
            LookupText(24812), LookupText(24822), LookupText(24832), LookupText(24842), LookupText(24852),
            LookupText(24862), LookupText(24872), LookupText(24882), LookupText(24892), LookupText(24902),
            LookupText(24912), LookupText(24922), LookupText(24932), LookupText(24942), LookupText(24952),
            LookupText(24962), LookupText(24972), LookupText(24982), LookupText(24992), LookupText(25002),
            LookupText(25012), LookupText(25022), LookupText(25032), LookupText(25042), LookupText(25052),
            LookupText(25062), LookupText(25072), LookupText(25082), LookupText(25092), LookupText(25102),
            LookupText(25112), LookupText(25122), LookupText(25132), LookupText(25142), LookupText(25152),
            LookupText(25162), LookupText(25172), LookupText(25182), LookupText(25192), LookupText(25202),
            LookupText(25212), LookupText(25222), LookupText(25232), LookupText(25242), LookupText(25252),
            LookupText(82168), LookupText(82178), LookupText(82188), LookupText(82198), LookupText(82208),
            LookupText(82218), LookupText(82228), LookupText(82238), LookupText(82248), LookupText(82258),
            LookupText(82268), LookupText(82278), LookupText(82288), LookupText(82298), LookupText(82308),
            LookupText(82318), LookupText(82328), LookupText(82338), LookupText(82348), LookupText(82358),
            LookupText(82368), LookupText(82378), LookupText(82388), LookupText(82398), LookupText(82408),
            LookupText(82418), LookupText(82428), LookupText(82438), LookupText(82448), LookupText(82458),
            LookupText(82468), LookupText(82478), LookupText(82488), LookupText(82498), LookupText(82508),
            LookupText(82518), LookupText(82528), LookupText(82538), LookupText(82548), LookupText(82558),
            LookupText(82568), LookupText(82578), LookupText(82588), LookupText(82598), LookupText(82608),
            LookupText(82618), LookupText(82628), LookupText(82638), LookupText(82648), LookupText(82658),
            LookupText(82668), LookupText(82678), LookupText(82688), LookupText(82698), LookupText(82708),
            LookupText(82718), LookupText(82728), LookupText(82738), LookupText(82748), LookupText(82758),
            LookupText(82768), LookupText(82778), LookupText(82788), LookupText(82798), LookupText(82808),
            LookupText(82818), LookupText(82828), LookupText(82838), LookupText(82848), LookupText(82858),
            LookupText(82868), LookupText(82878), LookupText(82888), LookupText(82898), LookupText(82908),
            LookupText(82918), LookupText(82928), LookupText(82938), LookupText(82948), LookupText(82958),
            LookupText(82968), LookupText(82978), LookupText(82988), LookupText(82998), LookupText(83008),
            LookupText(83018), LookupText(83028), LookupText(83038), LookupText(83048), LookupText(83058),
            LookupText(83068), LookupText(83078), LookupText(83088), LookupText(83098), LookupText(83108),
            LookupText(83118), LookupText(83128), LookupText(83138), LookupText(83148), LookupText(83158),
            LookupText(83168), LookupText(83178), LookupText(83188), LookupText(83198), LookupText(83208),
            LookupText(83218), LookupText(83228), LookupText(83238), LookupText(83248), LookupText(83258),
            LookupText(83268), LookupText(83278), LookupText(83288), LookupText(83298), LookupText(83308),
            LookupText(83318), LookupText(83328), LookupText(83338), LookupText(83348), LookupText(83358),
            LookupText(83368), LookupText(83378), LookupText(83388), LookupText(83398), LookupText(83408),
            LookupText(83418), LookupText(83428), LookupText(83438), LookupText(83448), LookupText(83458),
            LookupText(83468), LookupText(83478), LookupText(83488), LookupText(83498), LookupText(83508),
            LookupText(83518), LookupText(83528), LookupText(83538), LookupText(83548), LookupText(83558),
            LookupText(83568), LookupText(83578), LookupText(83588), LookupText(83598), LookupText(83608),
            LookupText(83618), LookupText(83628), LookupText(83638), LookupText(83648), LookupText(83658),
            LookupText(83668), LookupText(83678), LookupText(83688), LookupText(83698), LookupText(83708),
            LookupText(83718), LookupText(83728), LookupText(83738), LookupText(83748), LookupText(83758),
            LookupText(83768), LookupText(83778), LookupText(83788), LookupText(83798), LookupText(83808),
            LookupText(83818), LookupText(83828), LookupText(83838), LookupText(83848), LookupText(83858),
            LookupText(83868), LookupText(83878), LookupText(83888), LookupText(83898), LookupText(83908),
            LookupText(83918), LookupText(83928), LookupText(83938), LookupText(83948), LookupText(83958),
            LookupText(83968), LookupText(83978), LookupText(83988), LookupText(83998), LookupText(84008),
            LookupText(84018), LookupText(84028), LookupText(84038), LookupText(84048), LookupText(84058),
            LookupText(84068), LookupText(84078), LookupText(84088), LookupText(84098), LookupText(84108),
            LookupText(84118), LookupText(84128), LookupText(84138), LookupText(84148), LookupText(84158),
            LookupText(84168), LookupText(84178), LookupText(84188), LookupText(84198), LookupText(84208),
            LookupText(84218), LookupText(84228), LookupText(84238), LookupText(84248), LookupText(84258),
            LookupText(84268), LookupText(84278), LookupText(84288), LookupText(84298), LookupText(84308),
            LookupText(84318), LookupText(84328), LookupText(84338), LookupText(84348), LookupText(84358),
            LookupText(84368), LookupText(84378), LookupText(84388), LookupText(84398), LookupText(84408),
            LookupText(84418), LookupText(84428), LookupText(84438), LookupText(84448), LookupText(84458),
            LookupText(84468), LookupText(84478), LookupText(84488), LookupText(84498), LookupText(84508),
            LookupText(84518), LookupText(84528), LookupText(84538), LookupText(84548), LookupText(84558),
            LookupText(84568), LookupText(84578), LookupText(84588), LookupText(84598), LookupText(84608),
            LookupText(84618), LookupText(84628), LookupText(84638), LookupText(84648), LookupText(84658),
            LookupText(84668), LookupText(84678), LookupText(84688), LookupText(84698), LookupText(84708),
            LookupText(84718), LookupText(84728), LookupText(84738), LookupText(84748), LookupText(84758),
            LookupText(84768), LookupText(84778), LookupText(84788), LookupText(84798), LookupText(84808),
            LookupText(84818), LookupText(84828), LookupText(84838), LookupText(84848), LookupText(84858),
            LookupText(84868), LookupText(84878), LookupText(84888), LookupText(84898), LookupText(84908),
            LookupText(84918), LookupText(84928), LookupText(84938), LookupText(84948), LookupText(84958),
            LookupText(84968), LookupText(84978), LookupText(84988), LookupText(84998), LookupText(85008),
            LookupText(85018), LookupText(85028), LookupText(85038), LookupText(85048), LookupText(85058),
            LookupText(85068), LookupText(85078), LookupText(85088), LookupText(85098), LookupText(85108),
            LookupText(85118), LookupText(85128), LookupText(85138), LookupText(85148), LookupText(85158)});
            this.comboBox1.Size = new System.Drawing.Size(100, 20);
            this.comboBox1.TabIndex = 4;
            //
            // comboBox2
            //
            this.comboBox2.EditValue = LookupText(85168);
            this.comboBox2.Location = new System.Drawing.Point(132, 25);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox2.Properties.Items.AddRange(new object[] {
            LookupText(85188), LookupText(85194), LookupText(85200), LookupText(85206), LookupText(85212),
            LookupText(85220), LookupText(85228), LookupText(85234), LookupText(85242), LookupText(85168),
            LookupText(85248), LookupText(85254), LookupText(85260), LookupText(85266), LookupText(85272),
            LookupText(85278), LookupText(85284), LookupText(85290), LookupText(85296), LookupText(85304),
            LookupText(85310), LookupText(85320)});
            this.comboBox2.Size = new System.Drawing.Size(117, 20);
            this.comboBox2.TabIndex = 3;
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(174, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(button1_Click);
            //
            // SLDWForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 142);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox2);
            this.Icon = (System.Drawing.Icon)(new System.ComponentModel.ComponentResourceManager(typeof(global::RENNETIA.AboutForm))).GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(290, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(290, 180);
            this.Name = "SLDWForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成报表";
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
