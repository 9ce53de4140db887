/*
 * Keeps CheckNCPProductDoc records in a date range in step with a remote platform through
 * PrimarySyncClient. When the form loads, a worker thread gathers keys for every local document
 * and its related models. It asks the service which of them to upload or download, uploads and
 * stores those, then saves the platform's new records for the range. Each progress message is
 * passed to the UI thread through Invoke and appended to the memo. The dates and client must come
 * from the three-argument constructor before Load fires.
 */
using System;
using System.Windows.Forms;
using TelriRa;
using RENNETIA.Common;
using RENNETIA.Public;
using System.Threading;
using System.Collections.Generic;

namespace RENNETIA.Sync.Primary
{
    /// <summary>
    /// 数据同步
    /// </summary>
    public partial class NCPCJSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Combined as "TelriRa.CheckNCPProductDetail, Model" to look up one detail row per
        /// non-root model by its DocID.
        /// </summary>
        private const string DetailModelName = "CheckNCPProductDetail";//单据明细模型

        PrimarySyncClient ncpcjSync;//农产品同步类

        /// <summary>
        /// Delegate to SetShowText that the worker thread hands to Invoke so the memo is only
        /// touched on the UI thread.
        /// </summary>
        SetShowInfo ss;

        DateTime DateStart, DateEnd;//数据同步时间

        public NCPCJSyncForm()//单独点击数据同步时调用
        {
            this.ss = SetShowText;
            InitializeComponent();
        }

        /// <summary>
        /// 数据同步窗体构造
        /// </summary>
        /// <param name="data1">开始日期</param>
        /// <param name="data2">结束日期</param>
        /// <param name="ip">服务地址</param>
        public NCPCJSyncForm(DateTime data1, DateTime data2, string ip)//同步初始化时调用
        {
            this.DateStart = data1;
            this.DateEnd = data2;
            ncpcjSync
                = new PrimarySyncClient(SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber, ip);
            // SetShowText is bound in both constructors; with the parameterless constructor
            // ncpcjSync and the dates stay unset and the sync cannot run.
            this.ss = SetShowText;
            InitializeComponent();
        }

        //显示进度
        private void SetShowText(string Key)
        {
            // Runs on the UI thread only, through SetShowInfo; each message becomes its own line.
            this.memoEdit1.Text = this.memoEdit1.Text + Key + "\r\n";
        }

        //显示进度
        private void SetShowInfo(string Key)
        {
           try
           {
               // Invoke blocks the worker until the text is appended. InvalidOperationException,
               // such as when the window handle no longer exists after closing, is swallowed so
               // the worker keeps going without output.
               this.Invoke(ss, new object[] { Key });
           }
           catch (InvalidOperationException)
           {
           }
        }

        #region 数据同步的方法

        /// <summary>
        /// 窗体加载时启动同步线程
        /// </summary>
        private void NCPCJSync_Load(object sender, EventArgs e)
        {
            // The sync runs off the UI thread so the form can repaint while it waits on the
            // network and database. The thread is not marked background, so the process waits for
            // it.
            Thread threadUpdate = new Thread(new ThreadStart(AsynUpdateData));
            threadUpdate.Start();
        }

        private void AsynUpdateData()
        {
            try
            {
                this.SyncData(DateStart.ToString(), DateEnd.ToString());
                SetShowInfo("数据同步完成！");
            }
            catch (Exception ex)
            {
                // Only this exact message is shown as is; any other exception, including a local
                // database error, is reported as a network error.
                if (ex.Message == "没有找到流程定义")
                {
                    SetShowInfo(ex.Message);
                }
                else
                {
                    SetShowInfo("网络连接错误！请检查网络连接");
                }
            }
        }

        #region 数据同步

