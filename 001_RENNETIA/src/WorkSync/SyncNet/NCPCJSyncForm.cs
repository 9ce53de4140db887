/*
 * Runs a two-phase sync of inspection documents between the local database (through NHDBHelper)
 * and a remote service (through DocumentCheckProxy), and writes progress messages into a multiline
 * text box. Loading the form starts a worker thread that calls the parameterless SyncData, which
 * runs the main routine with the dictionary and date range given to the constructor. The first
 * phase takes each dictionary key as a document ID and compares each related local record with the
 * server by ID and version. It either uploads the record or overwrites it locally, then moves
 * attachments for the IDs it collected. The second phase asks the server for documents changed
 * between the two dates, drops those already held locally for that period, and downloads the rest
 * with their related records and attachments. Every message passes through SetInfo, which marshals
 * onto the UI thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using RENNETIA.SyncNet.SV;
using RENNETIA.Public;
using WorkSync.SyncNet;
using TelriRa;
using System.Collections.Generic;
using System.Linq;
using RENNETIA;

namespace WorkSync.SyncNet
{
    /// <summary>
    /// 同步窗口
    /// </summary>
    public class NCPCJSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bound to SetInfoTxt in the constructor; SetInfo passes it to Control.Invoke so the
        /// worker thread never touches txtShow directly.
        /// </summary>
        private SetShowInfo showInfo; //输出接口

        //同步内容
        Dictionary<string, string> dictionary;
        /// <summary>
        /// Start and end of the period the second phase uses, both to ask the server for changed
        /// documents and to list local documents from the same period.
        /// </summary>
        DateTime dt1,dt2;

        /// <summary>
        /// InitializeComponent here never assigns it, so Dispose disposes it only if something else
        /// has.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextBox txtShow;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NCPCJSyncForm(Dictionary<string, string> dic,DateTime dt1,DateTime dt2)
        {
            // 初始化
            InitializeComponent();
            showInfo = new SetShowInfo(SetInfoTxt);
            // 初始化成员变量
            this.dictionary = dic;
            this.dt1 = dt1;
            this.dt2 = dt2;
        }

        //设置信息反馈函数
        private void SetInfoTxt(string a)
        {
            // Must run on the UI thread; appending CRLF puts each message on its own line.
            txtShow.AppendText(a + "\r\n");
        }
        //显示进度
        void SetInfo(string a)
        {
            // Control.Invoke blocks the worker until the text is appended, so messages appear in
            // call order. It throws once the form's handle is gone, which is the case the catch in
            // SyncData() handles.
            txtShow.Invoke(showInfo, new object[] { a });
        }
        /// <summary>
        /// 窗口加载完成事件
        /// </summary>
        private void HMC001_Load(object sender, EventArgs e)
        {
            // The thread is created without setting IsBackground, so it is a foreground thread:
            // closing the form does not stop a running sync, and the process waits for it to
            // finish before exiting.
            Thread thr = new Thread(new ThreadStart(SyncData)); //数据获取多线程
            thr.Start();  // 线程开始执行
        }

        /// <summary>
        /// 线程相应函数
        /// </summary>
        public void SyncData()
        {
            try
            {
                // Reads the fields the constructor assigned; they are set before Load fires, so
                // they are in place when the thread starts.
                SyncData(dictionary,dt1,dt2);
                SetInfo("同步完成！");
            }
            catch (Exception e)
            {
                // The error report also goes through Invoke, so it can fail again if the form has
                // since been closed. Only that InvalidOperationException is swallowed, and then
                // the thread ends. Any exception from either phase stops the whole run, and this
                // method does not undo records already saved or uploaded.
                try
                {
                    SetInfo(e.ToString());
                }
                catch (InvalidOperationException)
                {
                    // 窗口已关闭，无法输出
                }
            }
        }
        /// <summary>
        /// 数据同步
        /// </summary>
        public void SyncData(Dictionary<string, string> dic,DateTime dt1,DateTime dt2)
        {
            // One proxy serves the whole run; each call passes the value
            // SyncPublic.GetAccessToken() returns at that moment.
            DocumentCheckProxy sv = new DocumentCheckProxy();
            // IDs added to listzf have their attachments downloaded after each key's records are
            // handled. IDs added to listzfws have their local attachments checked for upload.
            List<string> listzf = new List<string>();
            List<string> listzfws = new List<string>();

            SetInfo("开始检测单据是否有变更...");
            foreach (KeyValuePair<string, string> keyValuePair in dic)
            {
                //*************************产品检测记录单*************************************//
                CheckNCPProductDoc ckncpdoc = NHDBHelper.FindById<CheckNCPProductDoc>(keyValuePair.Key);
                // Each key of dic is looked up as a CheckNCPProductDoc ID; its values are never
                // read. A key with no local record is skipped.
                if (ckncpdoc == null)
                {
                    continue;
                }
                SetInfo(String.Format("开始检查{0}-{1}-{2}-{3}单据上传", ckncpdoc.QZ1, ckncpdoc.QZ2, ckncpdoc.CheckNum1, ckncpdoc.CheckNum2));
                if (ckncpdoc != null)
                {
                    SetInfo(String.Format("发现单据{0}-{1}-{2}-{3}存在本地数据为最新，开始上传...", ckncpdoc.QZ1, ckncpdoc.QZ2, ckncpdoc.CheckNum1, ckncpdoc.CheckNum2)); 
                    //检查是否已同步单据到服务器
                    CheckNCPProductDoc serverckncp = sv.CheckAndDownloadNCPProductDoc(ckncpdoc.ID, ckncpdoc.Version, SyncPublic.GetAccessToken());
                    // This pattern repeats for every record type. CheckAndDownload… is sent the
                    // local ID and Version. A null reply is treated as the server lacking the
                    // record, so the local copy is uploaded; otherwise the returned object is
                    // saved over the local record.
                    if (serverckncp == null)
                    {
                        SetInfo(String.Format("服务器端检测本地单据缺失，{0}-{1}-{2}-{3}单据开始上传...", ckncpdoc.QZ1, ckncpdoc.QZ2, ckncpdoc.CheckNum1, ckncpdoc.CheckNum2));
                        sv.UploadCheckNCPProductDoc(ckncpdoc, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        SetInfo(String.Format("检测到服务器上的{0}-{1}-{2}-{3}单据较新，开始更新本地数据...", ckncpdoc.QZ1, ckncpdoc.QZ2, ckncpdoc.CheckNum1, ckncpdoc.CheckNum2));
                        NHDBHelper.SaveOrUpdate(serverckncp);
                    }
                }
                //*************************检验项目检验结果***************************************//
                CheckObjectForDoc ckob = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", ckncpdoc.ID);
                // Related records are found by a DocID equal to the document's ID. When none
                // exists locally, the server is asked by the document key instead, and any result
                // is saved and queued in listzf so its attachments are fetched.
                if (ckob != null)
                {
                    //检查是否已同步单据到服务器
                    CheckObjectForDoc serverCheckObjectForDoc = sv.CheckAndDownloadCheckObjectForDoc(ckob.ID, ckob.Version, SyncPublic.GetAccessToken());
                    if (serverCheckObjectForDoc == null)
                    {
                        SetInfo("服务器端检测本地对象缺失，对象开始上传...");
                        sv.UploadCheckObjectForDoc(ckob, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        SetInfo("检测到服务器上有该检验对象且较新，开始更新本地数据...");
                        NHDBHelper.SaveOrUpdate(serverCheckObjectForDoc);
                    }
                }
                else
                {
                    //服务器下载并保存
                    CheckObjectForDoc ckobdown = sv.DownloadCheckObjectForDoc(keyValuePair.Key, SyncPublic.GetAccessToken());
                    if (ckobdown != null)
                    {
                        NHDBHelper.SaveOrUpdate(ckobdown);
                        //不上传任何东西，故不跟新上传清单
                        listzf.Add(ckobdown.ID);
                    }
                }
                //***********************检验项目信息表*********************************//
                CheckProduct ckp = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", ckncpdoc.ID);
                if (ckp != null)
                {
                    CheckProduct serverckp = sv.CheckAndDownloadCheckProduct(ckp.ID, ckp.Version, SyncPublic.GetAccessToken());
                    if (serverckp == null)
                    {
                        SetInfo("服务器端检测本地CheckProduct单据缺失，单据开始上传...");
                        sv.UploadCheckProduct(ckp, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        SetInfo("检测到服务器上的检验单据较新，开始更新本地数据...");
                        NHDBHelper.SaveOrUpdate(serverckp);
                    }
                }
                else
                {
                    //服务器下载并保存
                    CheckProduct serverckpdown = sv.DownloadCheckProduct(keyValuePair.Key, SyncPublic.GetAccessToken());
                    if (serverckpdown != null)
                    {
                        NHDBHelper.SaveOrUpdate(serverckpdown);
                        //不上传任何东西，故不跟新上传清单
                        listzf.Add(serverckpdown.ID);
                    }
                }
                // CheckDocument, CheckDocRecord, CheckDocObject and NcpDocument follow the same
                // steps, with one addition. An upload queues the ID in listzfws and a server
                // replacement queues it in listzf, so attachments move in the same direction as
                // their record.
                CheckDocument ncpzl = NHDBHelper.GetObjectByPropertyName<CheckDocument>("DocID", ckncpdoc.ID);
                if (ncpzl != null)
                {
                    CheckDocument serverncpzl = sv.CheckAndDownloadNCPZLAQJDCCCYGZD(ncpzl.ID, ncpzl.Version, SyncPublic.GetAccessToken());
                    if (serverncpzl == null)
                    {
                        SetInfo("服务器端检测本地NCPZLAQJDCCCYGZD单据缺失，单据开始上传...");
                        sv.UploadNCPZLAQJDCCCYGZD(ncpzl, SyncPublic.GetAccessToken());
                        listzfws.Add(ncpzl.ID);
                    }
                    else
                    {
                        SetInfo("检测到服务器上的检测较新，开始更新本地数据...");
                        NHDBHelper.SaveOrUpdate(serverncpzl);
                        listzf.Add(serverncpzl.ID);
                    }
                }
                else
                {
                    //服务器下载并保存
                    CheckDocument serverncpzldown = sv.DownloadNCPZLAQJDCCCYGZD(keyValuePair.Key, SyncPublic.GetAccessToken());
                    if (serverncpzldown != null)
                    {
                        NHDBHelper.SaveOrUpdate(serverncpzldown);
                        //不上传任何东西，故不跟新上传清单
                        listzf.Add(serverncpzldown.ID);
                    }
                }
                CheckDocRecord zljd = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>("DocID", ckncpdoc.ID);
                if (zljd != null)
                {
                    CheckDocRecord serverzl = sv.CheckAndDownloadZLJDCCJGTZD(zljd.ID, zljd.Version, SyncPublic.GetAccessToken());
                    if (serverzl == null)
                    {
                        SetInfo("服务器端检测本地ZLJDCCJGTZD单据缺失，单据开始上传...");
                        sv.UploadZLJDCCJGTZD(zljd, SyncPublic.GetAccessToken());
                        listzfws.Add(zljd.ID);
                    }
                    else
                    {
                        SetInfo("检测到服务器上的检测较新，开始更新本地数据...");
                        NHDBHelper.SaveOrUpdate(serverzl);
                        listzf.Add(serverzl.ID);
                    }
                }
                else
                {
                    //服务器下载并保存
                    CheckDocRecord serverzldown = sv.DownloadZLJDCCJGTZD(keyValuePair.Key, SyncPublic.GetAccessToken());
                    if (serverzldown != null)
                    {
                        NHDBHelper.SaveOrUpdate(serverzldown);
                        listzf.Add(serverzldown.ID);
                    }
                }
                CheckDocObject xcpsys = NHDBHelper.GetObjectByPropertyName<CheckDocObject>("DocID", ckncpdoc.ID);
                if (xcpsys != null)
                {
                    CheckDocObject serverxcpsys = sv.CheckAndDownloadXCPSYSLWTJYXYS(xcpsys.ID, xcpsys.Version, SyncPublic.GetAccessToken());
                    if (serverxcpsys == null)
                    {
                        SetInfo("服务器端检测本地XCPSYSLWTJYXYS单据缺失，单据开始上传...");
                        sv.UploadXCPSYSLWTJYXYS(xcpsys, SyncPublic.GetAccessToken());
                        listzfws.Add(xcpsys.ID);
                    }
                    else
                    {
                        SetInfo("检测到服务器上的检测较新，开始更新本地数据...");
                        NHDBHelper.SaveOrUpdate(serverxcpsys);
                        listzf.Add(serverxcpsys.ID);
                    }
                }
                else
                {
                    //服务器下载并保存
                    CheckDocObject serverxcpsysdown = sv.DownloadXCPSYSLWTJYXYS(keyValuePair.Key, SyncPublic.GetAccessToken());
                    if (serverxcpsysdown != null)
                    {
                        NHDBHelper.SaveOrUpdate(serverxcpsysdown);
                        listzf.Add(serverxcpsysdown.ID);
                    }
                }
                NcpDocument ncpsj = NHDBHelper.GetObjectByPropertyName<NcpDocument>("DocID", ckncpdoc.ID);
                if (ncpsj != null)
                {
                    NcpDocument serverncpsj = sv.CheckAndDownloadNCPSJYPWTD(ncpsj.ID, ncpsj.Version, SyncPublic.GetAccessToken());
                    if (serverncpsj == null)
                    {
                        SetInfo("服务器端检测本地NCPSJYPWTD单据缺失，单据开始上传...");
                        sv.UploadNCPSJYPWTD(ncpsj, SyncPublic.GetAccessToken());
                        listzfws.Add(ncpsj.ID);
                    }
                    else
                    {
                        SetInfo("检测到服务器上的检测较新，开始更新本地数据...");
                        NHDBHelper.SaveOrUpdate(serverncpsj);
                        listzf.Add(serverncpsj.ID);
                    }
                }
                else
                {
                    //服务器下载并保存
                    NcpDocument serverncpsjd = sv.DownloadNCPSJYPWTD(keyValuePair.Key, SyncPublic.GetAccessToken());
                    if (serverncpsjd != null)
                    {
                        NHDBHelper.SaveOrUpdate(serverncpsjd);
                        listzf.Add(serverncpsjd.ID);
                    }
                }

                //************************开始附件上传下载**********************************//
                SetInfo("发现本地附件增加或更新，开始上传附件...");
                //上传动作
                foreach (string k in listzfws)
                {
                    // Attachments are looked up by a DocID equal to the uploaded record's ID.
                    // GetObjectByPropertyName returns a single object, so one attachment record
                    // per ID is handled here.
                    AttachmentRecord zfv = NHDBHelper.GetObjectByPropertyName<AttachmentRecord>("DocID", k);
                    if (zfv != null)
                    {
                        // Same version check as for records: a null reply uploads the local
                        // attachment; otherwise the server copy overwrites it. WSMC is used only
                        // in the message.
                        AttachmentRecord serverzf = sv.CheckAndDownloadZFWS(zfv.ID, zfv.Version, SyncPublic.GetAccessToken());
                        if (serverzf == null)
                        {
                            SetInfo("服务器端检测本地附件缺失，开始上传" + zfv.WSMC);
                            sv.UploadZFWS(zfv, SyncPublic.GetAccessToken());
                        }
                        else
                        {
                            SetInfo("检测到服务器上的附件较新，开始更新本地数据" + zfv.WSMC);
                            NHDBHelper.SaveOrUpdate(serverzf);
                        }
                    }
                }

                //下载动作
                SetInfo("发现服务器新增附件，下载服务器附近...");
                foreach (string k in listzf)
                {
                    // Downloads by record ID with no version comparison; a null reply is skipped,
                    // so nothing is written for that ID.
                    AttachmentRecord zfvs = sv.DownloadZFWS(k, SyncPublic.GetAccessToken());
                    if (zfvs != null)
                    {
                        NHDBHelper.SaveOrUpdate(zfvs);
                    }
                }
            }

            //还需要额外检查是否有上级客户端传递数据至本地而客户端并未对这些数据变更过的情况
            SetInfo("检查是否上级客户端下发数据...");
            //读取服务器在指定周期内更改过的服务器对象
            IList<string> listsvnewcpd = sv.CheckNewCheckNCPProductDoc(this.dt1, this.dt2, SyncPublic.GetAccessToken());
            // A null or empty list skips the second phase entirely; the closing message is still
            // printed.
            if (listsvnewcpd != null && listsvnewcpd.Count > 0)
            {
                //比对本地已存在的数据，剩余的即为需要下载的数据
                List<string> listdown = listsvnewcpd.ToList();
                // Worked example: the server reports A, B and C for the period, and the local
                // store holds B and D for the same period. Removing each local ID leaves A and C
                // to download; removing D just returns false. List.Remove drops only the first
                // match, so an ID the server listed twice would still be downloaded once. The
                // fields dt1 and dt2 are used here, and the parameterless caller passes the same
                // values.
                foreach (CheckNCPProductDoc tempckp in NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(this.dt1, this.dt2))
                {
                    listdown.Remove(tempckp.ID);
                }
                //开始再下载并进行附件下载
                foreach (string s in listdown)
                {
                    // Reset for each downloaded document, so the attachment loop below covers only
                    // this document's records.
                    listzf.Clear();
                    SetInfo("开始检查上级客户端传送数据...");
                    //下载
                    CheckNCPProductDoc downcpd = sv.DownloadCheckNCPProductDoc(s, SyncPublic.GetAccessToken());
                    if (downcpd != null)
                    {
                        SetInfo(String.Format("检测到上级客户端确实有传送该{0}-{1}-{2}-{3}单据，开始覆盖并保存本地数据", downcpd.QZ1, downcpd.QZ2, downcpd.CheckNum1, downcpd.CheckNum2)); 
                        NHDBHelper.SaveOrUpdate(downcpd);
                    }
                    // Each related record is requested by the same document ID s and overwrites
                    // local data without any version comparison. CheckObjectForDoc and
                    // CheckProduct results are not queued for attachments.
                    CheckObjectForDoc downcpdoc = sv.DownloadCheckObjectForDoc(s, SyncPublic.GetAccessToken());
                    if (downcpdoc != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据检验对象表，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downcpdoc);
                    }
                    CheckProduct downcp = sv.DownloadCheckProduct(s, SyncPublic.GetAccessToken());
                    if (downcp != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据检验产品表，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downcp);
                    }
                    CheckDocument downncpzl = sv.DownloadNCPZLAQJDCCCYGZD(s, SyncPublic.GetAccessToken());
                    if (downncpzl != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据检种猪不合格处理意见，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downncpzl);
                        listzf.Add(downncpzl.ID);
                    }
                    CheckDocRecord downzljd = sv.DownloadZLJDCCJGTZD(s, SyncPublic.GetAccessToken());
                    if (downzljd != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据检测种猪结果统计表，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downzljd);
                        listzf.Add(downzljd.ID);
                    }
                    // NcpCheckDocument is fetched only in this phase; the first phase has no step
                    // for it.
                    NcpCheckDocument downncpyw = sv.DownloadNCPNYWTJYXYS(s, SyncPublic.GetAccessToken());
                    if (downncpyw != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据疫苗，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downncpyw);
                        listzf.Add(downncpyw.ID);
                    }
                    CheckDocObject downxcpsys = sv.DownloadXCPSYSLWTJYXYS(s, SyncPublic.GetAccessToken());
                    if (downxcpsys != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据修测一体化种猪场有无特殊要求，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downxcpsys);
                        listzf.Add(downxcpsys.ID);
                    }
                    NcpDocument downncpsj = sv.DownloadNCPSJYPWTD(s, SyncPublic.GetAccessToken());
                    if (downncpsj != null)
                    {
                        SetInfo("检测到上级客户端确实有传送该单据技术员有无提供相关疫苗编号，开始覆盖并保存数据");
                        NHDBHelper.SaveOrUpdate(downncpsj);
                        listzf.Add(downncpsj.ID);
                    }

                    //************************开始附件下载**********************************//
                    SetInfo("开始下载服务器附件...");
                    // Same attachment download as in the first phase, but each saved attachment is
                    // reported by its WSMC.
                    foreach (string k in listzf)
                    {
                        AttachmentRecord zfvs = sv.DownloadZFWS(k, SyncPublic.GetAccessToken());
                        if (zfvs != null)
                        {
                            NHDBHelper.SaveOrUpdate(zfvs);
                            SetInfo(String.Format("附件{0}保存完毕!",zfvs.WSMC));
                        }
                    }
                }
            }
            // Printed whether or not the second phase found anything to download.
            SetInfo("检查上级客户端传送数据完毕。");
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Usual form dispose pattern: components are released only on an explicit Dispose, and
            // the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NCPCJSyncForm));
            this.txtShow = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtShow
            // 
            this.txtShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShow.Location = new System.Drawing.Point(0, 0);
            this.txtShow.Multiline = true;
            this.txtShow.Name = "txtShow";
            this.txtShow.Size = new System.Drawing.Size(565, 306);
            this.txtShow.TabIndex = 0;
            // 
            // NCPCJSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.txtShow);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "NCPCJSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "同步窗口";
            this.Load += new System.EventHandler(this.HMC001_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
