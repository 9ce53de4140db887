/*
 * Dialog that shows this machine's hardware info and activates the software, either online or from
 * a pasted code. Both buttons call a ClientManager method inside try/catch and pass its boolean to
 * Report. On true, Report shows a restart notice and sets DialogResult to OK, which closes a modal
 * dialog. On false nothing happens, and an exception shows its message instead. Close returns
 * Cancel through CancelButton, so Esc does the same.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Common;

namespace RENNETIA
{
    /// <summary>
    /// 软件激活：在线激活或输入激活码
    /// </summary>
    public class OnlineActiveForm : XtraForm
    {
        private LabelControl lblMachineCode;
        private MemoEdit memoMachineCode;
        private SimpleButton btnOnlineActive;
        private LabelControl lblActiveCode;
        private MemoEdit memoActiveCode;
        private SimpleButton btnInputActive;
        private SimpleButton btnClose;

        public OnlineActiveForm()
        {
            InitializeComponent();
            this.memoMachineCode.Text = ClientManager.GetLocalHardwareInfo();
        }

        private void InitializeComponent()
        {
            this.lblMachineCode = new LabelControl();
            this.memoMachineCode = new MemoEdit();
            this.btnOnlineActive = new SimpleButton();
            this.lblActiveCode = new LabelControl();
            this.memoActiveCode = new MemoEdit();
            this.btnInputActive = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.lblMachineCode.Location = new System.Drawing.Point(12, 12);
            this.lblMachineCode.Text = "机器码：";
            this.memoMachineCode.Location = new System.Drawing.Point(12, 32);
            this.memoMachineCode.Size = new System.Drawing.Size(420, 70);
            this.memoMachineCode.Properties.ReadOnly = true;
            this.btnOnlineActive.Location = new System.Drawing.Point(332, 108);
            this.btnOnlineActive.Size = new System.Drawing.Size(100, 25);
            this.btnOnlineActive.Text = "在线激活";
            this.btnOnlineActive.Click += new EventHandler(this.btnOnlineActive_Click);
            this.lblActiveCode.Location = new System.Drawing.Point(12, 144);
            this.lblActiveCode.Text = "激活码：";
            this.memoActiveCode.Location = new System.Drawing.Point(12, 164);
            this.memoActiveCode.Size = new System.Drawing.Size(420, 70);
            this.btnInputActive.Location = new System.Drawing.Point(226, 240);
            this.btnInputActive.Size = new System.Drawing.Size(100, 25);
            this.btnInputActive.Text = "激活";
            this.btnInputActive.Click += new EventHandler(this.btnInputActive_Click);
            this.btnClose.Location = new System.Drawing.Point(332, 240);
            this.btnClose.Size = new System.Drawing.Size(100, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(444, 277);
            this.Controls.AddRange(new Control[] { this.lblMachineCode, this.memoMachineCode, this.btnOnlineActive,
                this.lblActiveCode, this.memoActiveCode, this.btnInputActive, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件激活";
        }

        private void btnOnlineActive_Click(object sender, EventArgs e)
        {
            try
            {
                Report(ClientManager.OnlineActive());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "激活失败");
            }
        }

        private void btnInputActive_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim removes leading and trailing whitespace, including line breaks that pasting
                // can bring.
                Report(ClientManager.InputActiveCode(this.memoActiveCode.Text.Trim(), false));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "激活失败");
            }
        }

        private void Report(bool actived)
        {
            if (actived)
            {
                XtraMessageBox.Show("激活成功，请重新启动程序", "提示");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
