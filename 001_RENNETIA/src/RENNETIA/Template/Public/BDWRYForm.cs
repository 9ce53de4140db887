/*
 * Fills a list box with the UserName of each stored User when the form loads. OK, Enter (the
 * accept button) or a double-click then returns the selected name in returnStr and closes with
 * DialogResult.OK. 取消 closes without setting a result.
 */
namespace RENNETIA.Template.Public
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TelriRa;

    /// <summary>
    /// 本单位人员: lists the people of the unit (the users the client keeps, TelriRa.User) and
    /// picks one; after DialogResult.OK the caller reads returnStr, the picked user's name, which
    /// stays empty when the dialog closes any other way. Written from its caller (ReportFormatter).
    /// </summary>
    public class BDWRYForm : Form
    {
        public string returnStr = "";
        private IContainer components;
        private ListBoxControl userListBox;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public BDWRYForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Names are added in the order GetAll yields them. Two users with the same name appear
        /// twice, and either entry returns the same string.
        /// </summary>
        private void BDWRYForm_Load(object a, EventArgs b)
        {
            foreach (User user in NHDBHelper.GetAll<User>())
            {
                this.userListBox.Items.Add(user.UserName);
            }
        }

        private void OkButton_Click(object a, EventArgs b)
        {
            // With no one picked there is no name to return, so the dialog stays open.
            if (this.userListBox.SelectedIndex < 0)
            {
                return;
            }
            // The selected item is the UserName string added at load, so this returns that name
            // unchanged.
            this.returnStr = Convert.ToString(this.userListBox.SelectedItem);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// A double-click on a name picks it as OK does.
        /// </summary>
        private void UserListBox_DoubleClick(object a, EventArgs b)
        {
            this.OkButton_Click(a, b);
        }

        private void CancelButton_Click(object a, EventArgs b)
        {
            // Closing without setting DialogResult makes a modal caller see Cancel, and returnStr
            // keeps its empty value.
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
        /// No CancelButton is set on the form, so Escape does not reach the cancel handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.userListBox = new ListBoxControl();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            ((ISupportInitialize) this.userListBox).BeginInit();
            this.SuspendLayout();
            this.userListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.userListBox.Location = new Point(6, 6);
            this.userListBox.Name = "userListBox";
            this.userListBox.Size = new Size(246, 250);
            this.userListBox.TabIndex = 0;
            this.userListBox.DoubleClick += new EventHandler(this.UserListBox_DoubleClick);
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
            this.Controls.Add(this.userListBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BDWRYForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "本单位人员";
            this.Load += new EventHandler(this.BDWRYForm_Load);
            ((ISupportInitialize) this.userListBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
