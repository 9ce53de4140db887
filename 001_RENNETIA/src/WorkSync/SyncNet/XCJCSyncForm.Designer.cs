namespace WorkSync.SyncNet
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Collections.Generic;
    using RENNETIA;
    using RENNETIA.Public;
    using RENNETIA.SyncNet.SV;
    using RENNETIA.Common;
    using TelriRa;
    using System.Linq;
    using System.Threading;

    public class XCJCSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 设置进度信息方法
        /// </summary>
        private SetShowInfo delgFunSetProg = null;

        /// <summary>
        /// 设置完成方法
        /// </summary>
        private SetShowInfo delgFunSetFinish = null;

        /// <summary>
        /// 检查对象的Key是现场检查记录ID，值是Version
        /// </summary>
        private Dictionary<string, string> XCJCDic = null;

        /// <summary>
        /// 开始日期
        /// </summary>
        private DateTime startDT;

        /// <summary>
        /// 结束日期
        /// </summary>
        private DateTime endDT;

        private IContainer components = null;

        private TextBox tbInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:XCJCSyncForm"/> class.
        /// </summary>
        /// <param name="dic">检查对象集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XCJCSyncForm(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();
            this.delgFunSetProg = new SetShowInfo(SetShowProgInfo);
            this.delgFunSetFinish = new SetShowInfo(this.SetFinish);
            this.XCJCDic = dic;
            this.startDT = dt1;
            this.endDT = dt2;
        }

        /// <summary>
        /// 设置进度提示信息
        /// </summary>
        /// <param name="text">进度信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetShowProgInfo(string text)
        {
            this.tbInfo.AppendText(text + "\r\n");
        }

        /// <summary>
        /// 设置完成提示信息
        /// </summary>
        /// <param name="text">完成提示提示</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFinish(string text)
        {
            RENNETIA.Common.PublicObj.ShowMsg(text);
        }
        /// <summary>
        /// 设置信息，供异步调用
        /// </summary>
        /// <param name="info">进度信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setShowInfo(string info)
        {
            try
            {
                this.tbInfo.Invoke(this.delgFunSetProg, new object[] { info });
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void YearForm_Load(object sender, EventArgs e)
        {
            Thread th = new Thread(this.doWork);
            th.Start();
        }

        /// <summary>
        /// 异步方式执行同步操作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void doWork()
        {
            try
            {
                this.SyncData(this.XCJCDic, this.startDT, this.endDT);
                setShowInfo("同步完成！");
            }
            catch (Exception er)
            {
                if (er.Message == "同步内容验证失败：")
                {
                    setShowInfo(er.Message);
                }
                else
                {
                    setShowInfo("同步出现错误！请确认网络连接可用");
                }
            }
        }

        /// <summary>
        /// 同步现场检查记录及其相关数据
        /// </summary>
        /// <param name="dic">检查对象集合</param>
        /// <param name="dt1">开始日期</param>
        /// <param name="dt2">结束日期</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SyncData(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            XCJCSVProxy proxy = new XCJCSVProxy();
            setShowInfo(Resources3.StringTable.Resolve(67164));
            IList<string> newIds;
            foreach (KeyValuePair<string, string> pair in dic)
            {
                InspectionBasicInfo record = NHDBHelper.FindById<InspectionBasicInfo>(pair.Key);
                if (record == null)
                {
                    continue;
                }
                setShowInfo(string.Format(Resources3.StringTable.Resolve(71240), new object[] { record.XZQHJC, record.CFJGJC, record.NF, record.XH }));
                CheckObject checkObject;
                ProductForXCJC product;
                if (record != null)
                {
                    setShowInfo(string.Format(Resources3.StringTable.Resolve(71300), new object[] { record.XZQHJC, record.CFJGJC, record.NF, record.XH }));
                    InspectionBasicInfo serverRecord = proxy.CheckAndDownloadXCJCJBXX(record.ID, record.Version, SyncPublic.GetAccessToken());
                    if (serverRecord == null)
                    {
                        setShowInfo(string.Format(Resources3.StringTable.Resolve(71372), new object[] { record.XZQHJC, record.CFJGJC, record.NF, record.XH }));
                        proxy.UploadXCJCJBXX(record, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setShowInfo(string.Format(Resources3.StringTable.Resolve(71436), new object[] { record.XZQHJC, record.CFJGJC, record.NF, record.XH }));
                        NHDBHelper.SaveOrUpdate<InspectionBasicInfo>(serverRecord);
                    }
                }
                checkObject = NHDBHelper.FindById<CheckObject>(record.DSRID);
                if (checkObject != null)
                {
                    CheckObject serverCheckObject = proxy.CheckAndDownloadCheckObjectForXCJC(checkObject.ID, record.Version, SyncPublic.GetAccessToken());
                    if (serverCheckObject == null)
                    {
                        setShowInfo(Resources3.StringTable.Resolve(66848));
                        proxy.UploadCheckObjectForXCJC(checkObject, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setShowInfo(Resources3.StringTable.Resolve(66870));
                        NHDBHelper.SaveOrUpdate<CheckObject>(serverCheckObject);
                    }
                }
                product = NHDBHelper.GetObjectByPropertyName<ProductForXCJC>(Resources3.StringTable.Resolve(21250), pair.Key);
                if (product != null)
                {
                    ProductForXCJC serverProduct = proxy.CheckAndDownloadProductForXCJC(product.ID, record.Version, SyncPublic.GetAccessToken());
                    if (serverProduct == null)
                    {
                        setShowInfo(Resources3.StringTable.Resolve(66848));
                        proxy.UploadProductForYBCX(product, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setShowInfo(Resources3.StringTable.Resolve(66870));
                        NHDBHelper.SaveOrUpdate<ProductForXCJC>(serverProduct);
                    }
                }
                foreach (AttachmentRecord document in NHDBHelper.GetAll<AttachmentRecord>(Resources3.StringTable.Resolve(21250), pair.Key))
                {
                    AttachmentRecord serverDocument = proxy.CheckAndDownloadZFWS(document.ID, document.Version, SyncPublic.GetAccessToken());
                    if (serverDocument == null)
                    {
                        setShowInfo(Resources3.StringTable.Resolve(66892) + document.WSMC);
                        proxy.UploadZFWS(document, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setShowInfo(Resources3.StringTable.Resolve(66910) + document.WSMC);
                        NHDBHelper.SaveOrUpdate<AttachmentRecord>(serverDocument);
                    }
                }
            }
            setShowInfo(Resources3.StringTable.Resolve(71500));
            newIds = proxy.CheckNewXCJCJBXX(this.startDT, this.endDT, SyncPublic.GetAccessToken());
            if (newIds != null && newIds.Count > 0)
            {
                List<string> missingIds = newIds.ToList();
                foreach (InspectionBasicInfo localRecord in NHDBHelper.GetAllBetweenDate<InspectionBasicInfo>(this.startDT, this.endDT))
                {
                    missingIds.Remove(localRecord.ID);
                }
                foreach (string id in missingIds)
                {
                    setShowInfo(Resources3.StringTable.Resolve(71534));
                    InspectionBasicInfo downloaded = proxy.DownloadXCJCJBXX(id, SyncPublic.GetAccessToken());
                    if (downloaded != null)
                    {
                        setShowInfo(string.Format(Resources3.StringTable.Resolve(71560), new object[] { downloaded.XZQHJC, downloaded.CFJGJC, downloaded.NF, downloaded.XH }));
                        NHDBHelper.SaveOrUpdate<InspectionBasicInfo>(downloaded);
                    }
                    setShowInfo(Resources3.StringTable.Resolve(67052));
                    CheckObject downloadedCheckObject = proxy.DownloadCheckObject(id, SyncPublic.GetAccessToken());
                    if (downloadedCheckObject != null && !string.IsNullOrEmpty(downloadedCheckObject.ID))
                    {
                        NHDBHelper.SaveOrUpdate<CheckObject>(downloadedCheckObject);
                    }
                    setShowInfo(Resources3.StringTable.Resolve(71624));
                    IList<string> documentIds;
                    foreach (ProductForXCJC downloadedProduct in proxy.DownloadProductForXCJC(id, SyncPublic.GetAccessToken()))
                    {
                        NHDBHelper.SaveOrUpdate<ProductForXCJC>(downloadedProduct);
                    }
                    setShowInfo(Resources3.StringTable.Resolve(67072));
                    documentIds = proxy.DownloadCheckZFWS(id, SyncPublic.GetAccessToken());
                    setShowInfo(string.Format(Resources3.StringTable.Resolve(67090), documentIds.Count));
                    foreach (string documentId in documentIds)
                    {
                        NHDBHelper.SaveOrUpdate<AttachmentRecord>(proxy.DownloadZFWS(documentId, SyncPublic.GetAccessToken()));
                    }
                }
            }
            setShowInfo(Resources3.StringTable.Resolve(71642));
            this.tbInfo.Invoke(this.delgFunSetFinish, new object[] { Resources3.StringTable.Resolve(67152) });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XCJCSyncForm));
            this.tbInfo = new TextBox();
            this.SuspendLayout();
            // 
            // tbInfo
            // 
            this.tbInfo.Dock = DockStyle.Fill;
            this.tbInfo.Location = new Point(0, 0);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = Resources3.StringTable.Resolve(65688);
            this.tbInfo.Size = new Size(565, 306);
            this.tbInfo.TabIndex = 0;
            // 
            // XCJCSyncForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 306);
            this.Controls.Add(this.tbInfo);
            this.Icon = (Icon)resources.GetObject(Resources3.StringTable.Resolve(548));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(581, 345);
            this.Name = Resources3.StringTable.Resolve(65892);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Resources3.StringTable.Resolve(65920);
            this.Load += new EventHandler(this.YearForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
