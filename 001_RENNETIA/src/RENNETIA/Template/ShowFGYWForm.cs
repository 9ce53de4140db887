/*
 * Shows two read-only texts in a dialog and lets the user pick one; each button copies its box's
 * text into returnStr, sets DialogResult to OK and closes the form.
 */
using System;
using System.Windows.Forms;

namespace RENNETIA.Template
{
    public partial class ShowFGYWForm : Form
    {
        public ShowFGYWForm(string wffg,string cfyj)
        {
            InitializeComponent();
            this.wffgMemoEdit.Text = wffg;
            cfyjMemoEdit.Text = cfyj;
        }
        /// <summary>
        /// Stays null if the window is closed without clicking either button, so callers should
        /// check DialogResult first.
        /// </summary>
        public string returnStr { get; set; }

        private void selectWffgButton_Click(object sender, EventArgs e)
        {
            returnStr = (string)this.wffgMemoEdit.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void selectCfyjButton_Click(object sender, EventArgs e)
        {
            returnStr = (string)this.cfyjMemoEdit.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
