/*
 * Main MDI window of a document management client. It applies a DevExpress skin at construction,
 * opens or reactivates child forms by type, and runs startup update checks. CheckForUpdates stores
 * four UpdateCallback delegates, sets the title, then queues background checks on the thread pool.
 * Those workers call a web service or download small comma-separated version files. When something
 * newer turns up, they marshal back to the UI thread with Control.Invoke through the stored
 * delegates, and the UI-thread handlers ask the user and open UpdateDataForm non-modally.
 * ReportSoftwareInfo and both version-file checks swallow every exception, so a failed check
 * simply produces no prompt.
 */
using DWWSIServiceCloud;
using System;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraRichEdit;
using System.IO.Ports;

namespace DocumentManagement
{
    internal partial class MainForm
        :
        DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are assigned in CheckForUpdates before any worker is queued, and background
        /// threads pass them to Invoke so the dialog code runs on the UI thread. ShowUpdateDialog
        /// receives server upgrade lists, softUpdateHandler the JFL.txt text and flfgyUpdateHandler
        /// the FLFGYW.txt text.
        /// </summary>
        private UpdateCallback showUpdateDataHandler;
        private UpdateCallback flfgyUpdateHandler;
        private UpdateCallback softUpdateHandler;
        private UpdateCallback finishUpdateHandler;
        private object localDbHandler;
        private object statusHandler;
        private object helpHandler;
        private object cancelHandler;
        private object progressHandler;
        private object errorHandler;
        private object timerHandler;
        private object closeHandler;
        private object loadHandler;
        private object saveHandler;
        private object refreshHandler;
        private object resetHandler;
        private object startHandler;
        private object stopHandler;
        private object pageHandler;
        private object itemHandler;
        private object sessionHandler;
        private object menuHandler;
        private object dialogHandler;
        private object connectHandler;
        private object sendHandler;
        private object receiveHandler;
        private object logHandler;
        private object configHandler;
        /// <summary>
        /// CheckForUpdates hides this when ClientManager.IsLocalVersion is true and shows it
        /// otherwise.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem updateBarItem;
        private object versionHandler;
        private object packageHandler;
        private object pathHandler;
        /// <summary>
        /// Despite its name this is the form's DefaultLookAndFeel; the constructor sets its
        /// SkinName, which sets the default skin for DevExpress controls.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel exportGrid;
        private object fileHandler;
        private object scanHandler;
        private object queueHandler;
        private object hashHandler;
        private object packHandler;
        private object unpackHandler;
        private object verifyHandler;
        private object copyHandler;
        private object moveHandler;
        private object deleteHandler;
        private object listHandler;
        private object searchHandler;
        private object filterHandler;
        private object sortHandler;
        private object groupHandler;
        private object exportHandler;
        /// <summary>
        /// Shows ClientManager.SoftVersion once CheckForUpdates has run.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem versionLabel;
        private object importHandler;
        private object printHandler;
        private object previewHandler;
        private object validateHandler;
        private object encodeHandler;
        private object decodeHandler;
        private object openHandler;
        private object lockHandler;
        private object aboutHandler;
        private object notifyHandler;
        private object alertHandler;
        private object backupHandler;
        private object restoreHandler;
        private object tokenHandler;
        private object cacheHandler;
        private object profileHandler;
        private object clientHandler;
        private object proxyHandler;
        private object hostHandler;
        private object portHandler;
        private object timeoutHandler;
        private object retryCountHandler;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MainForm()
        {
            // Registering the bonus skin library first makes its skins available by name when
            // SkinName is assigned below.
            DevExpress.UserSkins.BonusSkins.Register();
            InitializeComponent();
            BuildRibbonLayout();
            // When the file exists in the application's base directory, its whole text, read
            // as-is, becomes the skin name; otherwise a fixed skin name is used.
            if (File.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, "rIyO9AFyHHqP")))
            {
                // Any failure opening or reading the file is ignored, leaving whatever skin
                // InitializeComponent configured.
                try
                {
                    FileStream fileStream = File.Open(
                        string.Concat(AppDomain.CurrentDomain.BaseDirectory, "rIyO9AFyHHqP"),
                        System.IO.FileMode.Open);
                    StreamReader reader = new StreamReader(fileStream);
                    string secretKey = reader.ReadToEnd();
                    reader.Close();
                    fileStream.Close();
                    // Whatever the variable's name, the text is used only as a skin name.
                    exportGrid.LookAndFeel.SkinName = secretKey;
                }
                catch
                {
                }
            }
            else
            {
                exportGrid.LookAndFeel.SkinName = "DXAPP";
            }
        }
        /// <summary>
        /// Keeps one instance per child type. Every open MDI child whose runtime type equals type
        /// exactly (subclasses do not match) is activated, and a new one is created only when none
        /// exists. The type must be a Form with a public parameterless constructor; otherwise
        /// Activator.CreateInstance throws, or the as cast yields null and the MdiParent assignment
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowFormOfType(Type type)
        {
            bool found = false;
            Form[] childForms = this.MdiChildren;
            // The loop does not stop at the first match, so if several children share the type
            // each is activated in turn and the last one ends up active.
            for (int i = 0; i < childForms.Length; i++)
            {
                if (childForms[i].GetType() == type)
                {
                    childForms[i].Activate();
                    found = true;
                }
            }
            if (found)
            {
                return;
            }
                // MDI窗体：this,成员窗体：MdiForm
                Form form = Activator.CreateInstance(type) as Form;
                // Setting MdiParent before Show makes the form open inside this window's client
                // area.
                form.MdiParent = this;
           form.Show();
        }

        #region 自动更新

        /// <summary>
        /// Runs on the UI thread; the synchronous download and XML load here block the window until
        /// they finish or fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckForUpdates(object sender, EventArgs e)
        {
            // The workers queued below pass these delegates to Invoke, so they must be assigned
            // before any worker starts.
            showUpdateDataHandler = new UpdateCallback(ShowUpdateDialog);
            softUpdateHandler = new UpdateCallback(ConfirmVersionUpdate);
            flfgyUpdateHandler = new UpdateCallback(ConfirmAndUpdateData);
            finishUpdateHandler = new UpdateCallback(PromptAndUpdateData);
            // AddSkinMenuItems runs only if the download and XML load both succeed; the title is
            // set on both paths so it appears even when they fail.
            try
            {
                WebClient webClient = new WebClient();
                string url = string.Concat(RENNETIA.Common.ClientManager.UpdateFileUrl, "");
                webClient.DownloadFile(new Uri(url), "");
                string versionFile = string.Concat(AppDomain.CurrentDomain.BaseDirectory, "");
                XmlDocument document = new XmlDocument();
                document.Load(versionFile);
                XmlNode versionNode = document.SelectSingleNode("").SelectSingleNode("");
                AddSkinMenuItems();
                this.Text = string.Concat("", RENNETIA.Common.ClientManager.SoftVersionType);
            }
            catch
            {
                this.Text = string.Concat("", RENNETIA.Common.ClientManager.SoftVersionType);
            }
            // The four checks run concurrently on pool threads with no ordering between them, and
            // this method returns without waiting, so their prompts may appear in any order.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReportSoftwareInfo), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckFlfgyjVersion), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckFlfgywVersion), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckForWebServiceUpdate), "");
            if (RENNETIA.Common.ClientManager.IsLocalVersion)
            {
                updateBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                updateBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            versionLabel.Caption = RENNETIA.Common.ClientManager.SoftVersion;
        }

        /// <summary>
        /// Runs on a thread-pool thread. It asks the service for upgrade files using an encrypted
        /// request string and forwards a non-empty reply to ShowUpdateDialog on the UI thread; an
        /// empty reply does nothing. Any failure, including an unreachable service, ends the method
        /// with no message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReportSoftwareInfo(object _s)
        {
            try
            {
                System.ServiceModel.WSHttpBinding binding = new System.ServiceModel.WSHttpBinding();
                // Security mode None means the binding adds no message or transport security; the
                // payload goes through EncryptHelper before sending.
                binding.Security.Mode = System.ServiceModel.SecurityMode.None;
                EndpointAddress endpoint = new EndpointAddress(RENNETIA.Common.ClientManager.ServiceUrl);
                MivaTor.PCServiceClient serviceClient = new MivaTor.PCServiceClient(binding, endpoint);
                // Fields are joined with '&'. For example, SoftType "X", ServiceNumber "42" and
                // localDbVersion "7" give "X&42&7&" followed by today's date at midnight,
                // formatted by the current culture.
                string softVersion = string.Concat(new string[] { RENNETIA.Common.ClientManager.SoftType, ("&"), RENNETIA.Common.ClientManager.ServiceNumber, ("&"), RENNETIA.Common.ClientManager.localDbVersion, ("&"), DateTime.Now.Date.ToString() });
                softVersion = RENNETIA.Common.EncryptHelper.Encrypt(softVersion);
                string[] upgradeFiles = serviceClient.GetUpgradeFiles(softVersion);
                // A one-element reply may be a sentinel. "$noService$" is logged and
                // Application.ExitThread is called; "$nodata$" tells the user no upgrade
                // information is available and to contact support, then ExitThread is called.
                if (upgradeFiles.Length == 1)
                {
                    if (upgradeFiles[0] == ("$noService$"))
                    {
                        RENNETIA.Common.LogManager.LogException("");
                        Application.ExitThread();
                    }
                    if (upgradeFiles[0] == ("$nodata$"))
                    {
                        MessageBox.Show(("暂时没有发现可用的升级信息。\n请与客服人员联系"), ("提示"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Application.ExitThread();
                    }
                }
                // Control.Invoke blocks this worker until ShowUpdateDialog returns, so the service
                // client stays open while the user answers the prompt.
                if (upgradeFiles.Length != 0)
                {
                    this.Invoke(showUpdateDataHandler, new object[] { upgradeFiles });
                }
                serviceClient.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same request and sentinel handling as ReportSoftwareInfo, except that an empty
        /// reply shows the "no upgrade information" message instead of staying silent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SubmitSoftwareInfo(object _s)
        {
            try
            {
                System.ServiceModel.WSHttpBinding binding = new System.ServiceModel.WSHttpBinding();
                binding.Security.Mode = System.ServiceModel.SecurityMode.None;
                EndpointAddress endpoint = new EndpointAddress(RENNETIA.Common.ClientManager.ServiceUrl);
                MivaTor.PCServiceClient serviceClient = new MivaTor.PCServiceClient(binding, endpoint);
                string softVersion = string.Concat(new string[] { RENNETIA.Common.ClientManager.SoftType, ("&"), RENNETIA.Common.ClientManager.ServiceNumber, ("&"), RENNETIA.Common.ClientManager.localDbVersion, ("&"), DateTime.Now.Date.ToString() });
                softVersion = RENNETIA.Common.EncryptHelper.Encrypt(softVersion);
                string[] upgradeFiles = serviceClient.GetUpgradeFiles(softVersion);
                if (upgradeFiles.Length == 1)
                {
                    if (upgradeFiles[0] == ("$noService$"))
                    {
                        RENNETIA.Common.LogManager.LogException("");
                        Application.ExitThread();
                    }
                    if (upgradeFiles[0] == ("$nodata$"))
                    {
                        MessageBox.Show(("暂时没有发现可用的升级信息。\n请与客服人员联系"), ("提示"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Application.ExitThread();
                    }
                }
                if (upgradeFiles.Length == 0)
                {
                    MessageBox.Show(("暂时没有发现可用的升级信息。\n请与客服人员联系"), ("提示"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.Invoke(showUpdateDataHandler, new object[] { upgradeFiles });
                }
                serviceClient.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reached on the UI thread through showUpdateDataHandler; _s must be a string[] or the
        /// cast throws. On OK it opens UpdateDataForm non-modally with the server's file list and 0
        /// as the second argument, where the JFL path passes 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowUpdateDialog(object _s)
        {
            string[] upgradeFiles = (string[])_s;
            if (MessageBox.Show(("当前有数据更新版本需要下载,是否继续更新？"), ("提示"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                new RENNETIA.Product.UpdateDataForm(upgradeFiles, 0).Show();
            }
        }

        /// <summary>
        /// Background check for JFL.txt; it does nothing when no network interface is reported
        /// available.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckFlfgyjVersion(object _s)
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                try
                {
                    string upgradeFiles;
                    string _local = ("JFL.txt");
                    // The download goes to the relative name JFL.txt, which resolves against the
                    // process current directory, while the read below uses the base directory plus
                    // a fixed segment. Both must point to the same file, or the read throws and
                    // the check ends silently.
                    using (WebClient webClient = new WebClient())
                    {
                        string url = string.Concat(RENNETIA.Common.ClientManager.UpdateFLFGYJFileUrl, _local);
                        webClient.DownloadFile(new Uri(url), _local);
                    }
                    string localPath = string.Concat(AppDomain.CurrentDomain.BaseDirectory, ("jFwUYCM"), _local);
                    upgradeFiles = File.ReadAllText(localPath);
                    File.Delete(localPath);
                    // The text is comma-separated with a version first. For example, "2.10.0,..."
                    // against a stored FLFGYJVersion of "2.9.0" compares component by component,
                    // 10 > 9, so the prompt fires. A malformed version throws and is swallowed.
                    string[] files = upgradeFiles.Split(new char[] { ',' });
                    if (new Version(files[0]) > new Version(RENNETIA.Common.ClientManager.FLFGYJVersion))//有新版本
                    {
                        // The whole unsplit text is passed rather than the parsed array;
                        // ConfirmVersionUpdate wraps it in a single-element array.
                        this.Invoke(softUpdateHandler, new object[] { upgradeFiles });
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// UI-thread handler reached through softUpdateHandler. On OK it opens UpdateDataForm with
        /// the raw version-file text as its only element and 1 as the second argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConfirmVersionUpdate(object _s)
        {
            string[] files = new string[] { (string)_s };
            if (MessageBox.Show(("检测到版本更新,是否需要进行数据更新？"), ("提示"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                new RENNETIA.Product.UpdateDataForm(files, 1).Show();
            }
        }

        /// <summary>
        /// Follows the same download-and-compare flow as CheckFlfgyjVersion, for FLFGYW.txt against
        /// FLFGYWVersion. A newer version also carries a second field that can remove a directory
        /// before the prompt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckFlfgywVersion(object _s)
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                try
                {
                    string upgradeFiles;
                    string _local = ("FLFGYW.txt");
                    using (WebClient webClient = new WebClient())
                    {
                        string url = string.Concat(RENNETIA.Common.ClientManager.UpdateFLFGYWFileUrl, _local);
                        webClient.DownloadFile(new Uri(url), _local);
                    }
                    string localPath = string.Concat(AppDomain.CurrentDomain.BaseDirectory, ("jFwUYCM"), _local);
                    upgradeFiles = File.ReadAllText(localPath);
                    //删除下载的文件
                    File.Delete(localPath);
                    string[] files = upgradeFiles.Split(new char[] { ',' });
                    if (new Version(files[0]) > new Version(RENNETIA.Common.ClientManager.FLFGYWVersion))//有新版本
                    {
                        // files[1] selects the cleanup. "true" recursively deletes a directory
                        // named FRSC.exe under the base directory; Directory.Exists checks only
                        // directories, so a file of that name is left alone. A line with no second
                        // field throws IndexOutOfRangeException here, and no prompt is shown.
                        if (files[1] == ("true"))
                        {
                            if (Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ("FRSC.exe"))))
                            {
                                Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ("FRSC.exe")), true);
                            }
                        }
                        // The other marker value removes a different directory the same way; the
                        // two checks are independent, and any other value deletes nothing.
                        if (files[1] == ("?"))
                        {
                            if (Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ("?"))))
                            {
                                Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ("?")), true);
                            }
                        }

                        // The whole text goes to the delegate stored in flfgyUpdateHandler on the
                        // UI thread; any directory deletion has already happened even if the user
                        // later declines.
                        this.Invoke(flfgyUpdateHandler, new object[] { upgradeFiles });
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
