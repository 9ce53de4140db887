/*
 * A fixed-size dialog shows the service number from ClientManager and offers an upgrade to the
 * paid version. A successful upgrade shows a notice and sets DialogResult to OK, which closes the
 * form when it is shown modally; an exception shows its message and leaves the form open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Common;

namespace ClientUpdate
{
    /// <summary>
    /// 升级为付费版本
    /// </summary>
    public class ClientUpdateForm : XtraForm
    {
        private LabelControl lblServiceNumber;
        private SimpleButton btnUpdate;
        private SimpleButton btnClose;

        public ClientUpdateForm()
        {
            InitializeComponent();
            this.lblServiceNumber.Text = "服务号：" + ClientManager.ServiceNumber;
        }

        private void InitializeComponent()
        {
            this.lblServiceNumber = new LabelControl();
            this.btnUpdate = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.lblServiceNumber.Location = new System.Drawing.Point(12, 16);
            this.lblServiceNumber.AutoSize = true;
            this.btnUpdate.Location = new System.Drawing.Point(116, 56);
            this.btnUpdate.Text = "升级为付费版";
            this.btnUpdate.Size = new System.Drawing.Size(100, 25);
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnClose.Location = new System.Drawing.Point(222, 56);
            this.btnClose.Text = "关闭";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(310, 93);
            this.Controls.Add(this.lblServiceNumber);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "升级";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result shows nothing and leaves the dialog open.
                if (ClientManager.OnlineUpdateToPayVersion())
                {
                    XtraMessageBox.Show("升级成功", "提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "升级失败");
            }
        }
    }
}
