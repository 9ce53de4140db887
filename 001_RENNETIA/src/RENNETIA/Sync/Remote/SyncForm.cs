/*
 * Shows a fixed-size window that, once loaded, runs a two-way sync of inspection records with a
 * remote service on a worker thread and logs progress lines into a memo box. SyncData is the core:
 * it builds "model|DOCID|UPDATEID" keys for local records in the date range and asks the server
 * which to push and which to pull. It then uploads the push set, saves the pulled objects locally,
 * and finally fetches records it does not yet hold. Status text crosses from the worker thread to
 * the UI through Invoke on a stored delegate.
 */
using DevExpress.XtraEditors;
using RENNETIA.Common;
using RENNETIA.Public;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using TelriRa;

namespace RENNETIA.Sync.Remote
{
    public class SyncForm : XtraForm
    {

        /// <summary>
        /// Client bound to the unit ID, service number and server IP given to the constructor.
        /// </summary>
        private CloudSyncClient synchro;
        private SetShowInfo setInfo;
        /// <summary>
        /// Start and end of the date range, passed to SyncData as ToString() text.
        /// </summary>
        private DateTime d1;
        private DateTime d2;
        private IContainer components = null;
        private MemoEdit textBox1;

        public SyncForm()
        {
            InitializeComponent();
        }

        public SyncForm(DateTime data1, DateTime data2, string ip)
            : this()
        {
            d1 = data1;
            d2 = data2;

            synchro = new CloudSyncClient((string)((DwInfo)SysPublicObj.DWInfo).DWID,
                 ClientManager.ServiceNumber, ip);
  
            // Cached delegate so SetSatus can Invoke ShowInfo on the UI thread.
            setInfo = new SetShowInfo(ShowInfo);
        }

        private void ShowInfo(string a)
        {
            // Appends one line with CRLF; runs only on the UI thread via SetSatus.
            this.textBox1.Text = this.textBox1.Text + a + "\r\n";
        }

        private void SetSatus(string a)
        {
            // 显示文本

            try
            {
                // A closed form makes Invoke throw InvalidOperationException; the catch drops the
                // message so the worker thread keeps going.
                Invoke(setInfo, new object[] { a });
            }
            catch (InvalidOperationException)
            {
                // 窗体已关闭，不再显示
            }
        }

        private void SyncForm_Load(object sender, EventArgs e)
        {
            // A new Thread is foreground by default, so the sync runs to its end even if the
            // window closes first.
            Thread thread = new Thread(new ThreadStart(sync));
            thread.Start();
        }

