/*
 * Modal, fixed-size dialog that asks for one numeric amount. On OK it builds returnStr from
 * Money's conversion of the amount plus the amount itself, then closes with DialogResult.OK;
 * Cancel closes and leaves returnStr empty.
 */
namespace RENNETIA.Template.Public
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class JEForm : Form
    {
        /// <summary>
        /// Stays "" unless OK succeeds, so callers should check DialogResult before reading it.
        /// </summary>
        public string returnStr = "";
        private IContainer components;
        private TextEdit amountTextEdit;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public JEForm()
        {
            this.InitializeComponent();
        }

        private void OkButton_Click(object a, EventArgs b)
        {
            string text = this.amountTextEdit.Text;
            // With empty input the dialog stays open and returnStr is untouched.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            Money money = new Money(Convert.ToDouble(text));
            this.returnStr = money.Convert();
            // Wraps both parts in backslashes; "0.00" always gives two decimals, so an input of
            // 12.5 yields "\<Money text>,12.50\".
            this.returnStr = string.Format(@"\{0},{1}\", this.returnStr, Convert.ToDouble(text).ToString(@"0.00"));
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void CancelButton_Click(object a, EventArgs b)
        {
            base.Close();
        }

        private void JEForm_Load(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, not from the finalizer.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(JEForm));
            this.amountTextEdit = new TextEdit();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            ((ISupportInitialize) this.amountTextEdit.Properties).BeginInit();
            this.SuspendLayout();
            this.amountTextEdit.Location = new Point(6, 12);
            this.amountTextEdit.Name = "labHand";
            this.amountTextEdit.Properties.Appearance.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.amountTextEdit.Properties.Appearance.Options.UseFont = true;
            this.amountTextEdit.Properties.Mask.EditMask = "f2";
            this.amountTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.amountTextEdit.Size = new Size(246, 32);
            this.amountTextEdit.TabIndex = 0;
            this.okButton.Appearance.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.okButton.Appearance.Options.UseFont = true;
            this.okButton.Location = new Point(189, 62);
            this.okButton.Name = "OKButton";
            this.okButton.Size = new Size(63, 38);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "确 定";
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.Appearance.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.Location = new Point(109, 62);
            this.cancelButton.Name = "CancelButton";
            this.cancelButton.Size = new Size(63, 38);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(259, 112);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.amountTextEdit);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(275, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(275, 150);
            this.Name = "JEForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = @"查看余额";
            this.Load += new EventHandler(this.JEForm_Load);
            ((ISupportInitialize) this.amountTextEdit.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
