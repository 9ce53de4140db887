/*
 * Builds a checkbox list of each stored user's UserName on load. OK walks that list to build
 * returnStr and closes with DialogResult.OK, while 取消 closes without a result. Unlike the
 * single-pick dialog, no double-click handler is wired, so picking takes the OK button or Enter.
 */
namespace RENNETIA.Template.Public
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TelriRa;

    /// <summary>
    /// The several-person pick beside BDWRYForm (the template tree lists it in the unit group after
    /// 本单位人员): lists the people of the unit (TelriRa.User) with check boxes; after
    /// DialogResult.OK the caller reads returnStr, the checked names in list order joined by ",",
    /// the separator the officer field (ZFRY) is split on. Cancel leaves it empty. Written from its
    /// caller (ReportFormatter.ResolveTemplateValue).
    /// </summary>
    public class MultiSelectForm : Form
    {
        public string returnStr = "";
        private IContainer components;
        private CheckedListBoxControl userCheckedListBox;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public MultiSelectForm()
        {
            this.InitializeComponent();
        }

        private void MultiSelectForm_Load(object a, EventArgs b)
        {
            foreach (User user in NHDBHelper.GetAll<User>())
            {
                this.userCheckedListBox.Items.Add(user.UserName);
            }
        }

        private void OkButton_Click(object a, EventArgs b)
        {
            string text = "";
            foreach (CheckedListBoxItem item in this.userCheckedListBox.Items)
            {
                // Only CheckState.Checked counts; unchecked and indeterminate items are skipped.
                if (item.CheckState != CheckState.Checked)
                {
                    continue;
                }
                // The first checked name starts the text and each later one is appended after a
                // comma. For example, checking A, skipping B and checking C gives "A,C", with no
                // leading or trailing comma.
                text = (text.Length == 0) ? Convert.ToString(item.Value) : (text + "," + Convert.ToString(item.Value));
            }
            // With no one checked there is nothing to return, so the dialog stays open.
            if (text.Length == 0)
            {
                return;
            }
            this.returnStr = text;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void CancelButton_Click(object a, EventArgs b)
        {
            // Closing with no DialogResult set makes a modal caller see Cancel, and returnStr
            // stays empty.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter clicks okButton through AcceptButton, but no CancelButton is set, so Escape does
        /// not close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.userCheckedListBox = new CheckedListBoxControl();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            ((ISupportInitialize) this.userCheckedListBox).BeginInit();
            this.SuspendLayout();
            this.userCheckedListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.userCheckedListBox.Location = new Point(6, 6);
            this.userCheckedListBox.Name = "userCheckedListBox";
            this.userCheckedListBox.Size = new Size(246, 250);
            this.userCheckedListBox.TabIndex = 0;
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(177, 266);
            this.okButton.Name = "OKButton";
            this.okButton.Size = new Size(75, 30);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "确 定";
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.Location = new Point(96, 266);
            this.cancelButton.Name = "CancelButton";
            this.cancelButton.Size = new Size(75, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(259, 306);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.userCheckedListBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiSelectForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "本单位人员";
            this.Load += new EventHandler(this.MultiSelectForm_Load);
            ((ISupportInitialize) this.userCheckedListBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