        private void sync()
        {
            try
            {
                SyncData(d1.ToString(), d2.ToString());
                SetSatus("同步完成");
            }
            catch (Exception ex)
            {
                // Only this exact message text is shown as-is; every other failure is reported as
                // a lost network connection.
                if (ex.Message == "服务器IP错误！")
                {
                    this.SetSatus(ex.Message);
                }
                else
                {
                    this.SetSatus("网络已断开");
                }
            }
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        public void SyncData(string d1, string d2)
        {
            List<string> CheckNames = new List<string>();
            List<string> UploadNames = new List<string>();
            List<string> DownloadNames = new List<string>();
            List<object> UpdatedData = new List<object>();
            string[] da = null;

            string fieldType = "";
            string updateid = "";
            IList<InspectionBasicInfo> list_2 = NHDBHelper.GetAllBetweenDate<InspectionBasicInfo>(d1, d2);
            SetSatus("开始同步数据库。。。");

            foreach (InspectionBasicInfo ent in list_2)
            {
                foreach (string fname in ModelEnum.XCJCModels)
                {
                    // These model names are skipped and never get a check key.
                    if (fname == "CJSJ" || fname == "CXSJ" || fname == "SXWFForXCJC" || fname == "ID")
                        continue;
                    object db = null;
                    if (fname == "DOCID")
                    {
                        // For the DOCID model the record itself is used; other models are looked
                        // up by the record's ID.
                        db = ent;

                    }
                    else
                    {
                        db = NHDBHelper.GetObjectByDocID("TelriRa." + fname + ", Model", ent.ID);
                    }
                    if (db == null)
                        continue;
                    fieldType = db.GetType().GetProperty("DOCID").GetValue(db, null) as string;
                    updateid = db.GetType().GetProperty("UPDATEID").GetValue(db, null).ToString();

                    // Key format "model|DOCID|UPDATEID", e.g. "X|42|5".
                    CheckNames.Add(fname + "|" + fieldType + "|" + updateid);
                }
            }
            // The reply replaces the key list; each entry should carry a fourth flag field.
            CheckNames = synchro.CheckUpdate(CheckNames);
            foreach (string fname in CheckNames)
            {
                da = fname.Split('|');
                // "X|42|5|2" splits into four parts and goes to DownloadNames as "X|42|5"; entries
                // without exactly four parts, or with a flag other than "1" or "2", are ignored.
                if (da.Length != 4)
                    continue;
                if (da[3] == "1")
                    UploadNames.Add(da[0] + "|" + da[1] + "|" + da[2]);
                if (da[3] == "2")
                    DownloadNames.Add(da[0] + "|" + da[1] + "|" + da[2]);
            }
            SetSatus(" 获知更新的数据完成。。。");

            foreach (string fname in UploadNames)
            {
                da = fname.Split('|');
                if (da.Length != 3)
                    continue;
                object entity = null;

                // Non-DOCID keys upload only that one object, looked up by the second field.
                if (da[0] != "DOCID")
                {
                    entity = NHDBHelper.GetObjectByID("TelriRa." + da[0] + ", Model", da[1]);
                    if (entity != null)
                        UpdatedData.Add(entity);
                    continue;
                }

                // A DOCID key uploads the record plus every ProductForXCJC and WorkflowRecord row
                // whose ITEM_XCJC_ID matches it.
                entity = NHDBHelper.FindById<InspectionBasicInfo>(da[1]);
                if (entity != null)
                {
                    UpdatedData.Add(entity);
                }
                entity = NHDBHelper.GetAll<ProductForXCJC>("ITEM_XCJC_ID", da[1]);
                // The type test also skips a null result.
                if (entity is IList<ProductForXCJC>)
                {
                    UpdatedData.AddRange(entity as IList<ProductForXCJC>);
                }
                entity = NHDBHelper.GetAll<WorkflowRecord>("ITEM_XCJC_ID", da[1]);
                if (entity is IList<WorkflowRecord>)
                {
                    UpdatedData.AddRange(entity as IList<WorkflowRecord>);
                }
            }
            // One batch upload for all collected objects.
            synchro.SaveOrUpdateObject(UpdatedData);
            SetSatus("数据已经下载完成。。。");

            // 获取服务器上相应的数据
            UpdatedData = synchro.GetUpdatedData(DownloadNames);
            foreach (object ent in UpdatedData)
            {
                NHDBHelper.SaveOrUpdate(ent);
            }
            SetSatus(" 要求更新的数据完成。。。");

            // The key list is reused to send the IDs of records already held locally, together
            // with the range.
            CheckNames.Clear();
            foreach (InspectionBasicInfo ent in list_2)
            {
                CheckNames.Add(ent.ID);
            }
            UpdatedData = synchro.GetNewData(d1, d2, CheckNames);
            // Nothing new ends the sync without saving.
            if (UpdatedData == null || UpdatedData.Count <= 0)
                return;
            foreach (object ent in UpdatedData)
            {
                NHDBHelper.SaveOrUpdate(ent);
            }
        }

        /// <summary>
        /// Releases the designer container before the base form cleanup.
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
        /// Builds the docked red memo box and fixes the window size; it also wires Load, which
        /// starts the sync.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SyncForm));
            this.textBox1 = new MemoEdit();
            ((ISupportInitialize)(this.textBox1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Properties.Appearance.Font = new Font("Tahoma", 14.25F);
            this.textBox1.Properties.Appearance.ForeColor = Color.Red;
            this.textBox1.Properties.Appearance.Options.UseFont = true;
            this.textBox1.Properties.Appearance.Options.UseForeColor = true;
            this.textBox1.Size = new Size(565, 306);
            this.textBox1.TabIndex = 1;
            this.textBox1.UseOptimizedRendering = true;
            // 
            // SyncForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 306);
            this.Controls.Add(this.textBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(581, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(581, 344);
            this.Name = "SyncForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new EventHandler(this.SyncForm_Load);
            ((ISupportInitialize)(this.textBox1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
