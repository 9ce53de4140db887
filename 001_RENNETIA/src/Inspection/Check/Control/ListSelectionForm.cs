/*
 * A fixed-size dialog showing two lists of preset entries side by side; double-clicking an entry
 * in either list stores its text in SelectedValue, sets the result to OK and closes, so callers
 * read SelectedValue after ShowDialog returns OK.
 */
namespace Inspection.Check.Control
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ListSelectionForm : XtraForm
    {
        /// <summary>
        /// Stays null if the form is closed without a double-click.
        /// </summary>
        public string SelectedValue;
        private IContainer components = null;
        private ListBoxControl listBoxControl1;
        private ListBoxControl listBoxControl2;

        public ListSelectionForm()
        {
            this.InitializeComponent();
        }

        private void listBoxControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.SelectedValue = this.listBoxControl1.Text;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void listBoxControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.SelectedValue = this.listBoxControl2.Text;
            base.DialogResult = DialogResult.OK;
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
        /// Equal MinimumSize and MaximumSize keep the window from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxControl1 = new ListBoxControl();
            this.listBoxControl2 = new ListBoxControl();
            this.listBoxControl1.BeginInit();
            this.listBoxControl2.BeginInit();
            base.SuspendLayout();
            this.listBoxControl1.Items.AddRange(new object[] { "出厂检验", "监督抽查", "市场质量检验", "措施项目检验　", "产品鉴定", "委托检验", "首件鉴定", "临时项目检验", "产品技术鉴定", "现场应检测" });
            this.listBoxControl1.Location = new Point(2, 2);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new Size(74, 0xb9);
            this.listBoxControl1.TabIndex = 0;
            this.listBoxControl1.MouseDoubleClick += new MouseEventHandler(this.listBoxControl1_MouseDoubleClick);
            this.listBoxControl2.Items.AddRange(new object[] { "环保验收", "风险监测", "质量信用等级评定", "专项检验", "废品回收检验", "监督检验", "质量分析", "服务器安全检测", "第三方质量检测", "特种行业安①." });
            this.listBoxControl2.Location = new Point(0x52, 2);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new Size(0x4c, 0xb9);
            this.listBoxControl2.TabIndex = 1;
            this.listBoxControl2.MouseDoubleClick += new MouseEventHandler(this.listBoxControl2_MouseDoubleClick);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xa6, 0xbf);
            base.Controls.Add(this.listBoxControl2);
            base.Controls.Add(this.listBoxControl1);
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0xae, 0xe1);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0xae, 0xe1);
            base.Name = "ZLBZQForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "质量监督抽检";
            this.listBoxControl1.EndInit();
            this.listBoxControl2.EndInit();
            base.ResumeLayout(false);
        }
    }
}
