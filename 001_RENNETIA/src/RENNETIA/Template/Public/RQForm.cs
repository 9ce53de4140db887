namespace RENNETIA.Template.Public
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal date dialog; after DialogResult.OK the caller reads returnDate, the chosen date written
    /// as the client's long date (yyyy年M月d日), which stays empty when the dialog closes any other
    /// way. Written from its callers (ReportFormatter, SubTemplateForm, WFSSWSEvent).
    /// </summary>
    public class RQForm : Form
    {
        public string returnDate = "";
        private IContainer components;
        private DateEdit dateEdit;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public RQForm()
        {
            this.InitializeComponent();
        }

        private void OkButton_Click(object a, EventArgs b)
        {
            // A cleared date box has no date to return, so the dialog stays open.
            if (!(this.dateEdit.EditValue is DateTime))
            {
                return;
            }
            // The same pattern SetSysDateFormat gives the client's long date, e.g. 2024年3月5日.
            this.returnDate = this.dateEdit.DateTime.ToString("yyyy年M月d日");
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Leaves DialogResult unset, so the caller sees Cancel and returnDate stays unchanged.
        /// </summary>
        private void CancelButton_Click(object a, EventArgs b)
        {
            base.Close();
        }

        private void RQForm_Load(object a, EventArgs b)
        {
            // The box opens on today's date.
            this.dateEdit.DateTime = DateTime.Today;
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
            this.dateEdit = new DateEdit();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            ((ISupportInitialize) this.dateEdit.Properties).BeginInit();
            this.SuspendLayout();
            this.dateEdit.Location = new Point(6, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Size = new Size(246, 32);
            this.dateEdit.TabIndex = 0;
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
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(259, 112);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.dateEdit);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(275, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(275, 150);
            this.Name = "RQForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择日期";
            this.Load += new EventHandler(this.RQForm_Load);
            ((ISupportInitialize) this.dateEdit.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
