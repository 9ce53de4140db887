/*
 * Runs a two-way sync of BasicInfo records, their linked check objects and their AttachmentRecords
 * between the local NHDBHelper store and the server reached through JycxServiceProxy, and logs
 * progress to a multiline text box. Loading the form starts a worker thread that calls SyncData,
 * so every log line goes through setTextBox, which marshals to the UI thread with Invoke. SyncData
 * first reconciles each record whose ID is a dictionary key. It then downloads records that exist
 * only on the server within the date range in _JYRQStart and _JYRQEnd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using RENNETIA;
using RENNETIA.Common;

namespace WorkSync.SyncNet
{
    public class JYCXSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each delegate wraps a UI method so the worker thread can hand it to Control.Invoke: this
        /// one wraps setTextBox1, and _ShowMsg wraps ShowMsg.
        /// </summary>
        private RENNETIA.Public.SetShowInfo _setShowInfo;
        private RENNETIA.Public.SetShowInfo _ShowMsg;

        /// <summary>
        /// Only the keys are read, as BasicInfo IDs; the values are never used.
        /// </summary>
        private Dictionary<string, string> _dictionary;

        /// <summary>
        /// Together with _JYRQEnd, this bounds the second phase of SyncData on both the server
        /// query and the local query.
        /// </summary>
        private DateTime _JYRQStart;

        private DateTime _JYRQEnd;

        private System.ComponentModel.IContainer components;

        private TextBox textBox1;

        public JYCXSyncForm(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();

            _setShowInfo = new RENNETIA.Public.SetShowInfo(setTextBox1);

            _ShowMsg = new RENNETIA.Public.SetShowInfo(ShowMsg);

            _dictionary = dic;

            _JYRQStart = dt1;

            _JYRQEnd = dt2;

        }

        private void setTextBox1(string a)
        {
            textBox1.AppendText(a + "\n");
        }

        /// <summary>
        /// Invoke blocks the worker until the UI thread has appended the line. It throws
        /// InvalidOperationException once the form's handle is gone, which ThreadLoad's inner catch
        /// swallows.
        /// </summary>
        private void setTextBox(string a)
        {
            textBox1.Invoke(this._setShowInfo, new object[] { a });
        }


        private void ShowMsg(string a)
        {
            PublicObj.ShowMsg(a);
        }

        /// <summary>
        /// The thread is not marked IsBackground, so closing the form does not end it and the
        /// process stays alive until the sync returns.
        /// </summary>
        private void JYCXSyncForm_Load(object sender, EventArgs e)
        {
            new Thread(new ThreadStart(ThreadLoad)).Start();
        }

        /// <summary>
        /// Every exception from SyncData ends up as one log line: a message that equals the
        /// expected text is shown as is, and any other message is replaced by a generic one.
        /// </summary>
        private void ThreadLoad()
        {
            try
            {
                SyncData(_dictionary, _JYRQStart, _JYRQEnd);
                setTextBox("数据同步完成。");

            }
            catch (Exception ex)
            {
                // Logging itself can fail if the form was closed meanwhile, so that failure is
                // swallowed here.
                try
                {
                    if (ex.Message == "错误：所选案件中含有云端不存在的搜查证，请前往“搜查证管理”进行云端同步。")
                    {
                        setTextBox(ex.Message);
                    }
                    else
                    {
                        setTextBox("数据同步异常");
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public void SyncData(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            RENNETIA.SyncNet.SV.JycxServiceProxy bhsvproxy = new RENNETIA.SyncNet.SV.JycxServiceProxy(); 

            setTextBox("开始同步每个报备简要信息的数据。");

            foreach (var item in dic)
            {
                // Keys without a local record are skipped silently.
                var jbxx = NHDBHelper.FindById<BasicInfo>(item.Key);

                if (jbxx == null)
                {
                    continue;
                }

                setTextBox("\n当前处理的报备简要信息为：" + jbxx.XZQHJC + jbxx.CFJGJC + jbxx.NF + "年" + jbxx.XH + "号");

                if (jbxx != null)
                {
                    setTextBox("\t---------------" + jbxx.XZQHJC + jbxx.CFJGJC + jbxx.NF + "年" + jbxx.XH + "号" + "-------------");
                    // A null reply means the server has no newer copy, so the local record is
                    // uploaded. A non-null reply is the server copy, which overwrites the local
                    // record. For example, local Version 3 against server Version 5 yields a
                    // download.
                    var jbxxUpdate = bhsvproxy.CheckAndDownloadJYCXJBXX(jbxx.ID, jbxx.Version, SyncPublic.GetAccessToken());

                    if (jbxxUpdate == null)
                    {
                        setTextBox("\t---------------" + jbxx.XZQHJC + jbxx.CFJGJC + jbxx.NF + "年" + jbxx.XH + "号" + "-----开始上传该报备的JYCXJBXX---------");
                        bhsvproxy.UploadJYCXJBXX(jbxx, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setTextBox("\t---------------" + jbxx.XZQHJC + jbxx.CFJGJC + jbxx.NF + "年" + jbxx.XH + "号" + "-----开始下载该报备的JYCXJBXX---------");
                        NHDBHelper.SaveOrUpdate(jbxxUpdate);
                    }
                }

                //同步相关人数据
                var checkobj = NHDBHelper.FindById<TelriRa.CheckObject>(jbxx.DSRID);
                if (checkobj != null)
                {
                    // The version sent here is the BasicInfo's Version, not one taken from the
                    // check object.
                    TelriRa.CheckObject objectUpdate = bhsvproxy.CheckAndDownloadCheckObjectForJYCX(checkobj.ID, jbxx.Version, SyncPublic.GetAccessToken());

                    if (objectUpdate == null)
                    {
                        setTextBox("\t---------------开始上传该报备的检查对象---------");
                        bhsvproxy.UploadCheckObjectForJYCX(checkobj, SyncPublic.GetAccessToken());

                    }
                    else
                    {
                        setTextBox("\t---------------开始下载该报备的检查对象---------");
                        NHDBHelper.SaveOrUpdate(objectUpdate);
                    }
                }

                // 同步文书数据
                foreach (var item3 in NHDBHelper.GetAll<AttachmentRecord>("DocID", item.Key))
                {
                    AttachmentRecord wsUpdate = bhsvproxy.CheckAndDownloadZFWS(item3.ID, item3.Version, SyncPublic.GetAccessToken());

                    if (wsUpdate == null)
                    {
                        setTextBox("\t---------------开始上传该报备的文书" + item3.WSMC);
                        bhsvproxy.UploadZFWS(item3, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setTextBox("\t---------------开始下载该报备的文书" + item3.WSMC);
                        NHDBHelper.SaveOrUpdate(wsUpdate);
                    }
                }
            }
            setTextBox("\n判断是否有其他由下级服务器用户创建的检查实施报备需要下载。");
            // Subtracting the local IDs in the same range leaves the IDs that exist only on the
            // server. For example, server {A,B,C} minus local {A,C} leaves B, the only record
            // downloaded.
            IList<string> bhjbxxids = bhsvproxy.CheckNewJYCXJBXX(_JYRQStart, _JYRQEnd, SyncPublic.GetAccessToken());

            if (bhjbxxids != null && bhjbxxids.Count > 0)
            {
                List<string> bhjbxxguids = bhjbxxids.ToList();

                foreach (BasicInfo jbxxTemp in NHDBHelper.GetAllBetweenDate<BasicInfo>(_JYRQStart, _JYRQEnd))
                {
                    bhjbxxguids.Remove(jbxxTemp.ID);
                }
                foreach (string jbxxid in bhjbxxguids)
                {
                    setTextBox("\n开始下载其他用户创建的报备的简要信息。");
                    // 下载报备简要信息
                    var jbxx = bhsvproxy.DownloadJYCXJBXX(jbxxid, SyncPublic.GetAccessToken());
                    if (jbxx != null)
                    {
                        setTextBox("\t---------------" + jbxx.XZQHJC + jbxx.CFJGJC + jbxx.NF + "年" + jbxx.XH + "号" + "-----下载受侦查人---------");
                        NHDBHelper.SaveOrUpdate(jbxx);
                    }

                    // 下载检查对象数据
                    setTextBox("\t---------------开始下载该报备的检查对象---------");
                    var checkobj = bhsvproxy.DownloadCheckObject(jbxxid, SyncPublic.GetAccessToken());
                    // An object with an empty ID is not saved, so an empty server reply doesn't
                    // create a local row.
                    if (checkobj != null && string.IsNullOrEmpty(checkobj.ID) == false)
                    {
                        NHDBHelper.SaveOrUpdate(checkobj);
                    }

                    //下载文书数据
                    setTextBox("\t---------------开始下载该报备的文书---------");
                    IList<string> ws = bhsvproxy.DownloadCheckZFWS(jbxxid, SyncPublic.GetAccessToken());
                    setTextBox("\t----该检查实施报备共有" + ws.Count + "份文书----");
                    foreach (string wsid in ws)
                    {
                        NHDBHelper.SaveOrUpdate(bhsvproxy.DownloadZFWS(wsid, SyncPublic.GetAccessToken()));
                    }
                }
            }


            setTextBox("【程序执行结束】数据同步完成");
            // The closing message box is also raised through Invoke, because it must be shown on
            // the UI thread.
            textBox1.Invoke(_ShowMsg, new object[] { "同步数据完成。" });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize equals MaximumSize, so the window can't be resized, and the Load handler
        /// wired here is what starts the sync.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JYCXSyncForm));
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(565, 306);
            this.textBox1.TabIndex = 0;
            // 
            // JYCXSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.textBox1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "JYCXSyncForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new EventHandler(this.JYCXSyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
