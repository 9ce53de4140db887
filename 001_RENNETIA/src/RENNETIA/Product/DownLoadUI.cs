/*
 * Shows a progress bar and status label while one update file is downloaded and then applied; the
 * type number given at construction picks the source URL and how the file is applied. Loading the
 * control starts a worker thread that begins an asynchronous WebClient download into the
 * application folder. The completion handler moves the file into a DownLoad subfolder and raises
 * DownloadCompletedEvent with a success flag. UpdateData, called separately, reads that file and
 * does one of three things: runs its SQL script through CeBatchExecute, copies two tables from a
 * downloaded SQL CE database, or unzips it. It then records the new version through ClientManager.
 * Label and bar changes go through Invoke because the download events and the script loop may run
 * off the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using TelriRa;
using System.Threading;
using RENNETIA.Common;
using RENNETIA.Common.SqlScript;
using RENNETIA.Public;
using ICSharpCode.SharpZipLib.Zip;

using System.IO;


namespace RENNETIA.Product
{
    /// <summary>
    /// Each instance handles the single file named at construction, and the counter fields below
    /// carry progress state between CeBatchExecute and ExecSucces.
    /// </summary>
    public class DownLoadUI : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// 更新完成的消息事件
        /// </summary>
        public event DownloadCompletedEventHandler DownloadCompletedEvent;
        /// <summary>
        /// 正在下载的版本
        /// </summary>
        public string downloadFileName;

        //多线程下跟新界面
        private delegate void StatusTextHandler(string value);
        /// <summary>
        /// Bound to UpLable in both constructors and passed to Invoke so label text is always set
        /// on the UI thread.
        /// </summary>
        StatusTextHandler upDateEventHandler;
        //更新进度条
        private delegate void ProgressHandler(int value);
        /// <summary>
        /// Bound to UpdateProgress and used the same way for the bar position.
        /// </summary>
        ProgressHandler updateProgressEventHandler;

        /// <summary>
        /// Signature of DownloadCompletedEvent; the args carry the file name and whether the
        /// download succeeded.
        /// </summary>
        public delegate void DownloadCompletedEventHandler(object sender, DownloadCompletedEventArgs e);


        /// <summary>
        /// 更新类型 0 代表生产数据库跟新软件 1 代表法律法规数据库更新 2法律法规文件更新 3卫生数据库更新
        /// </summary>
        int type;

        /// <summary>
        /// SQL语句总数
        /// </summary>
        int sumCount;

        /// <summary>
        /// 执行成功的SQL语句计数，达到count后进度条加1
        /// </summary>
        int succesCount;

        /// <summary>
        /// 每次更新进度条的间隔量，总数大于100时为sumCount/100，否则为1
        /// </summary>
        int count;

        /// <summary>
        /// 进度条的值
        /// </summary>
        int proValue;

        /// <summary>
        /// 是否成功
        /// </summary>
        static bool isSucces;

        /// <summary>
        /// 是否正在更新数据库
        /// </summary>
        static bool isUpdateing;

        /// <summary>
        /// 版本号
        /// </summary>
        private string version = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl lable;

        /// <summary>
        /// Leaves the version field at its initial value, while types 1 and 2 save that field after
        /// applying their file; the three-argument overload is the one that sets it.
        /// </summary>
        public DownLoadUI(string fileName, int type)
        {
            InitializeComponent();

            this.downloadFileName = fileName;
            this.type = type;
            // Both delegates must exist before Load starts the thread, since every Invoke call in
            // this class passes one of them.
            updateProgressEventHandler = new ProgressHandler(UpdateProgress);
            upDateEventHandler = new StatusTextHandler(UpLable);
        }

        public DownLoadUI(string fileName, int type, string version)
        {
            InitializeComponent();

            this.downloadFileName = fileName;
            this.type = type;
            // UpdateData stores this as the new version for types 1 and 2 once their file is
            // applied.
            this.version = version;
            updateProgressEventHandler = new ProgressHandler(UpdateProgress);
            upDateEventHandler = new StatusTextHandler(UpLable);
        }



        /// <summary>
        /// 画面初始化
        /// </summary>
        private void DownLoadUI_Load(object sender, EventArgs e)
        {
            // Shows the bare file name until DownloadFileThread replaces it with the downloading
            // message.
            this.lable.Text = downloadFileName;
            // Load runs after the window handle exists, which the Invoke calls on this thread
            // need, so the download starts as soon as the control is first loaded.
            Thread downloadThread = new Thread(new ThreadStart(DownloadFileThread));
            downloadThread.Start();
        }

        /// <summary>
        /// 更新lable.text
        /// </summary>
        /// <param name="value"></param>
        private void UpLable(string value)
        {
            this.lable.Text = value;
        }

        /// <summary>
        /// 下载文件的线程
        /// </summary>
        private void DownloadFileThread()
        {
            // DownloadFileAsync returns at once; the registered handlers keep receiving progress
            // and completion after this thread method has ended.
            WebClient wc = new WebClient();
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
            string filename = "";
            string downloadUrl = null;
            // Type 0 appends .zip and puts the file under a folder named by SoftType; types 1 to 3
            // use the name as given under their own base URL. For any other type downloadUrl stays
            // null and new Uri throws on this thread.
            if (type == 0)//更新dwws.dll数据库
            {
                filename = downloadFileName + ".zip";
                downloadUrl = ClientManager.UpdateDataUrl + ClientManager.SoftType + "/" + filename;
            }
            else if (type == 1)//更新法律法规数据库
            {
                filename = downloadFileName;
                downloadUrl = ClientManager.UpdateFLFGYJFileUrl + downloadFileName;
            }
            else if (type == 2)//更新法律法规文件
            {
                filename = downloadFileName;
                downloadUrl = ClientManager.UpdateFLFGYWFileUrl + downloadFileName;
            }
            else if (type == 3)//更新卫生数据库
            {
                filename = downloadFileName;
                downloadUrl = ClientManager.UpdateWSUrl +  downloadFileName;
            }
            // The file lands in the application folder first; the name passed as user state comes
            // back as e.UserState so the completion handler can find it.
            wc.DownloadFileAsync(new Uri(downloadUrl), Application.StartupPath + "/" + filename, filename);

            this.Invoke(upDateEventHandler, new object[] { "正在下载..." + downloadFileName });
        }

        /// <summary>
        ///此事件在数据当被下载到指定大小后触发 表示正在下载
        ///此事件处理下载进程显示情况，进度条 当前下载情况，文件大小
        /// </summary>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)//显示下载进度
        {
            // ProgressPercentage uses the same 0 to 100 scale that ExecSucces later caps at.
            this.Invoke(updateProgressEventHandler, new object[] { e.ProgressPercentage });
        }

        /// <summary>
        /// 表示文件下载完成
        /// 将下载的文件移动到下载目录并通知下载结果
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)//文件下载完成后下面执行操作
        {
            // On failure the partial file in the application folder is removed and subscribers get
            // a false flag; nothing reaches DownLoad.
            if (e.Error != null)//表示 下载失败 有可能使网络连接失去
            {
                string failedPath = Application.StartupPath + "/" + (e.UserState as string);
                if (File.Exists(failedPath))
                {
                    File.Delete(failedPath);
                }
                this.Invoke(upDateEventHandler, new object[] { "下载取消" });
                if (DownloadCompletedEvent != null)
                {
                    // Raised directly on the thread running this handler, not through Invoke, so
                    // subscribers that touch controls must marshal themselves.
                    DownloadCompletedEvent(this, new DownloadCompletedEventArgs(downloadFileName, false));
                }
                return;
            }
            else
            {
                this.Invoke(upDateEventHandler, new object[] { downloadFileName + "下载完成" });
                string userstate = e.UserState as string;
                string path = Application.StartupPath + "/" + userstate;
                string downloadDir = Application.StartupPath + "/DownLoad";
                string destpath = downloadDir + "/" + userstate;

                // UpdateData reads from this DownLoad folder, so it finds the file only after this
                // branch has run.
                if (!Directory.Exists(downloadDir))
                {
                    Directory.CreateDirectory(downloadDir);
                }

                // File.Move throws when the destination exists, so an earlier copy with the same
                // name is removed first.
                if (File.Exists(destpath))
                {
                    File.Delete(destpath);
                }

                File.Move(path, destpath);
                File.Delete(path);

                if (DownloadCompletedEvent != null)
                {
                    DownloadCompletedEvent(this, new DownloadCompletedEventArgs(downloadFileName, true));
                }
            }
        }

        /// <summary>
        /// 根据更新类型更新数据库或文件
        /// </summary>
        public void UpdateData()
        {
            // Runs on whatever thread calls it. Every status update goes through Invoke, so the
            // control's handle must exist. Any exception clears isUpdateing and reaches the
            // caller.
            try
            {
                this.Invoke(upDateEventHandler, new object[] { "正在更新" + downloadFileName });
                string path = "";
                if (type == 0)//通过解压以后再更新数据库
                {
                    path = Application.StartupPath + "/DownLoad/" + downloadFileName + ".zip";
                    // For type 0 the returned string is split on a comma into a target name and a
                    // version, so a value without a comma makes strs[1] throw.
                    string sqlStr = ClientManager.CheckUpdataFileVersion(path);//检验数据库是否更新成功
                    string[] strs = sqlStr.Split(',');
                    //检验版本
                    if (new Version(strs[1]) <= new Version(ClientManager.localDbVersion))
                    {
                        // An equal or older package is not applied. Returning here skips the
                        // version save and the file deletion below, so the zip stays in DownLoad
                        // and isUpdateing keeps its previous value.
                        this.Invoke(upDateEventHandler, new object[] { "数据库未更新" });
                        return;
                    }
                    isUpdateing = true;
                    // The first part names the target database: Serviettes runs the script on
                    // DBHelper's connection and records the local version, and Serviettes_WS runs
                    // it on NHDBHelper's and records the WS version. Any other name applies
                    // nothing yet still reports completion below.
                    if (strs[0] == "Serviettes")
                    {
                        CeBatchExecute(ClientManager.GetUpdateScript(path), DBHelper.connectionString);
                        // The version is saved only after CeBatchExecute returns, so a failed
                        // script leaves the stored version unchanged.
                        ClientManager.newDbVersion = strs[1];
                        ClientManager.SaveDbVersion();
                    }
                    if (strs[0] == "Serviettes_WS")
                    {
                        CeBatchExecute(ClientManager.GetUpdateScript(path), NHDBHelper.connectionString);
                        ClientManager.SaveWSDBVersion(strs[1]);
                    }


                }
                else if (type == 1)//更新法律法规数据库
                {
                    path = Application.StartupPath + "/DownLoad/" + downloadFileName;
                    isUpdateing = true;
                    
                    if (File.Exists(path) && File.Exists(path))//存在则执行
                    {
                        // The downloaded file is itself a SQL CE database. Fill opens and closes
                        // the connection on its own, so there is no Open call.
                        SqlCeConnection conn_FLFGY = new SqlCeConnection("Data Source = " + path + ";Persist Security Info=False");
                        try
                        {
                            SqlCeCommand comm_FLFGY = (SqlCeCommand)conn_FLFGY.CreateCommand();
                            comm_FLFGY.CommandText = "SELECT * FROM FLFGY";
                            SqlCeDataAdapter dap_FLFGY = new SqlCeDataAdapter(comm_FLFGY);
                            DataTable dtFLFGY = new DataTable();
                            dap_FLFGY.Fill(dtFLFGY);
                            DataTable dtTreeInfo = new DataTable();
                            comm_FLFGY.CommandText = "SELECT * FROM FLFGY_TreeInfo";
                            // The same command object is reused with new text to read the second
                            // table.
                            dap_FLFGY.SelectCommand = comm_FLFGY;
                            dap_FLFGY.Fill(dtTreeInfo);
                            // Both downloaded tables are read before the local ones are emptied.
                            NHDBHelper.ExecuteNonQuery("TRUNCATE TABLE FLFGY");
                            NHDBHelper.ExecuteNonQuery("TRUNCATE TABLE FLFGY_TreeInfo");
                            UpdateWSDB.InsertDataTable(dtFLFGY, "FLFGY");
                            UpdateWSDB.InsertDataTable(dtTreeInfo, "FLFGY_TreeInfo");
                        }
                        finally
                        {
                            if (conn_FLFGY != null)
                            {
                                conn_FLFGY.Dispose();
                            }
                        }
                        
                        // Reached only when the file existed and the copy threw nothing, so the
                        // stored version follows a completed copy.
                        ClientManager.SaveFLFGYJVersion(version);
                        ClientManager.FLFGYJVersion = version;
                    }
                    
                }
                else if (type == 2)//法律法规文件
                {
                    path = Application.StartupPath + "/DownLoad/" + downloadFileName;
                    isUpdateing = true;

                    if (File.Exists(path))//存在则执行
                    {
                        //解压文件
                        FastZip zip = new FastZip();
                        // Extracts the archive's contents into the application folder itself, then
                        // removes the zip before recording the version.
                        zip.ExtractZip(path, Application.StartupPath, "");
                        File.Delete(path);
                        ClientManager.SaveFLFGYWVersion(version);
                        ClientManager.FLFGYWVersion = version;
                    }
                }
                else if (type == 3)//卫生数据库
                {
                    path = Application.StartupPath + "/DownLoad/" + downloadFileName;
                    isUpdateing = true;
                    if (File.Exists(path))//存在则执行
                    {
                        // Unlike type 0, the whole returned string is the version and is compared
                        // with WSDBVersion; an equal or older one returns early just as in type 0.
                        string sqlStr = ClientManager.CheckUpdataFileVersion(path);//检验数据库是否更新成功
                        //检验版本
                        if (new Version(sqlStr) <= new Version(ClientManager.WSDBVersion))
                        {
                            this.Invoke(upDateEventHandler, new object[] { "数据库未更新" });
                            return;
                        }
                        
                        CeBatchExecute(ClientManager.GetUpdateScript(path), NHDBHelper.connectionString);
                        ClientManager.SaveWSDBVersion(sqlStr);
                    }
                }
                // Reached for every type that did not return early, including when the expected
                // file was missing.
                isUpdateing = false;
                this.Invoke(upDateEventHandler, new object[] { downloadFileName + "更新完成" });
                // Type 2 has already deleted its zip, so this check finds nothing for that type.
                if (File.Exists(path))//删除临时文件
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                // Cleared because the flag is static and shared by all instances, so a failed run
                // must not leave it set.
                isUpdateing = false;
                throw ex;
            }
        }

        /// <summary>
        /// 执行脚本文件中所有的Sql语句，Sql语句直接以在脚本中确定，是否需要拆分最后执行
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="connectionString"></param>
        public void CeBatchExecute(string sql, string connectionString)
        {
            StringReader sr = null;
            SqlCeConnection conn = null;
            try
            {
                // A null or empty script counts as an error rather than a no-op; the outer catch
                // resets isUpdateing and rethrows.
                if (sql == null || sql.Length == 0) throw new Exception("数据为空！");
                sr = new StringReader(sql);
                CeScript ceScript = new CeScript(sr);
                ceScript.Parse();
                sr.Close();
                // The loop below starts at index 1, so entry 0 of the parsed results is never
                // executed and is left out of the count.
                sumCount = ceScript.Results.Count - 1;

                // count is how many statements make up one step of the bar. Example: 250
                // statements give count 2, so the bar advances every second success; 50 statements
                // give count 1, one step per statement.
                if (sumCount > 100)
                {
                    count = sumCount / 100;
                }
                else
                {
                    count = 1;
                }

                conn = new SqlCeConnection(connectionString);
                SqlCeCommand com = (SqlCeCommand)conn.CreateCommand();
                conn.Open();
                // All statements share one transaction, so any failing statement rolls back every
                // earlier one in this script before the error is rethrown.
                SqlCeTransaction sqlce_trans = (SqlCeTransaction)conn.BeginTransaction();
                try
                {
                    for (int i = 1; i < ceScript.Results.Count; i++)
                    {
                        com.Transaction = sqlce_trans;
                        com.CommandText = ceScript.Results[i];
                        com.ExecuteNonQuery();
                        ExecSucces();
                    }
                    sqlce_trans.Commit();
                }
                catch (Exception err)
                {
                    sqlce_trans.Rollback();
                    throw err;
                }
                finally
                {
                    if (sqlce_trans != null)
                    {
                        sqlce_trans.Dispose();
                    }
                }

                conn.Close();
                return;
            }
            catch (Exception e)
            {
                isUpdateing = false;
                throw e;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// 执行一条成功的Sql语句后计数并更新进度条
        /// </summary>
        private void ExecSucces()
        {
            // sumCount counts down the statements still to run, and the last one sets the bar
            // straight to 100 wherever proValue stood. Example: with 50 statements, the first 49
            // raise proValue to 49 and the 50th jumps to 100.
            sumCount--;
            if (sumCount <= 0)
            {
                proValue = 100;
                this.Invoke(updateProgressEventHandler, new object[] { proValue });
                return;
            }

            // proValue is only capped, never zeroed, within this class; the cap keeps Position no
            // higher than 100.
            succesCount++;
            if (succesCount >= count)
            {
                succesCount = 0;
                proValue++;
                if (proValue > 100)
                {
                    proValue = 100;
                }
                this.Invoke(updateProgressEventHandler, new object[] { proValue });
            }

        }

        /// <summary>
        /// 更新进度条的值
        /// </summary>
        /// <param name="value"></param>
        private void UpdateProgress(int value)
        {
            // Called only through Invoke, so Position is set on the UI thread.
            this.progressBarControl1.Position = value;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the bar above the label and wires the Load handler that starts the download.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lable = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(3, 3);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(463, 21);
            this.progressBarControl1.TabIndex = 0;
            // 
            // lable
            // 
            this.lable.Location = new System.Drawing.Point(3, 31);
            this.lable.Name = "lable";
            this.lable.Size = new System.Drawing.Size(7, 14);
            this.lable.TabIndex = 1;
            this.lable.Text = "";
            // 
            // DownLoadUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lable);
            this.Controls.Add(this.progressBarControl1);
            this.Name = "DownLoadUI";
            this.Size = new System.Drawing.Size(470, 55);
            this.Load += new System.EventHandler(this.DownLoadUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
