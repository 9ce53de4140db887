/*
 * Fills the About dialog's labels and read-only service-number box from static ClientManager
 * values when the form loads, after InitializeComponent has built the controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Common;

namespace RENNETIA
{
    public partial class AboutForm : XtraForm
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so these values are read once per form instance,
        /// just before it is first shown.
        /// </summary>
        private void AboutForm_Load(object sender, EventArgs e)
        {
            softVersionLabel.Text = ClientManager.SoftVersion;
            localDbVersionLabel.Text = ClientManager.localDbVersion;
            wsDbVersionLabel.Text = ClientManager.WSDBVersion;
            flfgyjVersionLabel.Text = ClientManager.FLFGYJVersion;
            flfgywVersionLabel.Text = ClientManager.FLFGYWVersion;
            endDateLabel.Text = ClientManager.EndDate;
            serviceNumberTextEdit.Text = ClientManager.ServiceNumber;
        }
    }
}
