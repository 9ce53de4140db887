/*
 * A fixed-size dialog offering two drop-down lists and one button. Clicking the button joins the
 * text of both lists into Selection, sets the result to OK and closes the form. All shown text,
 * control names and the icon resource key come from Resources3.StringTable through LookupString.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RENNETIA.Public
{
    public partial class ConnectionForm : DevExpress.XtraEditors.XtraForm
    {
        private string _selection;
        private IContainer components;
        private SimpleButton simpleButton1;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;

        public string Selection
        {
            get
            {
                return this._selection;
            }
            set
            {
                this._selection = value;
            }
        }

        public ConnectionForm()
        {
            // The start-up hook runs before InitializeComponent, so no designer control exists yet
            // when it is called.
            Startup.Startup2.Prepare();
            this.InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // The result is the first list's text, then a separator string from the table, then
            // the second list's text.
            this._selection = this.comboBoxEdit1.Text + LookupString(97436) + this.comboBoxEdit2.Text;
            this.Close();
        }

        private void ConnectionForm_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A table entry that is not a string makes this cast throw InvalidCastException.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Equal minimum and maximum sizes keep the dialog at 290 by 180.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectionForm));
            this.simpleButton1 = new SimpleButton();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.comboBoxEdit2 = new ComboBoxEdit();
            ((ISupportInitialize)this.comboBoxEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.comboBoxEdit2.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(174, 78);
            this.simpleButton1.Name = LookupString(78220);
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = LookupString(38428);
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = LookupString(23478);
            this.comboBoxEdit1.Location = new Point(26, 25);
            this.comboBoxEdit1.Name = LookupString(78206);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEdit1.Properties.Items.AddRange(new object[]
            {
                LookupString(23478), LookupString(23484), LookupString(23490), LookupString(23496), LookupString(23502),
                LookupString(23508), LookupString(23514), LookupString(23520), LookupString(23526), LookupString(23532),
                LookupString(23540), LookupString(23548), LookupString(23556), LookupString(23564), LookupString(23572),
                LookupString(23580), LookupString(23588), LookupString(23596), LookupString(23604), LookupString(23612),
                LookupString(23620), LookupString(23628), LookupString(23636), LookupString(23644), LookupString(23652),
                LookupString(23660), LookupString(23668), LookupString(23676), LookupString(23684), LookupString(23692),
                LookupString(23700), LookupString(23708), LookupString(23716), LookupString(23724), LookupString(23732),
                LookupString(23740), LookupString(23748), LookupString(23756), LookupString(23764), LookupString(23772),
                LookupString(23780), LookupString(23788), LookupString(23796), LookupString(23804), LookupString(23812),
                LookupString(23820), LookupString(23828), LookupString(23836), LookupString(23844), LookupString(23852),
                LookupString(23860), LookupString(23868), LookupString(23876), LookupString(23884), LookupString(23892),
                LookupString(23900), LookupString(23908), LookupString(23916), LookupString(23924), LookupString(23932),
                LookupString(23940), LookupString(23948), LookupString(23956), LookupString(23964), LookupString(23972),
                LookupString(23980), LookupString(23988), LookupString(23996), LookupString(24004), LookupString(24012),
                LookupString(24020), LookupString(24028), LookupString(24036), LookupString(24044), LookupString(24052),
                LookupString(24060), LookupString(24068), LookupString(24076), LookupString(24084), LookupString(24092),
                LookupString(24100), LookupString(24108), LookupString(24116), LookupString(24124), LookupString(24132),
                LookupString(24140), LookupString(24148), LookupString(24156), LookupString(24164), LookupString(24172),
                LookupString(24180), LookupString(24188), LookupString(24196), LookupString(24204), LookupString(24212),
                LookupString(24220), LookupString(24228), LookupString(24236), LookupString(24244), LookupString(24252),
                LookupString(24262), LookupString(24272), LookupString(24282), LookupString(24292), LookupString(24302),
                LookupString(24312), LookupString(24322), LookupString(24332), LookupString(24342), LookupString(24352),
                LookupString(24362), LookupString(24372), LookupString(24382), LookupString(24392), LookupString(24402),
                LookupString(24412), LookupString(24422), LookupString(24432), LookupString(24442), LookupString(24452),
                LookupString(24462), LookupString(24472), LookupString(24482), LookupString(24492), LookupString(24502),
                LookupString(24512), LookupString(24522), LookupString(24532), LookupString(24542), LookupString(24552),
                LookupString(24562), LookupString(24572), LookupString(24582), LookupString(24592), LookupString(24602),
                LookupString(24612), LookupString(24622), LookupString(24632), LookupString(24642), LookupString(24652),
                LookupString(24662), LookupString(24672), LookupString(24682), LookupString(24692), LookupString(24702),
                LookupString(24712), LookupString(24722), LookupString(24732), LookupString(24742), LookupString(24752),
                LookupString(24762), LookupString(24772), LookupString(24782), LookupString(24792), LookupString(24802),
                LookupString(24812), LookupString(24822), LookupString(24832), LookupString(24842), LookupString(24852),
                LookupString(24862), LookupString(24872), LookupString(24882), LookupString(24892), LookupString(24902),
                LookupString(24912), LookupString(24922), LookupString(24932), LookupString(24942), LookupString(24952),
                LookupString(24962), LookupString(24972), LookupString(24982), LookupString(24992), LookupString(25002),
                LookupString(25012), LookupString(25022), LookupString(25032), LookupString(25042), LookupString(25052),
                LookupString(25062), LookupString(25072), LookupString(25082), LookupString(25092), LookupString(25102),
                LookupString(25112), LookupString(25122), LookupString(25132), LookupString(25142), LookupString(25152),
                LookupString(25162), LookupString(25172), LookupString(25182), LookupString(25192), LookupString(25202),
                LookupString(25212), LookupString(25222), LookupString(25232), LookupString(25242), LookupString(25252),
                LookupString(82168), LookupString(82178), LookupString(82188), LookupString(82198), LookupString(82208),
                LookupString(82218), LookupString(82228), LookupString(82238), LookupString(82248), LookupString(82258),
                LookupString(82268), LookupString(82278), LookupString(82288), LookupString(82298), LookupString(82308),
                LookupString(82318), LookupString(82328), LookupString(82338), LookupString(82348), LookupString(82358),
                LookupString(82368), LookupString(82378), LookupString(82388), LookupString(82398), LookupString(82408),
                LookupString(82418), LookupString(82428), LookupString(82438), LookupString(82448), LookupString(82458),
                LookupString(82468), LookupString(82478), LookupString(82488), LookupString(82498), LookupString(82508),
                LookupString(82518), LookupString(82528), LookupString(82538), LookupString(82548), LookupString(82558),
                LookupString(82568), LookupString(82578), LookupString(82588), LookupString(82598), LookupString(82608),
                LookupString(82618), LookupString(82628), LookupString(82638), LookupString(82648), LookupString(82658),
                LookupString(82668), LookupString(82678), LookupString(82688), LookupString(82698), LookupString(82708),
                LookupString(82718), LookupString(82728), LookupString(82738), LookupString(82748), LookupString(82758),
                LookupString(82768), LookupString(82778), LookupString(82788), LookupString(82798), LookupString(82808),
                LookupString(82818), LookupString(82828), LookupString(82838), LookupString(82848), LookupString(82858),
                LookupString(82868), LookupString(82878), LookupString(82888), LookupString(82898), LookupString(82908),
                LookupString(82918), LookupString(82928), LookupString(82938), LookupString(82948), LookupString(82958),
                LookupString(82968), LookupString(82978), LookupString(82988), LookupString(82998), LookupString(83008),
                LookupString(83018), LookupString(83028), LookupString(83038), LookupString(83048), LookupString(83058),
                LookupString(83068), LookupString(83078), LookupString(83088), LookupString(83098), LookupString(83108),
                LookupString(83118), LookupString(83128), LookupString(83138), LookupString(83148), LookupString(83158),
                LookupString(83168), LookupString(83178), LookupString(83188), LookupString(83198), LookupString(83208),
                LookupString(83218), LookupString(83228), LookupString(83238), LookupString(83248), LookupString(83258),
                LookupString(83268), LookupString(83278), LookupString(83288), LookupString(83298), LookupString(83308),
                LookupString(83318), LookupString(83328), LookupString(83338), LookupString(83348), LookupString(83358),
                LookupString(83368), LookupString(83378), LookupString(83388), LookupString(83398), LookupString(83408),
                LookupString(83418), LookupString(83428), LookupString(83438), LookupString(83448), LookupString(83458),
                LookupString(83468), LookupString(83478), LookupString(83488), LookupString(83498), LookupString(83508),
                LookupString(83518), LookupString(83528), LookupString(83538), LookupString(83548), LookupString(83558),
                LookupString(83568), LookupString(83578), LookupString(83588), LookupString(83598), LookupString(83608),
                LookupString(83618), LookupString(83628), LookupString(83638), LookupString(83648), LookupString(83658),
                LookupString(83668), LookupString(83678), LookupString(83688), LookupString(83698), LookupString(83708),
                LookupString(83718), LookupString(83728), LookupString(83738), LookupString(83748), LookupString(83758),
                LookupString(83768), LookupString(83778), LookupString(83788), LookupString(83798), LookupString(83808),
                LookupString(83818), LookupString(83828), LookupString(83838), LookupString(83848), LookupString(83858),
                LookupString(83868), LookupString(83878), LookupString(83888), LookupString(83898), LookupString(83908),
                LookupString(83918), LookupString(83928), LookupString(83938), LookupString(83948), LookupString(83958),
                LookupString(83968), LookupString(83978), LookupString(83988), LookupString(83998), LookupString(84008),
                LookupString(84018), LookupString(84028), LookupString(84038), LookupString(84048), LookupString(84058),
                LookupString(84068), LookupString(84078), LookupString(84088), LookupString(84098), LookupString(84108),
                LookupString(84118), LookupString(84128), LookupString(84138), LookupString(84148), LookupString(84158),
                LookupString(84168), LookupString(84178), LookupString(84188), LookupString(84198), LookupString(84208),
                LookupString(84218), LookupString(84228), LookupString(84238), LookupString(84248), LookupString(84258),
                LookupString(84268), LookupString(84278), LookupString(84288), LookupString(84298), LookupString(84308),
                LookupString(84318), LookupString(84328), LookupString(84338), LookupString(84348), LookupString(84358),
                LookupString(84368), LookupString(84378), LookupString(84388), LookupString(84398), LookupString(84408),
                LookupString(84418), LookupString(84428), LookupString(84438), LookupString(84448), LookupString(84458),
                LookupString(84468), LookupString(84478), LookupString(84488), LookupString(84498), LookupString(84508),
                LookupString(84518), LookupString(84528), LookupString(84538), LookupString(84548), LookupString(84558),
                LookupString(84568), LookupString(84578), LookupString(84588), LookupString(84598), LookupString(84608),
                LookupString(84618), LookupString(84628), LookupString(84638), LookupString(84648), LookupString(84658),
                LookupString(84668), LookupString(84678), LookupString(84688), LookupString(84698), LookupString(84708),
                LookupString(84718), LookupString(84728), LookupString(84738), LookupString(84748), LookupString(84758),
                LookupString(84768), LookupString(84778), LookupString(84788), LookupString(84798), LookupString(84808),
                LookupString(84818), LookupString(84828), LookupString(84838), LookupString(84848), LookupString(84858),
                LookupString(84868), LookupString(84878), LookupString(84888), LookupString(84898), LookupString(84908),
                LookupString(84918), LookupString(84928), LookupString(84938), LookupString(84948), LookupString(84958),
                LookupString(84968), LookupString(84978), LookupString(84988), LookupString(84998), LookupString(85008),
                LookupString(85018), LookupString(85028), LookupString(85038), LookupString(85048), LookupString(85058),
                LookupString(85068), LookupString(85078), LookupString(85088), LookupString(85098), LookupString(85108),
                LookupString(85118), LookupString(85128), LookupString(85138), LookupString(85148), LookupString(85158)
            });
            this.comboBoxEdit1.Size = new Size(100, 20);
            this.comboBoxEdit1.TabIndex = 4;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.EditValue = LookupString(85168);
            this.comboBoxEdit2.Location = new Point(132, 25);
            this.comboBoxEdit2.Name = LookupString(85174);
            this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEdit2.Properties.Items.AddRange(new object[]
            {
                LookupString(85168),
                LookupString(85248),
                LookupString(85254),
                LookupString(85260),
                LookupString(85234),
                LookupString(97444),
                LookupString(85220),
                LookupString(85242),
                LookupString(85278),
                LookupString(85266),
                LookupString(85272),
                LookupString(85284),
                LookupString(85290),
                LookupString(85296),
                LookupString(85304),
                LookupString(85310),
                LookupString(85320)
            });
            this.comboBoxEdit2.Size = new Size(117, 20);
            this.comboBoxEdit2.TabIndex = 3;
            // 
            // ConnectionForm
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(274, 142);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.comboBoxEdit2);
            this.Icon = (Icon)resources.GetObject(LookupString(548));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(290, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(290, 180);
            this.Name = LookupString(97452);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LookupString(97472);
            this.Load += new EventHandler(this.ConnectionForm_Load);
            ((ISupportInitialize)this.comboBoxEdit1.Properties).EndInit();
            ((ISupportInitialize)this.comboBoxEdit2.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
