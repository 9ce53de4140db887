/*
 * Shows an error caption above a read-only box holding the exception's full text, closed by an OK
 * button that returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA
{
    /// <summary>
    /// 显示出错信息及异常详情
    /// </summary>
    public class ShowErrorForm : XtraForm
    {
        private LabelControl lblMessage;
        private MemoEdit memoDetail;
        private SimpleButton btnOK;

        public ShowErrorForm(string message, Exception ex)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
            // A null exception leaves the details box empty rather than throwing.
            this.memoDetail.Text = ex == null ? "" : ex.ToString();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.memoDetail = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.AutoSize = true;
            this.memoDetail.Location = new System.Drawing.Point(12, 36);
            this.memoDetail.Size = new System.Drawing.Size(460, 200);
            this.memoDetail.Properties.ReadOnly = true;
            this.btnOK.Location = new System.Drawing.Point(397, 246);
            this.btnOK.Text = "确定";
            this.btnOK.DialogResult = DialogResult.OK;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.memoDetail);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "错误";
        }
    }
}
