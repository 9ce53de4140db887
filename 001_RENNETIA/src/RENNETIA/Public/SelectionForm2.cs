/*
 * A modal dialog that builds one string and hands it back through SelectedValue. The constructor
 * that takes a type string fills the txt_C and txt_ZYBZ drop-downs from a localized string table,
 * picking one of five item sets by comparing the type with localized keys. Two radio-style check
 * editors choose the mode: checkEdit2 takes txt_C's text as is, and checkEdit1 joins txt_ZYBZ,
 * txt_D and txt_I. The OK handler writes SelectedValue, then closes with DialogResult.OK.
 */
namespace RENNETIA.Public
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class SelectionForm2 : XtraForm
    {
        private IContainer components = null;
        private string itemType;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private ComboBoxEdit txt_C;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private TextEdit txt_D;
        private ComboBoxEdit txt_I;
        private ComboBoxEdit txt_ZYBZ;
        private string zxbz_F;

        /// <summary>
        /// With this constructor, txt_C and txt_ZYBZ stay empty; only txt_I gets items, from
        /// InitializeComponent.
        /// </summary>
        public SelectionForm2()
        {
            this.InitializeComponent();
        }

        public SelectionForm2(string pType)
        {
            this.InitializeComponent();
            this.itemType = pType;
            this.LoadItems(this.itemType);
        }

        private static string GetLocalizedText(int id)
        {
            // Resolves the id through Resources3.StringTable and casts the result to string.
            return (string) Resources3.StringTable.Resolve(id);
        }

        private static object[] GetLocalizedTexts(params int[] ids)
        {
            // The result keeps the order of ids, so argument order is the order shown in each
            // drop-down.
            object[] texts = new object[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                texts[i] = GetLocalizedText(ids[i]);
            }
            return texts;
        }

        private void LoadItems(string type)
        {
            // An unmatched type adds no items. AddRange appends, so this relies on LoadItems
            // running once, from the constructor.
            if (type == GetLocalizedText(73158))
            {
                this.txt_C.Properties.Items.AddRange(GetLocalizedTexts(
                    97518, 97550, 97582, 97614, 97646, 97678, 97710, 97742, 97772, 97802, 97832, 97862, 97884, 97910, 97946));
                this.txt_ZYBZ.Properties.Items.AddRange(GetLocalizedTexts(97976, 97984));
            }
            else if (type == GetLocalizedText(73166))
            {
                this.txt_C.Properties.Items.AddRange(GetLocalizedTexts(
                    97992, 98018, 98048, 98076, 98102, 98130, 98158, 98186, 98216, 98244, 98270, 98296));
                this.txt_ZYBZ.Properties.Items.AddRange(GetLocalizedTexts(97976, 98322, 98336, 98350, 98364));
            }
            else if (type == GetLocalizedText(73174))
            {
                this.txt_C.Properties.Items.AddRange(GetLocalizedTexts(
                    98372, 98400, 98428, 98428, 98452, 98478, 98506));
                this.txt_ZYBZ.Properties.Items.AddRange(GetLocalizedTexts(97976, 98528, 98536, 98550, 98364));
            }
            else if (type == GetLocalizedText(1762))
            {
                this.txt_C.Properties.Items.AddRange(GetLocalizedTexts(
                    98566, 98598, 98626, 98642, 98662, 98682, 98702, 98702, 98702, 98732, 98732, 98760, 98790, 98818, 98846, 98880));
                this.txt_ZYBZ.Properties.Items.AddRange(GetLocalizedTexts(98912));
            }
            else if (type == GetLocalizedText(1720))
            {
                this.txt_C.Properties.Items.AddRange(GetLocalizedTexts(
                    98920, 98948, 98974, 99004, 99038, 99052));
                this.txt_ZYBZ.Properties.Items.AddRange(GetLocalizedTexts(99038));
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // If both editors were checked, checkEdit1 wins because its assignment runs second. If
            // neither is checked, SelectedValue keeps its earlier value, which starts as null.
            if (this.checkEdit2.Checked)
            {
                this.SelectedValue = this.txt_C.Text;
            }
            if (this.checkEdit1.Checked)
            {
                // string.Concat treats a null part as empty.
                this.SelectedValue = string.Concat(this.txt_ZYBZ.Text, this.txt_D.Text, this.txt_I.Text);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SelectionForm2_Load(object sender, EventArgs e)
        {
        }

        private void CheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // The two editors have different RadioGroupIndex values, so these handlers keep them
            // opposite. Checking checkEdit1 sets checkEdit2 false. Its handler then sets
            // checkEdit1 true, which it already is, so no further event fires and the chain stops.
            this.checkEdit1.Checked = !this.checkEdit2.Checked;
        }

        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.checkEdit2.Checked = !this.checkEdit1.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless assigned, and this check guards that case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the property setup. txt_I gets its fixed list here, so it
        /// is filled for both constructors. checkEdit2 starts checked, so the txt_C mode is the
        /// default.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectionForm2));
            this.txt_ZYBZ = new ComboBoxEdit();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.txt_C = new ComboBoxEdit();
            this.txt_D = new TextEdit();
            this.txt_I = new ComboBoxEdit();
            this.checkEdit2 = new CheckEdit();
            this.checkEdit1 = new CheckEdit();
            this.txt_ZYBZ.Properties.BeginInit();
            ((ISupportInitialize) this.txt_C.Properties).BeginInit();
            ((ISupportInitialize) this.txt_D.Properties).BeginInit();
            ((ISupportInitialize) this.txt_I.Properties).BeginInit();
            ((ISupportInitialize) this.checkEdit2.Properties).BeginInit();
            ((ISupportInitialize) this.checkEdit1.Properties).BeginInit();
            this.SuspendLayout();
            this.txt_ZYBZ.EditValue = "";
            this.txt_ZYBZ.Location = new Point(0x49, 0x40);
            this.txt_ZYBZ.Name = "txt_ZYBZ";
            this.txt_ZYBZ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txt_ZYBZ.Size = new Size(0x5b, 20);
            this.txt_ZYBZ.TabIndex = 13;
            this.simpleButton2.Location = new Point(0x142, 0x67);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(50, 0x17);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "返回";
            this.simpleButton2.Click += new EventHandler(this.CancelButton_Click);
            this.simpleButton1.Location = new Point(0x100, 0x67);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(50, 0x17);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new EventHandler(this.OkButton_Click);
            this.txt_C.Location = new Point(0x45, 0x19);
            this.txt_C.Name = "txt_C";
            this.txt_C.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txt_C.Size = new Size(0x12f, 20);
            this.txt_C.TabIndex = 8;
            this.txt_D.Location = new Point(0xa6, 0x40);
            this.txt_D.Name = "txt_D";
            this.txt_D.Size = new Size(0x62, 20);
            this.txt_D.TabIndex = 12;
            this.txt_I.EditValue = "";
            this.txt_I.Location = new Point(0x10e, 0x40);
            this.txt_I.Name = "txt_I";
            this.txt_I.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            object[] items = GetLocalizedTexts(
                99158, 99170, 99182, 99194, 99206, 99218, 99230, 99242, 99254, 99266,
                99278, 99290, 99302, 99314, 99326, 99338, 99350, 99362, 99374, 99386,
                99398, 99410, 99422, 99434, 99446, 99458, 99470, 99482, 99494, 99506,
                99518, 99530, 99542, 99554, 99566, 99578, 99590, 99602, 99614, 99626,
                99638, 99650, 99662, 99674, 99686, 99698, 99710, 99722, 99734, 99746,
                99758, 99770, 99782, 99794, 99806, 99818, 99830, 99842, 99854, 99866,
                99878, 99890, 99902, 99914, 99926, 99938, 99950, 99962, 99974, 99986,
                99998, 100010, 100022, 100034, 100046, 100058, 100070, 100082, 100094, 100106,
                100118, 100130, 100142, 100154, 100166, 100178, 100190, 100202, 100214, 100226,
                100238, 100250, 100262, 100274, 100286, 100298, 100310, 100322, 100334, 100346,
                100358, 100370, 100382, 100394, 100406, 100418, 100430, 100442, 100454, 100466,
                100478, 100490, 100502, 100514, 100526,
                23378, 23390, 23402, 23414, 23426, 23438);
            this.txt_I.Properties.Items.AddRange(items);
            this.txt_I.Size = new Size(0x66, 20);
            this.txt_I.TabIndex = 13;
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Location = new Point(0x11, 0x19);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = GetLocalizedText(59718);
            this.checkEdit2.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit2.Properties.RadioGroupIndex = 0;
            this.checkEdit2.Size = new Size(50, 0x13);
            this.checkEdit2.TabIndex = 9;
            this.checkEdit2.CheckedChanged += new EventHandler(this.CheckEdit2_CheckedChanged);
            this.checkEdit1.Location = new Point(0x11, 0x40);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = GetLocalizedText(99118);
            this.checkEdit1.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit1.Properties.RadioGroupIndex = 1;
            this.checkEdit1.Size = new Size(0x36, 0x13);
            this.checkEdit1.TabIndex = 10;
            this.checkEdit1.TabStop = false;
            this.checkEdit1.CheckedChanged += new EventHandler(this.CheckEdit1_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(384, 142);
            base.Controls.Add(this.txt_ZYBZ);
            base.Controls.Add(this.txt_I);
            base.Controls.Add(this.txt_D);
            base.Controls.Add(this.checkEdit1);
            base.Controls.Add(this.checkEdit2);
            base.Controls.Add(this.txt_C);
            base.Controls.Add(this.simpleButton2);
            base.Controls.Add(this.simpleButton1);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(400, 180);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(400, 180);
            base.Name = "SelectionForm2";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "责任标志";
            base.Load += new EventHandler(this.SelectionForm2_Load);
            this.txt_ZYBZ.Properties.EndInit();
            ((ISupportInitialize) this.txt_C.Properties).EndInit();
            ((ISupportInitialize) this.txt_D.Properties).EndInit();
            ((ISupportInitialize) this.txt_I.Properties).EndInit();
            ((ISupportInitialize) this.checkEdit2.Properties).EndInit();
            ((ISupportInitialize) this.checkEdit1.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Backed by zxbz_F. The OK handler assigns it before the dialog closes.
        /// </summary>
        public string SelectedValue
        {
            get
            {
                return this.zxbz_F;
            }
            set
            {
                this.zxbz_F = value;
            }
        }
    }
}
