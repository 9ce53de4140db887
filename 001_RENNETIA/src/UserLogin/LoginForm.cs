/*
 * Checks a user name and password against the stored users. The trimmed name is looked up through
 * NHDBHelper, and the first match whose password equals the typed one becomes
 * SysPublicObj.CurrentUser. Its DwInfo, found by DWID, goes into SysPublicObj.DWInfo, and the
 * dialog answers OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Public;

namespace UserLogin
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class LoginForm : XtraForm
    {
        private LabelControl lblUserName;
        private TextEdit txtUserName;
        private LabelControl lblPassword;
        private TextEdit txtPassword;
        private SimpleButton btnLogin;
        private SimpleButton btnCancel;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblUserName = new LabelControl();
            this.txtUserName = new TextEdit();
            this.lblPassword = new LabelControl();
            this.txtPassword = new TextEdit();
            this.btnLogin = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.lblUserName.Location = new System.Drawing.Point(20, 23);
            this.lblUserName.Text = "用户名：";
            this.txtUserName.Location = new System.Drawing.Point(90, 20);
            this.txtUserName.Size = new System.Drawing.Size(180, 21);
            this.lblPassword.Location = new System.Drawing.Point(20, 56);
            this.lblPassword.Text = "密  码：";
            this.txtPassword.Location = new System.Drawing.Point(90, 53);
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.Properties.PasswordChar = '*';
            this.btnLogin.Location = new System.Drawing.Point(90, 92);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Location = new System.Drawing.Point(195, 92);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 132);
            this.Controls.AddRange(new Control[] { this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword, this.btnLogin, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string userName = this.txtUserName.Text.Trim();
            if (userName.Length == 0)
            {
                XtraMessageBox.Show("请输入用户名", "提示");
                return;
            }
            IList<TelriRa.User> users = NHDBHelper.GetAll<TelriRa.User>("UserName", userName);
            foreach (TelriRa.User user in users)
            {
                // Several users may share a name, so each is tried in turn. The typed password is
                // compared exactly, untrimmed.
                if (user.Password == this.txtPassword.Text)
                {
                    SysPublicObj.CurrentUser = user;
                    SysPublicObj.DWInfo = NHDBHelper.FindById<DwInfo>(user.DWID);
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            // Reached both when no user has the name and when no password matched; the dialog
            // stays open.
            XtraMessageBox.Show("用户名或密码错误", "提示");
        }
    }
}
