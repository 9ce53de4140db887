/*
 * Pulls the current unit's record, its users and its check objects from remote service proxies
 * into the local database, then runs a fixed list of follow-up statements keyed by the unit ID.
 * Loading the window starts SyncData on a separate thread. Every progress line, the final prompt
 * and the close reach the form through Invoke on the three delegate fields. On success the worker
 * shows a completion prompt and then closes the window. When no unit is returned, or on any
 * failure, it only writes a line to the text box and leaves the window open.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Public;
using RENNETIA.SyncNet.SV;
using TelriRa;

namespace WorkSync.SyncNet
{
    public partial class DWXXSyncForm : XtraForm
    {

        #region 成员变量

        /// <summary>
        /// Set in the constructor to SetShowInfo2, which appends a line to the text box;
        /// SetShowInfo4 invokes it.
        /// </summary>
        private SetShowInfo setShowInfo1;

        /// <summary>
        /// Set to the static SetShowInfo1, which shows a message prompt; SetShowInfo5 invokes it.
        /// </summary>
        private SetShowInfo setshowinfo2;


        /// <summary>
        /// Set to CloseWindow; SetShowInfo3 invokes it.
        /// </summary>
        private SetShowInfo setshowinfo3;

        /// <summary>
        /// 同步单位信息后执行的语句，{0} 为单位ID
        /// </summary>
        private static readonly string[] SyncStatements =
        {
            "SYNC_STATEMENT_01 {0}",
            "SYNC_STATEMENT_02 {0}",
            "SYNC_STATEMENT_03 {0}",
            "SYNC_STATEMENT_04 {0}",
            "SYNC_STATEMENT_05 {0}",
            "SYNC_STATEMENT_06 {0}",
            "SYNC_STATEMENT_07 {0}",
            "SYNC_STATEMENT_08 {0}",
            "SYNC_STATEMENT_09 {0}",
            "SYNC_STATEMENT_10 {0}",
            "SYNC_STATEMENT_11 {0}",
            "SYNC_STATEMENT_12 {0}",
            "SYNC_STATEMENT_13 {0}",
            "SYNC_STATEMENT_14 {0}",
            "SYNC_STATEMENT_15 {0}",
            "SYNC_STATEMENT_16 {0}",
            "SYNC_STATEMENT_17 {0}",
            "SYNC_STATEMENT_18 {0}",
            "SYNC_STATEMENT_19 {0}",
            "SYNC_STATEMENT_20 {0}",
            "SYNC_STATEMENT_21 {0}",
            "SYNC_STATEMENT_22 {0}",
            "SYNC_STATEMENT_23 {0}",
            "SYNC_STATEMENT_24 {0}",
            "SYNC_STATEMENT_25 {0}",
            "SYNC_STATEMENT_26 {0}",
            "SYNC_STATEMENT_27 {0}",
            "SYNC_STATEMENT_28 {0}",
            "SYNC_STATEMENT_29 {0}",
            "SYNC_STATEMENT_30 {0}",
            "SYNC_STATEMENT_31 {0}"
        };


        #endregion


        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DWXXSyncForm()
        {
            InitializeComponent();
            // The numbers in the delegate names do not match the methods they hold; the Invoke
            // wrappers below depend on this exact pairing.
            setShowInfo1 = SetShowInfo2;
            setshowinfo2 = SetShowInfo1;
            setshowinfo3 = CloseWindow;
        }

        #endregion

        
        #region 成员方法

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="info">输出信息</param>
        private void CloseWindow(string info)
        {
            // The info argument is ignored; it is there only so the method fits the SetShowInfo
            // delegate.
            Close();
        }

        /// <summary>
        /// 追加输出信息
        /// </summary>
        /// <param name="info">输出信息</param>
        private void SetShowInfo2(string info)
        {
            // Touches the text box directly, so it must run on the UI thread; the worker thread
            // reaches it through SetShowInfo4.
            rtbxInfo.AppendText(info + Environment.NewLine);
        }

        /// <summary>
        /// 在界面线程中关闭窗口
        /// </summary>
        /// <param name="info">输出信息</param>
        private void SetShowInfo3(string info)
        {
            // Invoke blocks the worker until Close has run on the UI thread.
            Invoke(setshowinfo3, new object[] { info });
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="info">输出信息</param>
        private static void SetShowInfo1(string info)
        {
            RENNETIA.Common.PublicObj.ShowMsg(info);
        }

        /// <summary>
        /// 追加输出信息
        /// </summary>
        /// <param name="info">输出信息</param>
        private void SetShowInfo4(string info)
        {
            // Marshals to the UI thread and waits, so log lines appear in the order SyncData
            // writes them.
            rtbxInfo.Invoke(setShowInfo1, new object[] { info });
        }

        /// <summary>
        /// 在界面线程中显示提示信息
        /// </summary>
        /// <param name="info">输出信息</param>
        private void SetShowInfo5(string info)
        {
            // The worker thread waits here until ShowMsg returns on the UI thread.
            Invoke(setshowinfo2, new object[] { info });
        }

        private void SyncBtnClick(object sender, EventArgs e)
        {
             // Wired to the form's Load event, not to a button. A new Thread is a foreground
             // thread by default, so the process stays alive until SyncData finishes.
             Thread threadSync = new Thread(SyncData);
             threadSync.Start();
        }

        /// <summary>
        /// 信息同步
        /// </summary>
        public void SyncData()
        {
            try
            {
                DWXXSVProxy dwBll = new DWXXSVProxy();
                SetShowInfo4("开始同步单位信息>>>>>>>>>>>");
                DwInfo bllDwxx = dwBll.GetDWXX(RENNETIA.Common.ClientManager.ServiceNumber);
                // Nothing else is synced without a unit, since the later statements need its ID.
                if (bllDwxx == null)
                {
                    SetShowInfo4("未同步到单位信息!");
                    return;
                }
                NHDBHelper.SaveOrUpdate(bllDwxx); //保存信息到本地库
                SetShowInfo4(bllDwxx.DWMC + "同步单位信息：");
                SysPublicObj.DWInfo = bllDwxx;    //保存信息到公共变量区
                // For unit ID 5 this runs EXEC sp_MySetting 'S_5', 'DWID', 5. The ID is placed
                // into the SQL text directly.
                NHDBHelper.ExecuteNonQuery(string.Format("EXEC sp_MySetting 'S_{0}', 'DWID', {0}", bllDwxx.ID)); //记录当前单位信息
                int pageindex = 1;

                //同步用户信息

                UserSVProxy userBll = new UserSVProxy();
                SetShowInfo4("开始同步用户信息..............");
                // Pages are numbered from 1 and fetched until the service returns null or an empty
                // list. A fresh token is requested for every page.
                IList<User> lstUser = userBll.GetUser(pageindex, SyncPublic.GetAccessToken());
                while (lstUser!= null && lstUser.Count>0)
                {
                    foreach (User t in lstUser)
                    {
                        NHDBHelper.SaveOrUpdate(t);
                        SetShowInfo4("用户同步:" + t.UserName + ">>>>成功！");
                        
                    }
                    pageindex++;
                    lstUser = userBll.GetUser(pageindex, SyncPublic.GetAccessToken());
                    
                }


                //同步考核对象信息
                pageindex = 1;
                CheckObjectSVProxy cobllSVProxy = new CheckObjectSVProxy();
                SetShowInfo4("开始同步考核对象信息..............");
                // Same paging as the users, but no line is logged per record.
                IList<CheckObject> lstCobll = cobllSVProxy.GetCheckObjects(pageindex, SyncPublic.GetAccessToken());
                while (lstCobll != null && lstCobll.Count > 0)
                {
                    foreach (CheckObject t in lstCobll)
                    {
                        NHDBHelper.SaveOrUpdate(t);

                    }
                    pageindex++;
                    lstCobll = cobllSVProxy.GetCheckObjects(pageindex, SyncPublic.GetAccessToken());

                }


                // Runs in array order, each statement with {0} replaced by the unit ID, only after
                // both lists are stored.
                foreach (string sql in SyncStatements)
                {
                    NHDBHelper.ExecuteNonQuery(string.Format(sql, bllDwxx.ID));
                }



                SetShowInfo4("完成同步>>>>>>>>>>>");

                // The prompt is raised on the UI thread before the window closes.
                SetShowInfo5("同步完成！");
                // Passes empty text because CloseWindow ignores its argument.
                SetShowInfo3(string.Empty);
            }
            catch (Exception)
            {
                
                // The caught exception is discarded and the window stays open. Invoke throws
                // InvalidOperationException when the form's handle no longer exists, for example
                // after the user closed the window mid-sync; that case is swallowed here.
                try
                {
                    SetShowInfo4("同步操作失败！");
                }
                catch (InvalidOperationException)
                {
                }
            }
         
        }

        #endregion

        #region 窗口事件处理
     

        private void DWXXSyncFormFormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion

    }
}
