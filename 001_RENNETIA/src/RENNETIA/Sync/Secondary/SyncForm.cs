/*
 * Syncs records for a date range with a remote service on a worker thread and logs each stage into
 * a memo box. Loading the form starts the thread. It reads local JYCXJBXX records in the range and
 * their related records of each type in ModelEnum.JYCXModels, then sends "type|reportNo|dwid" keys
 * to CheckUpdate. The returned entries are split by a status code into records to upload and
 * records to download and save locally. Finally it requests new data for the range, passing the
 * local record IDs. Progress goes through ShowMessage, which moves text onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
 
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
namespace RENNETIA.Sync.Secondary
{
    public class SyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the three-argument constructor; the parameterless one leaves it null.
        /// </summary>
        SecondarySyncClient client;

        /// <summary>
        /// Kept as a field so every Invoke call reuses the same delegate.
        /// </summary>
        SetShowInfo setInfoFunc;
        DateTime dateStart;
        DateTime dateEnd;
        private IContainer components = null;
        private MemoEdit memoEdit1;

        public SyncForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据同步方法重载
        /// </summary>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="ip"></param>
        public SyncForm(DateTime data1, DateTime data2, string ip)
        {
            InitializeComponent();
            dateEnd = data2;
            client = new SecondarySyncClient(SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber, ip);
            setInfoFunc = new SetShowInfo(SetShowInfoText);
            dateStart = data1;
        }

        private void SetShowInfoText(string a)
        {
            // Runs only on the UI thread, via ShowMessage; the trailing CRLF puts each message on
            // its own line.
            this.memoEdit1.Text = string.Concat(this.memoEdit1.Text, a, "\r\n");
        }

        private void ShowMessage(string a)
        {
            // Invoke blocks the worker until the UI thread appends the line, so log lines appear
            // in the order the steps run.
            // Once the window is closed there is nowhere to show the line, so it is dropped and the
            // sync carries on.
            try
            {
                this.Invoke(setInfoFunc, new object[] { a });
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void SyncForm_Load(object sender, EventArgs e)
        {
            // A new Thread is foreground by default, so the process keeps running until the sync
            // ends, even if the form closes.
            new Thread(new ThreadStart(StartBG)).Start();
        }
        private void StartBG()
        {
            try
            {
                // The dates travel as strings made by DateTime.ToString(), so their format follows
                // the current culture.
                SyncData(dateStart.ToString(), dateEnd.ToString());
                ShowMessage("数据同步完成！");
            }
            catch (Exception ex)
            {
                // Only an exception whose message is exactly "net" is shown as is; any other
                // failure shows a generic text, and the remaining stages of SyncData are skipped.
                if (ex.Message == "net")
                    ShowMessage(ex.Message);
                else
                    ShowMessage("未知错误");
            }
        }
        /// <summary>
        /// 数据同步方法
        /// </summary>
        /// <param name="d1">开始时间</param>
        /// <param name="d2">结束时间</param>
        public void SyncData(String d1, String d2)
        {
            List<String> reslit = new List<string>();
            List<String> uploadlist = new List<string>();
            List<String> updatelist = new List<string>();
            List<object> list = new List<object>();
            string reportNo = "";
            string dwid = "";

            IList<JYCXJBXX> li = NHDBHelper.GetAllBetweenDate<JYCXJBXX>(d1, d2);
            ShowMessage("正在比对数据……");
            foreach (JYCXJBXX item in li)
            {
                foreach (string ss in ModelEnum.JYCXModels)
                {
                    object obj = item;
                    // "JYCXJBXX1" means the base record itself; other types load by the base
                    // record's ID from the type name "TelriRa.<name>, Model".
                    if (ss != "JYCXJBXX1")
                    {
                        obj = NHDBHelper.GetObjectByDocID("TelriRa." + ss + ", Model", item.ID);
                    }
                    if (obj == null) continue;
                    // Read by reflection, so each model type needs REPORT_NO and DWID properties;
                    // a key looks like "JYCXJBXX1|R1|5".
                    reportNo = obj.GetType().GetProperty("REPORT_NO").GetValue(obj, null) as string;
                    dwid = obj.GetType().GetProperty("DWID").GetValue(obj, null).ToString();
                    reslit.Add(ss + "|" + reportNo + "|" + dwid);
                }
            }

            // With no keys the service is not called and reslit stays empty, so nothing is
            // uploaded or downloaded.
            if (reslit.Count > 0)
            {
                //通过接口计算下载列表与更新列表
                reslit = client.CheckUpdate(reslit);
            }
            foreach (string ss in reslit)
            {
                string[] ss1 = ss.Split('|');
                // Entries must have four fields; the fourth is a code where "0X0008" means upload
                // and "0X000d" means download, matched case-sensitively, and other codes are
                // ignored.
                if (ss1.Length != 4)
                {
                    continue;
                }
                if (ss1[3] == "0X0008")
                {
                    uploadlist.Add(ss1[0] + "|" + ss1[1] + "|" + ss1[2]);
                }
                if (ss1[3] == "0X000d")
                {
                    updatelist.Add(ss1[0] + "|" + ss1[1] + "|" + ss1[2]);
                }
            }
            ShowMessage("比对完成！");

            foreach (string ss in uploadlist)
            {
                string[] ss1 = ss.Split('|');
                if (ss1.Length != 3)
                {
                    continue;
                }
                object obj = null;
                // The second field, the report number, is used as the lookup ID.
                if (ss1[0] == "JYCXJBXX1")
                {
                    obj = NHDBHelper.FindById<JYCXJBXX>(ss1[1]);
                }
                else
                {
                    obj = NHDBHelper.GetObjectByID("TelriRa." + ss1[0] + ", Model", ss1[1]);
                }
                if (obj == null) continue;
                list.Add(obj);
            }
            // Called even when nothing was found to upload.
            client.SaveOrUpdateObject(list);
            ShowMessage("上发完成！");

            list = client.GetUpdatedData(updatelist);
            foreach (object item in list)
            {
                NHDBHelper.SaveOrUpdate(item);
            }
            ShowMessage("下载完成！");

            // reslit is reused to hold the IDs of the base records read at the start.
            reslit.Clear();
            foreach (JYCXJBXX item in li)
            {
                reslit.Add(item.ID);
            }
            list = client.GetNewData(d1, d2, reslit);
            // A null or empty result ends the sync with no further message.
            if (list == null || list.Count <= 0)
            {
                return;
            }
            foreach (object item in list)
            {
                NHDBHelper.SaveOrUpdate(item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SyncForm));
            this.memoEdit1 = new MemoEdit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = DockStyle.Fill;
            this.memoEdit1.Location = new Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new Font("Tahoma", 14.25F);
            this.memoEdit1.Properties.Appearance.ForeColor = Color.Red;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Size = new Size(565, 306);
            this.memoEdit1.TabIndex = 1;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // SyncForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 306);
            this.Controls.Add(this.memoEdit1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(581, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(581, 344);
            this.Name = "SyncForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new EventHandler(this.SyncForm_Load);
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
