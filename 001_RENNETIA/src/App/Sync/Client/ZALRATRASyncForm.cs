/*
 * Runs a two-way data exchange between the local database and a remote sync service on a worker
 * thread, and logs each stage into a read-only-looking memo box. On load a new thread calls
 * SyncData with the two dates, and every status line reaches the memo through Invoke on the
 * UpdateInfo delegate, because the worker thread cannot touch the control directly. SyncData
 * builds "type|basetype|id" keys from the local check documents in the date range and asks the
 * service which to send or receive. It then uploads the local objects for the send set, saves what
 * the service returns for the receive set, and finally saves any new data for the range. Only the
 * three-argument constructor sets ws, UpdateInfo and the dates that the load handler relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENNETIA;
using RENNETIA.Common;
using TelriRa;
using DevExpress.XtraEditors;
using System.ServiceModel;
using System.Reflection;
using RENNETIA.Public;
using System.Threading;
using System.Collections;

namespace App.Sync.Client
{
    public class ZALRATRASyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created with SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber and the given ip;
        /// every server call in SyncData goes through this one client.
        /// </summary>
        SyncClient ws;
        RENNETIA.Public.SetShowInfo UpdateInfo;
        public ZALRATRASyncForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The two range bounds are turned into strings with ToString(), so their text form follows
        /// the current culture.
        /// </summary>
        DateTime _d1;
        DateTime _d2;
        public ZALRATRASyncForm(DateTime data1, DateTime data2,string ip)
        {
            InitializeComponent();
            // 初始化异步方法
            this.UpdateInfo = new RENNETIA.Public.SetShowInfo(this.UpdateDelegate);
            _d1 = data1;
            _d2 = data2;
            ws = new SyncClient(SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber,ip);
        }

        private void UpdateDelegate(string a)
        {
            // Appends the message plus CRLF to the existing text, so the memo keeps the full
            // history of the run.
            this.memoEdit1.Text = memoEdit1.Text + a +"\r\n";
        }
        /// <summary>
        /// 窗体加载时开始同步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZALRATRASyncForm_Load(object sender, EventArgs e)
        {
            // IsBackground is not set, so this is a foreground thread and it keeps the process
            // alive until the sync returns.
            Thread td = new Thread(new ThreadStart(Update));
            td.Start();
        }

        private void Update()
        {
            try
            {
                // An exception anywhere in SyncData, including a failed server call, skips the
                // completion message and reports the exception text instead.
                SyncData(_d1.ToString(), _d2.ToString());
                this.Invoke(this.UpdateInfo, "执行完毕");
            }
            catch (Exception t)
            {
                try
                {
                    // An empty exception message falls back to the generic failure text.
                    if (t.Message != "")
                    {
                        this.Invoke(this.UpdateInfo, t.Message);
                    }
                    else
                    {
                        this.Invoke(this.UpdateInfo, "执行失败");
                    }
                }
                catch (InvalidOperationException)
                {
                    // 窗体已关闭，无法显示信息
                }
            }
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        public void SyncData(string d1, string d2)
        {            
            #region 0.声明变量
            // llrdocID collects keys to fetch from the server, and loaddocID collects keys to
            // upload.
            List<string> llrdocID = new List<string>();
            List<string> loaddocID = new List<string>();
            List<string> keys = new List<string>();
            List<object> list = new List<object>();

            object obj = null;
            string basetype = "";
            string iD = "";
            #endregion
            #region 1.发送文档验证
            //检查单证统计
            IList<CheckProductDoc> listchecks = NHDBHelper.GetAllBetweenDate<CheckProductDoc>(d1, d2);
            this.Invoke(this.UpdateInfo, "1.开始与上级区域数据同步。。。。。。");
            foreach (CheckProductDoc item in listchecks)
            {
                // Each model type is looked up by the check document's ID; the ReceiptDocLRD entry
                // reuses the check document itself instead of a database lookup.
                foreach (string type in ModelEnum.ZALRATRAModels)
                {
                    if (type == "WebAPP.DWWSMAN.TelriRa.Model.ReceiptDocLRD")
                    {
                        obj = item;
                    }
                    else
                    {
                        obj = NHDBHelper.GetObjectByDocID("TelriRa." + type + ", Model", item.ID);
                    }
                    if (obj == null)
                        continue;
                    // Each model type is read through reflection, so every type in ZALRATRAModels
                    // must expose BaseType and ID properties; a missing one throws and ends the
                    // whole run.
                    basetype = obj.GetType().GetProperty("BaseType").GetValue(obj, null) as string;
                    iD = obj.GetType().GetProperty("ID").GetValue(obj, null).ToString();
                    // For example, a type T with BaseType "B7" and ID 42 yields the key "T|B7|42".
                    keys.Add(type + "|" + basetype + "|" + iD);
                    // ReceiptDocLRD keys get no linked-document lookup.
                    if (type == "WebAPP.DWWSMAN.TelriRa.Model.ReceiptDocLRD")
                        continue;
                    //关联文件回执
                    obj = NHDBHelper.GetObjectByDocID("TelriRa.LinkedDocType, Model", basetype);
                    if (obj != null)
                    {
                        string basenumber = obj.GetType().GetProperty("BaseType").GetValue(obj, null).ToString();
                        string number = obj.GetType().GetProperty("ID").GetValue(obj, null).ToString();
                        keys.Add("LinkedDocType|" + basenumber + "|" + number);
                    }
                }
            }
            keys = ws.CheckUpdate(keys); //服务端关联检查
            foreach (string item in keys)
            {
                string[] s = item.Split('|');
                // The reply is expected as the sent key plus a fourth status field; items with any
                // other part count are dropped.
                if (s.Length != 4)
                {
                    continue;
                }
                // An item tagged with neither 发送 nor 接收 lands in neither list.
                if (s[3] == "发送")
                {
                    loaddocID.Add(s[0] + "|" + s[1] + "|" + s[2]);
                }
                if (s[3] == "接收")
                {
                    llrdocID.Add(s[0] + "|" + s[1] + "|" + s[2]);
                }
            }
            #endregion
            #region 2.收集需要发送的单据
            this.Invoke(this.UpdateInfo, "2.正在收集需要发送的单据信息。。。。。。");
            //根据已经收集的文件编号，收集文件对象
            foreach (string item in loaddocID)
            {
                string[] s = item.Split('|');
                if (s.Length != 3)
                {
                    continue;
                }
                // The object is fetched by the key's second field, the BaseType value, rather than
                // by the ID field.
                object obj1 = NHDBHelper.GetObjectByID("TelriRa." + s[0] + ", Model", s[1]);
                if (obj1 == null)
                    continue;
                list.Add(obj1);
            }

            #endregion
            #region 3.发送数据
            // The whole collected list goes up in one call, even when it is empty.
            ws.SaveOrUpdateObject(list);
            this.Invoke(this.UpdateInfo, "3.正在发送数据。。。。。。");
            #endregion
            #region 4.检查上级单据更新
            // The list is replaced by the objects the server sends back for the receive keys, and
            // each is saved locally.
            list = ws.GetUpdatedData(llrdocID);
            foreach (object item in list)
            {
                NHDBHelper.SaveOrUpdate(item);
            }
            this.Invoke(this.UpdateInfo, "4.正在检查上级单据更新。。。。。。");
            // keys is reused to carry only the check-document IDs of the range for the new-data
            // request.
            keys.Clear();
            foreach (CheckProductDoc item in listchecks)
            {
                keys.Add(item.ID);
            }
            list = ws.GetNewData(d1, d2, keys);
            // A null or empty reply skips saving.
            if (list != null && list.Count > 0)
            {
                foreach (object item in list)
                {
                    NHDBHelper.SaveOrUpdate(item);
                }
            }
            #endregion
        }

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZALRATRASyncForm));
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Size = new System.Drawing.Size(565, 306);
            this.memoEdit1.TabIndex = 1;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // ZALRATRASyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.memoEdit1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 344);
            this.Name = "ZALRATRASyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new System.EventHandler(this.ZALRATRASyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This is the form's only control; it fills the form, whose minimum and maximum sizes are
        /// the same.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
    }
}
