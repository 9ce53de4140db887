/*
 * Runs a two-way sync of check records in a date range between the local database and a cloud sync
 * client, and shows progress in a memo box. Loading the form starts SyncInformation on a worker
 * thread, which calls SyncData. Every progress line passes through SetWindows, which hands it to
 * SetMessage on the UI thread. SyncData reports local record versions to the client and splits its
 * reply into uploads and downloads. It then pushes the uploads, saves the downloads, and pulls new
 * records for the range. Only the parameterised constructor sets the client and the delegate that
 * a sync needs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENNETIA;
using RENNETIA.Public;
using System.Threading;
using TelriRa;

namespace App.Sync.Cloud
{
    /// <summary>
    /// 同步窗体
    /// </summary>
    public class YBCXSyncForm : DevExpress.XtraEditors.XtraForm
    {
        public YBCXSyncForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the client from the unit ID, the service number and the given address; data1 and
        /// data2 bound the date range that is later passed to SyncData as strings.
        /// </summary>
        public YBCXSyncForm(DateTime data1, DateTime data2,string ip):this()
        {
            this._sync = new CloudSyncClient(RENNETIA.Public.SysPublicObj.DWInfo.DWID, RENNETIA.Common.ClientManager.ServiceNumber, ip);
            this.setShowInfo = new RENNETIA.Public.SetShowInfo(this.SetMessage);
            this.data1 = data1;
            this.data2 = data2;
        }
        //同步客户端
        CloudSyncClient _sync;
        //线程中窗体委托
        SetShowInfo setShowInfo;
        DateTime data1;
        DateTime data2;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit reMessage;

        /// <summary>
        /// Fetches a resource-table entry by id and casts it to string, so a non-string entry would
        /// throw here.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        private void SetMessage(string str)
        {
            //设置窗口显示内容
            this.reMessage.Text = this.reMessage.Text + str + "\n";
        }

        private void SetWindows(string str)
        {
            // Invoke marshals onto the UI thread and blocks the worker until SetMessage returns;
            // the memo can only be touched from that thread. Called before the window handle
            // exists, this throws. Once the form is closed, the message is dropped.
            if (this.IsDisposed || this.Disposing) return;
            try
            {
                this.Invoke(this.setShowInfo, new object[] { str });
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                if (!this.IsDisposed && !this.Disposing) throw;
            }
        }
        /// <summary>
        /// 窗体加载时开始同步
        /// </summary>
        private void YBCXSyncForm_Load(object sender, EventArgs e)
        {
            // The sync runs on a foreground thread, so the process stays alive until it ends even
            // if the form is closed; SetWindows then drops its messages.
            Thread thread = new Thread(new ThreadStart(this.SyncInformation));
            thread.Start();
        }

        private void SyncInformation()
        {
            try
            {
                // The dates are formatted with the current culture's default DateTime format
                // before they reach the database query.
                this.SyncData(data1.ToString(), data2.ToString());
                SetWindows("同步完成！");
            }
            catch (Exception er)
            {
                // Only an exception whose message is exactly NULL is shown as it is; any other
                // failure shows a generic error line instead.
                if (er.Message == "NULL")
                {
                    SetWindows(er.Message);
                }
                else
                {
                    SetWindows("同步出错");
                }
            }
        }

        /// <summary>
        /// 同步销售系统数据
        /// </summary>
        public void SyncData(string d1,string d2)
        {
            List<string> localUpdate = new List<string>();
            List<string> uploadList = new List<string>();
            List<string> downloadList = new List<string>();
            List<object> list;
            list = new List<object>();
            string[] str = null;
            string objId = "", modifyTime = "";
            IList<CheckRecord> curProject = NHDBHelper.GetAllBetweenDate<CheckRecord>(d1, d2);
            SetWindows("收集有变更的数据！");
            // For each record in range, every model type except two skipped ones is checked. The
            // record itself stands for YBCXJBXX, other models are looked up by the record ID, and
            // models with no object are skipped.
            foreach (CheckRecord query in curProject)
            {
                foreach (string item in ModelEnum.YBCXModels)
                {
                    if (item == LookupString(65198)) continue;
                    if (item == LookupString(65224)) continue;
                    object obj;
                    if (item == "YBCXJBXX")
                    {
                        obj = query;
                    }
                    else
                    {
                        obj = NHDBHelper.GetObjectByDocID(LookupString(65456) + item + LookupString(65480), query.ID);
                    }
                    if (obj == null)
                        continue;
                    // Reflection needs each object to expose ID and ModifiedDate; ID becomes null
                    // if it is not a string, and a null ModifiedDate throws. Entries look like
                    // YBCXJBXX|42|<time>.
                    objId = obj.GetType().GetProperty("ID").GetValue(obj, null) as string;
                    modifyTime = obj.GetType().GetProperty("ModifiedDate").GetValue(obj, null).ToString();
                    localUpdate.Add(item + "|" + objId + "|" + modifyTime);
                }
            }
            // The reply reuses the same list. Only entries with exactly four fields count: a last
            // field of 1 means upload, 0 means download, and anything else is ignored. For
            // example, X|7|t|1 goes to uploadList as X|7|t.
            localUpdate = _sync.CheckUpdate(localUpdate);
            foreach (string query in localUpdate)
            {
                str = query.Split(new char[] { '|' });
                if (str.Length != 4) continue;
                if (str[3] == "1")
                {
                    uploadList.Add(str[0] + "|" + str[1] + "|" + str[2]);
                }
                if (str[3] == "0")
                {
                    downloadList.Add(str[0] + "|" + str[1] + "|" + str[2]);
                }
            }
            SetWindows("依据接收的信息采集数据！");
            foreach (string query in uploadList)
            {
                object obj;
                str = query.Split(new char[] { '|' });

                if (str.Length != 3) continue;
                if (str[0] == LookupString(65560)) continue;
                obj = null;
                // A base record is uploaded together with all its products, which are fetched by
                // the record ID.
                if (str[0] == "YBCXJBXX")
                {
                    obj = NHDBHelper.FindById<CheckRecord>(str[1]);
                    if (obj != null)
                        list.Add(obj);
                    obj = NHDBHelper.GetAll<ProductForYBCX>(LookupString(21250), str[1]);
                    if (obj is IList<ProductForYBCX>)
                        list.AddRange(obj as IList<ProductForYBCX>);
                }
                else
                {
                    // Other model names must appear in the model list before their object is
                    // fetched by ID.
                    if (!ModelEnum.YBCXModels.Contains(str[0])) continue;
                    obj = NHDBHelper.GetObjectByID(LookupString(65456) + str[0] + LookupString(65480), str[1]);
                    if (obj != null)
                        list.Add(obj);
                }
            }
            // All gathered objects go out in one call, even when the list is empty.
            _sync.SaveOrUpdateObject(list);
            SetWindows("同步与你相关的信息完成！");
            // list is reassigned to the downloaded objects, which are saved locally one by one;
            // unlike the next step, a null reply is not checked here.
            list = _sync.GetUpdatedData(downloadList);
            foreach (object query in list)
            {
                NHDBHelper.SaveOrUpdate(query);
            }
            SetWindows("获取更新信息！");
            // localUpdate is refilled with only the IDs of the local in-range records, and these
            // go to GetNewData along with the same date strings.
            localUpdate.Clear();
            foreach (CheckRecord query in curProject)
            {
                localUpdate.Add(query.ID);
            }
            list = _sync.GetNewData(d1, d2, localUpdate);
            if (list != null && list.Count > 0)
            {
                foreach (object query in list)
                {
                    NHDBHelper.SaveOrUpdate(query);
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the memo to fill a window whose minimum and maximum sizes are equal, disables
        /// maximise and minimise, and hooks Load so the sync starts when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YBCXSyncForm));
            this.reMessage = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.reMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // reMessage
            // 
            this.reMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reMessage.Location = new System.Drawing.Point(0, 0);
            this.reMessage.Name = LookupString(65688);
            this.reMessage.Properties.Appearance.Font = new System.Drawing.Font(LookupString(4538), 14.25F);
            this.reMessage.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.reMessage.Properties.Appearance.Options.UseFont = true;
            this.reMessage.Properties.Appearance.Options.UseForeColor = true;
            this.reMessage.Size = new System.Drawing.Size(565, 306);
            this.reMessage.TabIndex = 1;
            this.reMessage.UseOptimizedRendering = true;
            // 
            // YBCXSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.reMessage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupString(548))));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 344);
            this.Name = LookupString(65704);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupString(65732);
            this.Load += new System.EventHandler(this.YBCXSyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.reMessage.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
