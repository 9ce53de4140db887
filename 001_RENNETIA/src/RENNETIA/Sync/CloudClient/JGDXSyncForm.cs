/*
 * Runs a date-ranged data synchronisation with a remote point through CloudSyncClient and logs
 * each stage into a memo box. Loading the form starts a worker thread that calls SyncData, which
 * reports progress through showInfo1. The constructor taking dates and an address must be used,
 * because it alone creates sync and the showInfo delegate. SyncData first lists the maintenance
 * records of the check objects in the range and asks the client which ones to send and which to
 * fetch. It then sends and saves those records, and finally pulls new data for the same range and
 * object IDs.
 */
using DevExpress.XtraEditors;
using RENNETIA.Public;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using TelriRa;

namespace RENNETIA.Sync.CloudClient
{
    /// <summary>
    /// 经过电信数据同步
    /// </summary>
    public class JGDXSyncForm : XtraForm
    {
        CloudSyncClient sync;
        SetShowInfo showInfo;
        /// <summary>
        /// Start and end of the range; ExecuteSync turns them into strings with DateTime's default
        /// format before passing them to SyncData.
        /// </summary>
        DateTime d1;
        DateTime d2;

        public JGDXSyncForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 从另外一个点从数据同步,全部单位都同步
        /// </summary>
        /// <param name="data1">开始时间</param>
        /// <param name="data2">结束时间</param>
        /// <param name="ip">IP地址</param>
        public JGDXSyncForm(DateTime data1, DateTime data2, string ip)
        {
            this.d1 = data1;
            this.d2 = data2;
            // The client is bound to the local unit ID, the client service number and the given
            // address.
            sync = new CloudSyncClient(RENNETIA.Public.SysPublicObj.DWInfo.DWID,
                RENNETIA.Common.ClientManager.ServiceNumber, ip);
            InitializeComponent();
            showInfo = new SetShowInfo(onShowInfo);
        }

        void onShowInfo(string str)
        {
            // Runs on the UI thread, and each message becomes its own line appended to the box's
            // text.
            this.textEdit1.Text = this.textEdit1.Text + str + "\r\n";
        }

        private void showInfo1(string a)
        {
            // SyncData runs on a worker thread, so text-box updates must be marshalled to the UI
            // thread through Invoke. Once the window is closed the line is dropped.
            try
            {
                this.Invoke(showInfo, a);
            }
            catch (InvalidOperationException)
            {
            }
        }
        private void JGDXSyncForm_Load(object sender, EventArgs e)
        {
            // Sync runs off the UI thread so the window stays responsive, and its messages reach
            // the box only through showInfo1.
            Thread t = new Thread(new ThreadStart(ExecuteSync));
            t.Start();

        }
        private void ExecuteSync()
        {
            try
            {
                SyncData(d1.ToString(), d2.ToString());
                showInfo1("数据完整性检查结束。");
            }
            catch (Exception ex)
            {
                // Only this exact message is shown as is; every other exception, including local
                // database errors, is reported with the fixed network failure text.
                if (ex.Message == "没有可以同步的记录")
                {
                    showInfo1(ex.Message);
                }
                else
                {
                    showInfo1("网络不通或服务器没有打开，数据同步失败");
                }

            }
        }
        /// <summary>
        /// 执行数据同步方法
        /// </summary>
        /// <param name="d1">开始日期</param>
        /// <param name="d2">结束日期</param>
        public void SyncData(string d1, string d2)
        {
            List<string> check = new List<string>();
            List<string> checkLost = new List<string>();
            List<string> checkLast = new List<string>();
            List<Object> data = new List<Object>();

            IList<CheckObject> checkobj;
            checkobj = NHDBHelper.GetAllBetweenDate<CheckObject>(d1.ToString(), d2.ToString());
            showInfo1("开始检查数据");
            foreach (CheckObject a in checkobj)
            {
                foreach (string s in ModelEnum.XZJGModels)
                {
                    // The query does not depend on s, so every model name in XZJGModels gets the
                    // same records of check object a (their DSRID), and one entry is added per record
                    // and model.
                    IList<MaintenanceRecord> xZJG = NHDBHelper.GetAll<MaintenanceRecord>("DSRID", a.ID);
                    if (xZJG != null && xZJG.Count > 0)
                    {
                        foreach (var xzjg in xZJG)
                        {
                            if (xzjg != null)
                            {
                                string datetime = "", id = "";
                                // Both values are read by reflection and turned into strings; a
                                // null value here throws and ends the run in ExecuteSync's catch.
                                datetime = xzjg.GetType().GetProperty("ModifiedDate").GetValue(xzjg, null).ToString();
                                id = xzjg.GetType().GetProperty("ID").GetValue(xzjg, null).ToString();

                                check.Add(s + "|" + datetime + "|" + id);

                            }



                        }
                    }


                }

            }

            if (check.Count > 0)
            {
                // The reply replaces check; with no local entries the call is skipped and the
                // later steps run on empty lists.
                check = sync.CheckUpdate(check);
            }
            checkLost = new List<string>();
            checkLast = new List<string>();
            string[] t = null;
            foreach (string a in check)
            {
                t = a.Split('|');
                // Reply entries are expected as model|time|id|flag, and any other count of fields
                // is ignored. For example, "M|t|7|'0'" puts "M|t|7" in checkLost, a flag of '1'
                // puts it in checkLast, and any other flag drops the entry.
                if (t.Length != 4)
                {
                    continue;
                }
                if (t[3] == "'0'")
                {
                    checkLost.Add(t[0] + "|" + t[1] + "|" + t[2]);
                }
                else if (t[3] == "'1'")
                {

                    checkLast.Add(t[0] + "|" + t[1] + "|" + t[2]);

                }


            }
            showInfo1("应该上传的数据检查完成");
            foreach (string a in checkLost)
            {
                string[] t1 = a.Split('|');
                if (t1.Length == 3)
                {
                    object hh;
                    // The entry is "model|updateTime|id": the record is looked up by its ID, field 2.
                    hh = NHDBHelper.FindById<MaintenanceRecord>(t1[2]);
                    // Entries whose ID no longer exists locally are left out of what is sent.
                    if (hh != null)
                        data.Add(hh);

                }
            }
            sync.SaveOrUpdateObject(data);

            showInfo1("上传数据完成");

            // The checkLast entries are handed back to the client, and each object it returns is
            // saved or updated in the local database.
            data = sync.GetUpdatedData(checkLast);
            foreach (Object i in data)
            {
                NHDBHelper.SaveOrUpdate(i);

            }
            showInfo1("下载并更新数据完成");

            // check is reused and now holds only the IDs of the check objects found in the range.
            check.Clear();
            foreach (var a in checkobj)
            {
                check.Add(a.ID);

            }

            data = sync.GetNewData(d1, d2, check);

            // GetNewData may return null, and in that case nothing is saved.
            if (data != null)
            {
                foreach (Object i in data)
                {
                    NHDBHelper.SaveOrUpdate(i);

                }
            }
        }

         #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, then the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JGDXSyncForm));
            this.textEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F);
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Size = new System.Drawing.Size(565, 306);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.UseOptimizedRendering = true;
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.textEdit1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 344);
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "经过电信数据同步";
            this.Load += new System.EventHandler(this.JGDXSyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.MemoEdit textEdit1;

        #endregion

    }
}
