/*
 * Runs a two-way sync of supervision spot-check data between the local database and a remote
 * service, starting on a worker thread as soon as the form loads. The constructor takes a
 * dictionary whose keys are local CheckRecord IDs, plus a date range. SyncData first reconciles
 * each keyed record and its related object, product and attachments: a null reply from a
 * CheckAndDownload call means the local copy is uploaded, and any other reply is saved over the
 * local copy. It then lists server record IDs in the stored date range, drops those already held
 * locally and downloads the rest with their related data. Progress lines are marshalled onto the
 * multiline text box through Invoke, since the work runs off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using System.Threading;
using RENNETIA;
using RENNETIA.SyncNet.SV;
using RENNETIA.Public;
using RENNETIA.Common;
using System.Linq;

namespace WorkSync.SyncNet
{
    public class YBCXSyncForm : XtraForm
    {
        /// <summary>
        /// Both delegates are passed to tbMsg.Invoke so their targets run on the UI thread;
        /// AddMsgToResultDelegate appends a log line and SetButtonTextDelegate shows a message box
        /// text through PublicObj.ShowMsg.
        /// </summary>
        SetShowInfo AddMsgToResultDelegate;
        SetShowInfo SetButtonTextDelegate;

        /// <summary>
        /// 需要同步的监督抽查ID
        /// </summary>
        Dictionary<string, string> m_Dic;
        /// <summary>
        /// This range is what the new-data phase queries on the server and matches against local
        /// records.
        /// </summary>
        DateTime m_StartDate, m_EndDate;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores its arguments; no sync work starts until the Load event fires.
        /// </summary>
        public YBCXSyncForm(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();
            AddMsgToResultDelegate = new SetShowInfo(UpdateMsg);
            SetButtonTextDelegate = new SetShowInfo(SetMessage);
            m_Dic = dic;
            m_StartDate = dt1;
            m_EndDate = dt2;
        }

        private void UpdateMsg(string a)
        {
            tbMsg.AppendText(a + "\r\n");
        }

        private void SetMessage(string a)
        {
            PublicObj.ShowMsg(a);
        }

        private void SyncButton_Click(object sender, EventArgs e)
        {
            // The thread is started and not joined, so Load returns at once and the window stays
            // responsive while SyncData runs.
            Thread t = new Thread(SyncDataThread);
            t.Start();
        }

        private void SyncDataThread()
        {
            try
            {
                SyncData(m_Dic, m_StartDate, m_EndDate);
                // Reached only when SyncData returns without throwing.
                tbMsg.Invoke(AddMsgToResultDelegate, "同步成功!");
            }
            catch (Exception e)
            {
                // SyncData ends by showing "操作成功" through PublicObj.ShowMsg, so an exception
                // carrying that message is logged as success, not as an error.
                // Once the window is closed there is nowhere to show it.
                try
                {
                    if (e.Message == "操作成功")
                        tbMsg.Invoke(AddMsgToResultDelegate, e.Message);
                    else
                        tbMsg.Invoke(AddMsgToResultDelegate, "同步时出错：");
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public void SyncData(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            // A fresh service proxy is created for each sync run and shared by every call below.
            var proxy = new YBCXSVProxy();

            tbMsg.Invoke(AddMsgToResultDelegate, "开始同步...");
            //先同步本地已经存在的CheckRecord、CheckObject、ProductForYBCX、AttachmentRecord
            foreach (var i in dic)
            {
                // A key with no local record is skipped.
                CheckRecord dsr = NHDBHelper.FindById<CheckRecord>(i.Key);
                if (dsr == null)
                {
                    continue;
                }
                tbMsg.Invoke(AddMsgToResultDelegate,
                    string.Format("同步企业：{0}{1}{2}{3}...", dsr.XZQHJC, dsr.CFJGJC, dsr.NF, dsr.XH));
                if (dsr != null)
                {
                    tbMsg.Invoke(AddMsgToResultDelegate,
                        string.Format("同步抽查基本信息：{0}{1}{2}{3}...", dsr.XZQHJC, dsr.CFJGJC, dsr.NF, dsr.XH));
                    // The server is given the local ID and version; null means the local record
                    // must be uploaded, otherwise the returned record replaces the local one. A
                    // new access token is requested for each call.
                    var result = proxy.CheckAndDownloadYBCXJBXX(dsr.ID, dsr.Version, SyncPublic.GetAccessToken());
                    if (result == null)//需要上传
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate,
                            string.Format("上传企业：{0}{1}{2}{3}...", dsr.XZQHJC, dsr.CFJGJC, dsr.NF, dsr.XH));
                        proxy.UploadYBCXJBXX(dsr, SyncPublic.GetAccessToken());
                    }
                    else//需要下载
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate,
                            string.Format("下载抽查基本信息：{0}{1}{2}{3}...", dsr.XZQHJC, dsr.CFJGJC, dsr.NF, dsr.XH));
                        NHDBHelper.SaveOrUpdate(result);
                    }
                }
                //检查被检查对象
                var obj = NHDBHelper.FindById<CheckObject>(dsr.DSRID);
                if (obj != null)
                {
                    // Same rule as for the record: null reply uploads the local object, a returned
                    // object is saved locally.
                    var result = proxy.CheckAndDownloadCheckObjectForYBCX(obj.ID, dsr.Version,
                        SyncPublic.GetAccessToken());
                    if (result == null)//需要上传
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate, "上传抽查被检查对象...");
                        proxy.UploadCheckObjectForYBCX(obj, SyncPublic.GetAccessToken());
                    }
                    else//需要下载
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate, "下载抽查被检查对象...");
                        NHDBHelper.SaveOrUpdate(result);
                    }
                }

                //检查监督抽查结果产品
                var products = NHDBHelper.GetObjectByPropertyName<ProductForYBCX>("DocID", i.Key);
                // Only a single product per record is looked up by DocID; other products with the
                // same DocID are not synced here.
                if (products != null)
                {
                    // Compared with the record's version, like the check object above.
                    var result = proxy.CheckAndDownloadProductForYBCX(products.ID, dsr.Version,
                        SyncPublic.GetAccessToken());
                    if (result == null)//需要上传
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate, "上传抽查样品...");
                        proxy.UploadProductForYBCX(products, SyncPublic.GetAccessToken());
                    }
                    else//需要下载
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate, "下载抽查样品...");
                        NHDBHelper.SaveOrUpdate(result);
                    }
                }

                //检查监督抽查文书
                var wshs = NHDBHelper.GetAll<AttachmentRecord>("DocID", i.Key);
                foreach (var wsh in wshs)
                {
                    // Each attachment is checked with its own version, so attachments of one
                    // record may upload and download in the same run.
                    var result = proxy.CheckAndDownloadZFWS(wsh.ID, wsh.Version, SyncPublic.GetAccessToken());
                    if (result == null)//需要上传
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate, "上传抽查文书" + wsh.WSMC);
                        proxy.UploadZFWS(wsh, SyncPublic.GetAccessToken());
                    }
                    else//需要下载
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate, "下载抽查文书" + wsh.WSMC);
                        NHDBHelper.SaveOrUpdate(result);
                    }
                }
            }

            //同步新数据
            tbMsg.Invoke(AddMsgToResultDelegate, "同步新数据...");
            // Server IDs for the stored date range; records already reconciled in the first phase
            // are among those removed next if they fall in that range.
            var ids = proxy.CheckNewYBCXJBXX(m_StartDate, m_EndDate, SyncPublic.GetAccessToken());
            if (ids != null && ids.Count > 0)
            {
                var list = ids.ToList();
                var localDsrs = NHDBHelper.GetAllBetweenDate<CheckRecord>(m_StartDate,m_EndDate);
                foreach (var yd in localDsrs)
                {
                    // Removes server IDs already held locally, e.g. server [A, B, C] with local B
                    // leaves A and C to download.
                    list.Remove(yd.ID);
                }
                foreach (var id in list)
                {
                    tbMsg.Invoke(AddMsgToResultDelegate, "获取新数据YBCXJBXX主体...");
                    // The record is saved only when the server returns one; the related downloads
                    // below still run for the same ID.
                    var yd = proxy.DownloadYBCXJBXX(id, SyncPublic.GetAccessToken());
                    if (yd != null)
                    {
                        tbMsg.Invoke(AddMsgToResultDelegate,
                            string.Format("获取抽查基本信息{0}{1}{2}{3}...",
                            yd.XZQHJC, yd.CFJGJC, yd.NF, yd.XH));
                        NHDBHelper.SaveOrUpdate(yd);
                    }
                    tbMsg.Invoke(AddMsgToResultDelegate, "获取新数据CheckObject主体...");
                    var obj = proxy.DownloadCheckObject(id, SyncPublic.GetAccessToken());
                    // An object with an empty ID is not saved.
                    if (obj != null && !string.IsNullOrEmpty(obj.ID))
                    {
                        NHDBHelper.SaveOrUpdate(obj);
                    }
                    tbMsg.Invoke(AddMsgToResultDelegate, "获取新数据抽查样品...");
                    var products = proxy.DownloadProductForYBCX(id, SyncPublic.GetAccessToken());
                    foreach (var p in products)
                    {
                        NHDBHelper.SaveOrUpdate(p);
                    }
                    tbMsg.Invoke(AddMsgToResultDelegate, "获取检查文书主体...");
                    // Returns attachment IDs; each is fetched in full by DownloadZFWS before
                    // saving.
                    var wshs = proxy.DownloadCheckZFWS(id, SyncPublic.GetAccessToken());
                    tbMsg.Invoke(AddMsgToResultDelegate, string.Format("过滤问题后的文书ID列表长度为：{0}",wshs.Count));
                    foreach (var zfws in wshs)
                    {
                        NHDBHelper.SaveOrUpdate(proxy.DownloadZFWS(zfws, SyncPublic.GetAccessToken()));
                    }
                }
            }
            tbMsg.Invoke(AddMsgToResultDelegate, "同步完毕。");
            // Routed to SetMessage on the UI thread, which shows the completion text through
            // PublicObj.ShowMsg.
            tbMsg.Invoke(SetButtonTextDelegate, "操作成功");
        }
        /// <summary>
        /// Disposes designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YBCXSyncForm));
            this.tbMsg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbMsg
            // 
            this.tbMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMsg.Location = new System.Drawing.Point(0, 0);
            this.tbMsg.Multiline = true;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.Size = new System.Drawing.Size(565, 306);
            this.tbMsg.TabIndex = 0;
            // 
            // YBCXSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.tbMsg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "YBCXSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "省级监管平台监督抽查数据同步";
            this.Load += new System.EventHandler(this.SyncButton_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Fills the whole fixed-size form and is the only place progress and errors are written.
        /// </summary>
        private TextBox tbMsg;
    }
}
