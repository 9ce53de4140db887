/*
 * Main MDI window of the client: it sets the skin, then on load starts background checks against a
 * remote service and two version files. Each check runs on a thread-pool thread and, when it finds
 * something newer, uses Invoke with one of four BackgroundCallback fields to move back onto the UI
 * thread. That thread asks the user to confirm, then opens UpdateDataForm with a mode number: 0
 * for service data, 1 and 2 for the two version-file checks, and 3 for the upgrade prompt. Child
 * forms are opened or reactivated by type through ShowOrActivateChildForm.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using RENNETIA.Common;
using RENNETIA.Product;
using MivaTor;
using System.ServiceModel;
using DevExpress.XtraBars;
using ClientUpdater;

namespace ClientUpdater
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in OnFormLoad before any worker is queued, so the worker threads never pass a null
        /// delegate to Invoke; each one points at the matching Prompt* method.
        /// </summary>
        private BackgroundCallback promptDataUpdateCallback;
        private BackgroundCallback promptUpdateDialogCallback;
        private BackgroundCallback promptProductUpdateCallback;
        private BackgroundCallback promptUpgradeCallback;
        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot03;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot04;
        private DevExpress.XtraBars.BarButtonItem spareSlot05;
        private DevExpress.XtraBars.BarButtonItem spareSlot06;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot07;
        private DevExpress.XtraBars.BarButtonItem spareSlot08;
        private DevExpress.XtraBars.BarButtonItem spareSlot09;
        private DevExpress.XtraBars.BarButtonItem spareSlot10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot11;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot12;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot13;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot14;
        private DevExpress.XtraBars.BarButtonItem spareSlot15;
        private DevExpress.XtraBars.BarButtonItem spareSlot16;
        private DevExpress.XtraBars.BarButtonItem spareSlot17;
        private DevExpress.XtraBars.BarButtonItem spareSlot18;
        private DevExpress.XtraBars.BarButtonItem spareSlot19;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot21;
        private DevExpress.XtraBars.BarButtonItem checkObjectsItem;
        private DevExpress.XtraBars.BarButtonItem usersItem;
        private DevExpress.XtraBars.BarButtonItem unitInfoItem;
        private BarButtonItem upgradeItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot26;
        private object spareSlot27;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarSubItem externalProgramsSubItem;
        private DevExpress.XtraBars.BarButtonItem externalProgram1Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram2Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram3Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram4Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram5Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram6Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram7Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram8Item;
        private DevExpress.XtraBars.BarButtonItem externalProgram9Item;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private BarStaticItem versionLabel;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarStaticItem spareSlot44;
        private DevExpress.XtraBars.BarStaticItem spareSlot45;
        private DevExpress.XtraBars.BarSubItem reportsSubItem;
        private DevExpress.XtraBars.BarButtonItem dateRangeReport2Item;
        private DevExpress.XtraBars.BarButtonItem dateRangeReportItem;
        private DevExpress.XtraBars.BarButtonItem dateRangeReport3Item;
        private DevExpress.XtraBars.BarButtonItem dateRangeExportItem;
        private DevExpress.XtraBars.BarButtonItem exitItem;
        private DevExpress.XtraBars.BarListItem skinListItem;
        private DevExpress.XtraBars.BarButtonItem backupDatabaseItem;
        private DevExpress.XtraBars.BarButtonItem restoreDatabaseItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot55;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot56;
        private DevExpress.XtraBars.BarButtonItem spareSlot57;
        private DevExpress.XtraBars.Ribbon.RibbonPage spareSlot58;
        private DevExpress.XtraBars.BarButtonItem spareSlot59;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spareSlot60;
        private DevExpress.XtraBars.BarButtonItem spareSlot61;
        private DevExpress.XtraBars.BarButtonItem spareSlot62;
        private DevExpress.XtraBars.BarButtonItem spareSlot63;
        private DevExpress.XtraBars.BarButtonItem spareSlot64;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit spareSlot65;

        /// <summary>
        /// If the skin file exists, its whole text is used as the skin name; a failed read leaves
        /// whatever skin InitializeComponent set. If the file is missing, the skin named in the
        /// literal below is used instead.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            if (File.Exists(Application.StartupPath + @"/皮肤.bin"))
            {
                try
                {
                    FileStream fs = new FileStream(Application.StartupPath + @"/皮肤.bin", FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    string fv = sr.ReadToEnd();
                    sr.Close();
                    fs.Close();

                    defaultLookAndFeel.LookAndFeel.SkinName = fv;
                }
                catch
                { }
            }
            else
            {
                defaultLookAndFeel.LookAndFeel.SkinName = "丰力风光";
            }
        }

        /// <summary>
        /// Compares exact runtime types, so a subclass of platformType does not count as already
        /// open. Every open child of that type is activated, not just the first. If none is open, a
        /// new instance is made, which requires platformType to be a Form with a public
        /// parameterless constructor.
        /// </summary>
        void ShowOrActivateChildForm(Type platformType)
        {
            bool isformloaded = false;
            foreach (var item in MdiChildren)
            {
                if (item.GetType() == platformType)
                {
                    item.Activate();
                    isformloaded = true;
                }
            }
            if (!isformloaded)
            {
                Form myform = null;
                myform = Activator.CreateInstance(platformType) as Form;
                myform.MdiParent = this;
                myform.Show();
            }
        }
        /// <summary>
        /// The four callbacks must be assigned before the thread-pool items are queued, because
        /// those items may call Invoke at once. The four checks then run in parallel, in no
        /// guaranteed order, while this method goes on to set the upgrade button and version label
        /// on the UI thread.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            ApplySkinContainers();

            this.Text = "东旺设备巡检系统" + ClientManager.SoftVersionType;

            promptDataUpdateCallback = new BackgroundCallback(PromptDataUpdate);
            promptProductUpdateCallback = new BackgroundCallback(PromptProductUpdate);
            promptUpdateDialogCallback = new BackgroundCallback(PromptUpdateDialog);
            promptUpgradeCallback = new BackgroundCallback(PromptUpgradeDialog);

            ThreadPool.QueueUserWorkItem(SubmitClientInfo, "");
            ThreadPool.QueueUserWorkItem(CheckFlfgyjUpdate, "");
            ThreadPool.QueueUserWorkItem(CheckWFileUpdate, "");
            ThreadPool.QueueUserWorkItem(CheckForUpdate, "");

            if (IsPaidClient())
            {
                this.upgradeItem.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.upgradeItem.Visibility = BarItemVisibility.Always;
            }

            this.versionLabel.Caption = ClientManager.SoftVersion;
        }

        /// <summary>
        /// Runs on a thread-pool thread. It sends the encrypted client description to the service
        /// and acts on the string array that comes back. Any exception, including network failure,
        /// is swallowed, so the user sees nothing when the service cannot be reached.
        /// </summary>
        public void SubmitClientInfo(object state)
        {
            string result = "";
            string[] results = { };
            try
            {
                WSHttpBinding binding = new WSHttpBinding();
                // The WCF binding is built in code with security mode None, and the endpoint comes
                // from ClientManager.ServiceUrl.
                binding.Security.Mode = SecurityMode.None;
                EndpointAddress endpoint = new EndpointAddress(ClientManager.ServiceUrl);
                PCServiceClient proxy = new PCServiceClient(binding, endpoint);
                // Payload is four comma-joined fields: SoftType, ServiceNumber, localDbVersion and
                // today's date with its time part set to midnight. The date is formatted with the
                // current culture before ClientManager.Encrypt is applied.
                result = ClientManager.SoftType + "," + ClientManager.ServiceNumber + "," + ClientManager.localDbVersion + "," + DateTime.Now.Date;
                result = ClientManager.Encrypt(result);
                results = proxy.GetUpdateInfo(result);

                // A single-element reply is a status code: "0" clears the licence and exits, and
                // "1" reports an incomplete install and exits. Any other single value falls
                // through and is treated as update data below.
                if (results.Length == 1)
                {
                    if (results[0] == "0")
                    {
                        ClientManager.UpdateLicence("");
                        Application.Exit();
                    }
                    else if (results[0] == "1")
                    {
                        MessageBox.Show("您的客户端安装不完整，请重新安装客户端", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Exit();
                    }
                }
                if (results.Length != 0)
                {
                    // Invoke blocks this worker until PromptDataUpdate has run on the UI thread,
                    // including the user's answer to its dialog.
                    Invoke(promptDataUpdateCallback, new object[] { results });
                }
                proxy.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same request and status handling as SubmitClientInfo, except that an empty reply shows a
        /// service-error message instead of being ignored silently.
        /// </summary>
        public void CheckServiceStatus(object state)
        {
            string result = "";
            string[] results = { };
            try
            {
                WSHttpBinding binding = new WSHttpBinding();
                binding.Security.Mode = SecurityMode.None;
                EndpointAddress endpoint = new EndpointAddress(ClientManager.ServiceUrl);
                PCServiceClient proxy = new PCServiceClient(binding, endpoint);
                result = ClientManager.SoftType + "," + ClientManager.ServiceNumber + "," + ClientManager.localDbVersion + "," + DateTime.Now.Date;
                result = ClientManager.Encrypt(result);
                results = proxy.GetUpdateInfo(result);

                if (results.Length == 1)
                {
                    if (results[0] == "0")
                    {
                        ClientManager.UpdateLicence("");
                        Application.Exit();
                    }
                    else if (results[0] == "1")
                    {
                        MessageBox.Show("您的客户端安装不完整，请重新安装客户端", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Exit();
                    }
                }
                if (results.Length == 0)
                {
                    MessageBox.Show("东旺电气服务接口异常，请联系东旺电气客服中心", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Invoke(promptDataUpdateCallback, new object[] { results });
                }
                proxy.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It receives the service's string array unchanged
        /// and, if the user confirms with OK, opens UpdateDataForm in mode 0. Cancel or closing the
        /// box does nothing.
        /// </summary>
        private void PromptDataUpdate(object args)
        {
            string[] args1 = (string[])args;
            if (MessageBox.Show("您确定现在更新数据吗？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            else
            {
                UpdateDataForm sd = new UpdateDataForm(args1, 0);
                sd.Show();
            }
        }

        void CheckFlfgyjUpdate(object state)
        {
            if (IsNetworkAvailable())
            {
                try
                {
                    WebClient xClient = new WebClient();
                    Uri ur = null;
                    string ssc = "FLFGYJ.Version";
                    string url1 = ClientManager.UpdateFLFGYJFileUrl + ssc;
                    ur = new Uri(url1);
                    xClient.DownloadFile(ur, Application.StartupPath + @"\" + ssc);

                    string versionFile = Application.StartupPath + @"\" + ssc;
                    string clv = File.ReadAllText(versionFile);
                    File.Delete(versionFile);

                    string[] sVersion = clv.Split(',');
                    if (new Version(sVersion[0]) > new Version(ClientManager.FLFGYJVersion))
                    {
                        // The whole unsplit file text is passed on, so the prompt receives every
                        // field, not just the version.
                        Invoke(this.promptProductUpdateCallback, new object[] { clv });
                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Wraps the raw version-file text in a one-element array. If the user confirms, it opens
        /// UpdateDataForm in mode 1.
        /// </summary>
        private void PromptProductUpdate(object args)
        {
            string[] args1 = new string[] { (string)args };
            if (MessageBox.Show("您确定现在更新力控组态吗？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            else
            {
                UpdateDataForm sd = new UpdateDataForm(args1, 1);
                sd.Show();
            }
        }

        /// <summary>
        /// Same download, read, delete and compare sequence as CheckFlfgyjUpdate, but for a
        /// different version file, compared against ClientManager.FLFGYWVersion. It reports through
        /// promptUpdateDialogCallback.
        /// </summary>
        void CheckWFileUpdate(object state)
        {
            if (IsNetworkAvailable())
            {
                try
                {
                    WebClient xClient = new WebClient();
                    Uri ur = null;
                    string ssc = "FLFGYW.Version";
                    string url1 = ClientManager.UpdateFLFGYWFileUrl + ssc;
                    ur = new Uri(url1);
                    xClient.DownloadFile(ur, Application.StartupPath + @"\" + ssc);

                    string versionFile = Application.StartupPath + @"\" + ssc;
                    string clv = File.ReadAllText(versionFile);
                    File.Delete(versionFile);

                    string[] sVersion = clv.Split(',');

                    if (new Version(sVersion[0]) > new Version(ClientManager.FLFGYWVersion))
                    {
                        Invoke(this.promptUpdateDialogCallback, new object[] { clv });
                    }
                }
                catch (Exception)
                { }
            }
        }

        void PromptUpdateDialog(object args)
        {
            string[] args1 = new string[] { (string)args };
            if (MessageBox.Show("您确定现在更新飞利浦液晶组态吗？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            else
            {
                string[] sVersion = ((string)args).Split(',');
                // Needs at least two comma fields. A one-field file makes sVersion[1] throw here,
                // on the UI thread, after the user has already confirmed.
                if (sVersion[1] == "1.0.0.0" && Directory.Exists(Application.StartupPath + @"\../AppFile/FLFGYWFile"))
                {
                    // Recursive delete removes the folder and everything in it before the update
                    // form repopulates it.
                    Directory.Delete(Application.StartupPath + @"\../AppFile/FLFGYWFile", true);
                }
                if (sVersion[1] == "2.0.0.0" && Directory.Exists(Application.StartupPath + @"\../AppFile/FLFGYJFile"))
                {
                    Directory.Delete(Application.StartupPath + @"\../AppFile/FLFGYJFile", true);
                }
                UpdateDataForm sd = new UpdateDataForm(args1, 2);
                sd.Show();
            }
        }

        /// <summary>
        /// The upgrade prompt wraps its single string argument in a one-element array. If the user
        /// confirms, it opens UpdateDataForm in mode 3.
        /// </summary>
        void PromptUpgradeDialog(object args)
        {
            string[] args1 = new string[] { (string)args };
            if (MessageBox.Show("您确定现在更新吗？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            else
            {
                UpdateDataForm sd = new UpdateDataForm(args1, 3);
                sd.Show();
            }
        }
    }
}
