namespace RENNETIA.Public
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SCRQPHForm : XtraForm
    {
        public string dateFormat;
        private IContainer components;
        private DateEdit DE_SCRQ;
        private ListBoxControl lbox_barCode;

        public SCRQPHForm()
        {
            this.InitializeComponent();
        }

        private void DE_SCRQ_EditValueChanged(object sender, EventArgs e)
        {
            this.setScrqBarCode();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SCRQPHForm));
            this.DE_SCRQ = new DateEdit();
            this.lbox_barCode = new ListBoxControl();
            ((ISupportInitialize) this.DE_SCRQ.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.DE_SCRQ.Properties).BeginInit();
            ((ISupportInitialize) this.lbox_barCode).BeginInit();
            base.SuspendLayout();
            this.DE_SCRQ.EditValue = null;
            this.DE_SCRQ.Location = new Point(6, 12);
            this.DE_SCRQ.Name = "DE_SCRQ";
            this.DE_SCRQ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DE_SCRQ.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.DE_SCRQ.Size = new Size(212, 20);
            this.DE_SCRQ.TabIndex = 0;
            this.DE_SCRQ.EditValueChanged += new EventHandler(this.DE_SCRQ_EditValueChanged);
            this.lbox_barCode.Location = new Point(6, 39);
            this.lbox_barCode.Name = "lbox_barCode";
            this.lbox_barCode.Size = new Size(212, 140);
            this.lbox_barCode.TabIndex = 1;
            this.lbox_barCode.MouseDoubleClick += new MouseEventHandler(this.lbox_barCode_MouseDoubleClick);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xe1, 0xbb);
            base.Controls.Add(this.lbox_barCode);
            base.Controls.Add(this.DE_SCRQ);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0xf1, 0xe1);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0xf1, 0xe1);
            base.Name = "SCRQPHForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "生产锁码";
            base.Load += new EventHandler(this.SCRQPHForm_Load);
            ((ISupportInitialize) this.DE_SCRQ.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.DE_SCRQ.Properties).EndInit();
            ((ISupportInitialize) this.lbox_barCode).EndInit();
            base.ResumeLayout(false);
        }

        private void lbox_barCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dateFormat = (string) this.lbox_barCode.Text;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void SCRQPHForm_Load(object sender, EventArgs e)
        {
            this.DE_SCRQ.DateTime = DateTime.Now.Date;
            this.setScrqBarCode();
        }

        private void setScrqBarCode()
        {
            DateTime dateTime = this.DE_SCRQ.DateTime;
            string str3 = dateTime.Year.ToString();
            string str = dateTime.Month.ToString();
            string str2 = dateTime.Day.ToString();
            this.lbox_barCode.Items.Clear();
            this.lbox_barCode.Items.AddRange(new object[] { str3 + "-" + str + "-" + str2, str3 + "." + str + "." + str2, str3 + "/" + str + "/" + str2, str3 + @"\" + str + @"\" + str2 });
            if (str.Length == 1)
            {
                str = "0" + str;
            }
            if (str2.Length == 1)
            {
                str2 = "0" + str2;
            }
            this.lbox_barCode.Items.Add(str3 + str + str2);
        }
    }
}