        public void SyncData(string d1, string d2)//根据具体情况，改变同步程序名称
        {
            #region 收集本地数据

            List<string> ListUpdate = new List<string>();//本地需要与平台比对的数据
            List<string> ListIsSendOtherDw = new List<string>();//需要上传至平台的数据集合
            List<string> ListNotIsSendOtherDw = new List<string>();//需要从平台下载的数据集合
            List<object> listObj = new List<object>();
            string docID = "";//单据ID
            string strdate = "";//时间
            // These documents drive both the local key list and, later, the list of IDs sent when
            // asking for new data.
            IList<CheckNCPProductDoc> allNCPCJDocs = NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(d1, d2);
            SetShowInfo("正在检查本地数据……");
            foreach (CheckNCPProductDoc document in allNCPCJDocs)
            {
                foreach (String models in ModelEnum.NCPCJModels)
                {
                    object ModelDoc = null;
                    // The root model is the document itself; every other model in
                    // ModelEnum.NCPCJModels is loaded by the document's ID.
                    if (models == "CheckNCPProductDoc")
                    {
                        ModelDoc = document;
                    }
                    else
                    {
                        ModelDoc = NHDBHelper.GetObjectByDocID("TelriRa." + models + ", Model", document.ID);
                    }
                    if (ModelDoc == null) continue;
                    // Each model type must expose ID and DJDate properties; a null DJDate makes
                    // ToString throw and ends the sync in the catch.
                    docID = ModelDoc.GetType().GetProperty("ID").GetValue(ModelDoc, null) as string;
                    strdate = ModelDoc.GetType().GetProperty("DJDate").GetValue(ModelDoc, null).ToString();
                    // Key format is model|ID|date, for example "CheckNCPProductDoc|A1|" followed
                    // by the date text.
                    ListUpdate.Add(models + "|" + docID + "|" + strdate);
                    // Detail rows are gathered only for the non-root models, found by that model's
                    // ID as DocID.
                    if (models == "CheckNCPProductDoc") continue;

                    object DetailDoc = NHDBHelper.GetObjectByPropertyName("DocID", docID, "TelriRa." + DetailModelName + ", Model");
                    if (DetailDoc == null) continue;
                    docID = DetailDoc.GetType().GetProperty("ID").GetValue(DetailDoc, null) as string;
                    strdate = DetailDoc.GetType().GetProperty("DJDate").GetValue(DetailDoc, null).ToString();
                    ListUpdate.Add(DetailModelName + "|" + docID + "|" + strdate);
                }
            }

            #endregion

            //服务端检查本地已有数据
            if (ListUpdate.Count > 0)
            {
                //将已有的数据和服务端已经存在的数据对比
                ListUpdate = ncpcjSync.CheckUpdate(ListUpdate);
            }
            // The service's answers carry a fourth status field; entries without exactly four
            // fields are skipped.
            foreach (string s in ListUpdate)
            {
                string[] DocCheck = s.Split('|');
                if (DocCheck.Length != 4) continue;
                // "0" means upload and "1" means download; any other status is ignored. The status
                // is removed again so the downstream lists hold three fields.
                if (DocCheck[3] == "0")//服务端没有该数据，需要上传
                {
                    ListIsSendOtherDw.Add(DocCheck[0] + "|" + DocCheck[1] + "|" + DocCheck[2]);
                }
                if (DocCheck[3] == "1")//服务端数据较新，需要下载
                {
                    ListNotIsSendOtherDw.Add(DocCheck[0] + "|" + DocCheck[1] + "|" + DocCheck[2]);
                }
            }
            SetShowInfo("开始将数据上传至平台……");

            #region 上传数据

            // Each upload key is turned back into an object by model name and ID; rows deleted
            // locally in the meantime are skipped.
            foreach (string d in ListIsSendOtherDw)
            {
                string[] docListIsSendOtherDw = d.Split('|');
                if (docListIsSendOtherDw.Length != 3) continue;

                object Doc = null;
                if (docListIsSendOtherDw[0] == "CheckNCPProductDoc")
                {
                    Doc = NHDBHelper.FindById<CheckNCPProductDoc>(docListIsSendOtherDw[1]);
                }
                else
                {
                    Doc = NHDBHelper.GetObjectByPropertyName("ID", docListIsSendOtherDw[1], "TelriRa." + docListIsSendOtherDw[0] + ", Model");
                }
                if (Doc == null)
                    continue;
                listObj.Add(Doc);
            }
            // All uploads go in one call, which is made even when the list is empty.
            ncpcjSync.SaveOrUpdateObject(listObj);
            SetShowInfo("数据上传完成，开始下载平台更新数据……");

            #endregion

            #region 下载更新数据

            listObj = ncpcjSync.GetUpdatedData(ListNotIsSendOtherDw);
            foreach (object models in listObj)
            {
                // Downloaded objects are saved locally, inserting or overwriting by their own IDs.
                NHDBHelper.SaveOrUpdate(models);
            }
            SetShowInfo("更新数据下载完成，开始下载平台新增数据……");
            // The list is reused here to hold bare document IDs, not model|ID|date keys.
            ListUpdate.Clear();

            #endregion

            #region 下载新增数据

            foreach (CheckNCPProductDoc document in allNCPCJDocs)
            {
                // Only root document IDs are sent with the date range for the platform's new-data
                // query.
                ListUpdate.Add(document.ID);
            }
            listObj = ncpcjSync.GetNewData(d1, d2, ListUpdate);
            if (listObj != null && listObj.Count > 0)
            {
                foreach (object models in listObj)
                {
                    NHDBHelper.SaveOrUpdate(models);
                }
            }

            #endregion
        }
        #endregion
        #endregion

        #region 释放资源

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }

}
