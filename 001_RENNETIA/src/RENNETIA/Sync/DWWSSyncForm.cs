/*
 * Lets the user pick a date range and opens one of six sync screens for that range, each given the
 * same start and end and the cloud address. Load fills in the range and the address. Each button
 * handler then turns the two pickers into a window aligned to whole days and shapes the address
 * the way its screen expects.
 */
using RENNETIA.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using App.Sync.Cloud;
using RENNETIA.Sync.Primary;
using App.Sync.Client;
using RENNETIA.Sync.CloudClient;

namespace RENNETIA.Sync
{
    public partial class DWWSSyncForm : DevExpress.XtraEditors.XtraForm
    {
        // 记录供应商UID
        string strGysUID = "";

        public DWWSSyncForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 界面初始化加载
        /// </summary>
        private void DWWSSyncForm_Load(object sender, EventArgs e)
        {
            // The default window is the last 30 days up to today, both at midnight.
            this.dteTimeE.DateTime = DateTime.Now.Date;
            this.dteTimeS.DateTime = DateTime.Now.Date.AddDays(-30);

            // Set on load: the cloud's host:port (the setting CloudServerUrl), handed to each sync screen in the form it reads.
            strGysUID = SyncSettings.CloudServerUrl;
        }

        private void btnYBCXSync_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime s = dteTimeS.DateTime.Date;
                // The end moves to the next midnight so the whole last picked day is inside the
                // window. Picking the 1st to the 5th gives 1st 00:00 to 6th 00:00.
                DateTime e1 = dteTimeE.DateTime.Date.AddDays(1);

                // Only this screen opens modeless and inside a try, so errors from building or
                // showing it go to PublicObj.ShowError. The other handlers open their screens
                // modally and have no catch.
                YBCXSyncForm fromYBCX = new YBCXSyncForm(s, e1, strGysUID);
                fromYBCX.Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnCJSync_Click(object sender, EventArgs e)
        {
             // Below, Split(':')[0] keeps just the host from host:port. A value with no colon
             // passes through unchanged.
             DateTime s = dteTimeS.DateTime.Date;
                DateTime e1 = dteTimeE.DateTime.Date.AddDays(1);

                // This client adds http:// and its own port to the host it is given.
                Remote.SyncForm formCJ = new Remote.SyncForm(s, e1, strGysUID.Split(':')[0]);
                formCJ.ShowDialog();
        }

        private void btnJYCXSync_Click(object sender, EventArgs e)
        {
          DateTime s = dteTimeS.DateTime.Date;
                DateTime e1 = dteTimeE.DateTime.Date.AddDays(1);

                // This screen and the two after it get the host:port exactly as stored.
                Secondary.SyncForm formJYCX = new Secondary.SyncForm(s, e1, strGysUID);
                formJYCX.ShowDialog();
        }

        private void btnNCPSync_Click(object sender, EventArgs e)
        {
           DateTime s = dteTimeS.DateTime.Date;
                DateTime e1 = dteTimeE.DateTime.Date.AddDays(1);

                NCPCJSyncForm formJYCX = new NCPCJSyncForm(s, e1, strGysUID);
                formJYCX.ShowDialog();
        }

        private void btnTPSync_Click(object sender, EventArgs e)
        {
            DateTime s = dteTimeS.DateTime.Date;
            DateTime e1 = dteTimeE.DateTime.Date.AddDays(1);

            ZALRATRASyncForm formJYCX = new ZALRATRASyncForm(s, e1, strGysUID);
            formJYCX.ShowDialog();
        }

        private void btnJGDXSync_Click(object sender, EventArgs e)
        {
            DateTime s = dteTimeS.DateTime.Date;
            DateTime e1 = dteTimeE.DateTime.Date.AddDays(1);

            // This client puts nothing before the address it is given.
            JGDXSyncForm fromJGDX = new JGDXSyncForm(s, e1, "http://" + strGysUID);
            fromJGDX.ShowDialog();

        }
    }
}
