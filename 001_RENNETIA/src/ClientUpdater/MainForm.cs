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
        private BackgroundCallback promptDataUpdateCallback;
        private BackgroundCallback promptUpdateDialogCallback;
        private BackgroundCallback promptProductUpdateCallback;
        private BackgroundCallback promptUpgradeCallback;
        private IContainer components;
        private object spareSlot02;
        private object spareSlot03;
        private object spareSlot04;
        private object spareSlot05;
        private object spareSlot06;
        private object spareSlot07;
        private object spareSlot08;
        private object spareSlot09;
        private object spareSlot10;
        private object spareSlot11;
        private object spareSlot12;
        private object spareSlot13;
        private object spareSlot14;
        private object spareSlot15;
        private object spareSlot16;
        private object spareSlot17;
        private object spareSlot18;
        private object spareSlot19;
        private object spareSlot20;
        private object spareSlot21;
        private object spareSlot22;
        private object spareSlot23;
        private object spareSlot24;
        private BarButtonItem menuBarItem;
        private object spareSlot25;
        private object spareSlot26;
        private object spareSlot27;
        private DevExpress.XtraRichEdit.RichEditControl currentDocument;
        private object spareSlot28;
        private object spareSlot29;
        private object spareSlot30;
        private object spareSlot31;
        private object spareSlot32;
        private object spareSlot33;
        private object spareSlot34;
        private object spareSlot35;
        private object spareSlot36;
        private object spareSlot37;
        private object spareSlot38;
        private object spareSlot39;
        private object spareSlot40;
        private object spareSlot41;
        private object spareSlot42;
        private object spareSlot43;
        private BarButtonItem versionLabel;
        private object spareSlot44;
        private object spareSlot45;
        private object spareSlot46;
        private object spareSlot47;
        private object spareSlot48;
        private object spareSlot49;
        private object spareSlot50;
        private object spareSlot51;
        private object itemTextSource;
        private object spareSlot53;
        private object spareSlot54;
        private object spareSlot55;
        private object spareSlot56;
        private object spareSlot57;
        private object spareSlot58;
        private object spareSlot59;
        private object spareSlot60;
        private object spareSlot61;
        private object spareSlot62;
        private object spareSlot63;
        private object spareSlot64;
        private object spareSlot65;

        public MainForm()
        {
            InitializeComponent();
            if (File.Exists(Application.StartupPath + @"\../AppFile/FLFGYJFile/FLFGYJ.Version"))
            {
                try
                {
                    FileStream fs = new FileStream(Application.StartupPath + @"\../AppFile/FLFGYJFile/FLFGYJ.Version", FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    string fv = sr.ReadToEnd();
                    sr.Close();
                    fs.Close();

                    currentDocument.Document.Text = fv;
                }
                catch
                { }
            }
            else
            {
                currentDocument.Document.Text = "丰力风光";
            }
        }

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
            ThreadPool.QueueUserWorkItem(CheckSoftVersion, "");

            if (IsServiceNormal())
            {
                this.menuBarItem.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.menuBarItem.Visibility = BarItemVisibility.Always;
            }

            this.versionLabel.Caption = ClientManager.SoftVersion;
        }

        public void SubmitClientInfo(object state)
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
                result = ClientManager.EncryptString(result);
                results = proxy.CheckServer(result);

                if (results.Length == 1)
                {
                    if (results[0] == "0")
                    {
                        ClientManager.SetServiceNumber("");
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
                    Invoke(promptDataUpdateCallback, new object[] { results });
                }
                proxy.Close();
            }
            catch (Exception)
            { }
        }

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
                result = ClientManager.EncryptString(result);
                results = proxy.CheckServer(result);

                if (results.Length == 1)
                {
                    if (results[0] == "0")
                    {
                        ClientManager.SetServiceNumber("");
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
            if (FolderOptions.IsOnline())
            {
                try
                {
                    WebClient xClient = new WebClient();
                    Uri ur = null;
                    string ssc = "FLFGYJ.Version";
                    string url1 = ClientManager.UpdateFLFGYJFileUrl + ssc;
                    ur = new Uri(url1);
                    xClient.DownloadFile(ur, ssc);

                    string versionFile = Application.StartupPath + @"\" + ssc;
                    string clv = File.ReadAllText(versionFile);
                    File.Delete(versionFile);

                    string[] sVersion = clv.Split(',');
                    if (new Version(sVersion[0]) > new Version(ClientManager.FLFGYJVersion))
                    {
                        Invoke(this.promptProductUpdateCallback, new object[] { clv });
                    }
                }
                catch (Exception)
                { }
            }
        }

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

        void CheckWFileUpdate(object state)
        {
            if (FolderOptions.IsOnline())
            {
                try
                {
                    WebClient xClient = new WebClient();
                    Uri ur = null;
                    string ssc = "FLFGYW.Version";
                    string url1 = ClientManager.UpdateFLFGYWFileUrl + ssc;
                    ur = new Uri(url1);
                    xClient.DownloadFile(ur, ssc);

                    string versionFile = Application.StartupPath + @"\" + ssc;
                    string clv = File.ReadAllText(versionFile);
                    File.Delete(versionFile);

                    string[] sVersion = clv.Split(',');

                    if (new Version(sVersion[0]) > new Version(ClientManager.FLFGYWVersion))
                    {
                        if (sVersion[1] == "1.0.0.0" && Directory.Exists(Application.StartupPath + @"\../AppFile/FLFGYWFile"))
                        {
                            Directory.Delete(Application.StartupPath + @"\../AppFile/FLFGYWFile", true);
                        }
                        if (sVersion[1] == "2.0.0.0" && Directory.Exists(Application.StartupPath + @"\../AppFile/FLFGYJFile"))
                        {
                            Directory.Delete(Application.StartupPath + @"\../AppFile/FLFGYJFile", true);
                        }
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
                UpdateDataForm sd = new UpdateDataForm(args1, 2);
                sd.Show();
            }
        }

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
