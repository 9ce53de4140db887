/*
 * Downloads an update package on a background thread and closes the processes named prName at the
 * same time. When the download completes, the package is extracted into the "update" folder beside
 * the executable. Local files and folders that would be overwritten are backed up into "temp", and
 * then the whole update tree is copied over the application folder. Progress and status reach the
 * labels through two delegates run with Invoke, because the WebClient callbacks do not arrive on
 * the form's thread. _isUpdating is shared by the completion handler and FormClosing, so the
 * window cannot close while files are being replaced.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;

namespace AutoUpdate
{
    public partial class MainForm : Form
    {
        private delegate void ProgressHandler(int value);    //设置进度条委托  
        private delegate void StatusHandler(string value);    //设置文件名委托  

        string _url;            //下载地址  
        string _saveFile;       //保存文件名  

        string prName;
        bool _isUpdating;       //是否正在更新
        /// <summary>  
        /// 构造  
        /// </summary>  
        /// <param name="file">输出文件名</param>  
        /// <param name="url">下载地址</param>  
        /// <param name="pName">需要关闭的进程名</param>  
        /// <param name="title">窗口标题</param>  
        public MainForm(String file, string url, string pName, string title)
        {
            InitializeComponent();

            setProgressHandle = new ProgressHandler(SetProcessValue);    //初始化委托  
            setFileNameHandle = new StatusHandler(SetFileNameValue);

            _url = url;
            _saveFile = file;
            prName = pName;
            this.Text = title;

            // The update folder is emptied on every start, so extraction only sees this package's
            // contents; temp is kept and is only created if it is missing.
            if(Directory.Exists(Path.Combine(Application.StartupPath, "update"))) {
                Directory.Delete(Path.Combine(Application.StartupPath, "update"), true);
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "update"));
            } else {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "update"));
            }
            if(!Directory.Exists(Path.Combine(Application.StartupPath, "temp"))) {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
            }
        }

        //窗体加载  
        private void MainForm_Load(object sender, EventArgs e)
        {
            //正在进行下载的线程  
            Thread thread = new Thread(new ThreadStart(DownloadFile));
            thread.Start();

            // This runs after the download thread has started, so the download and the shutdown of
            // the prName processes overlap. A process that does not accept the close request,
            // where CloseMainWindow returns false, is killed.
            Process[] myProc = Process.GetProcessesByName(prName);

            foreach (Process thisproc in myProc)
            {
                if (!thisproc.CloseMainWindow())
                    thisproc.Kill();
            }
        }

        //设置进度条的值的方法  
        private ProgressHandler setProgressHandle;
        //设置文件名的值的方法  
        private StatusHandler setFileNameHandle;

        //下载文件  
        private void DownloadFile()
        {
            WebClient client = new WebClient();
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(Client_DownloadFileCompleted);
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Client_DownloadProgressChanged);
            // For example, _url "base/" and file "pkg.zip" give "base/appVersion-pkg.zip". The
            // file is saved relative to the working directory, and the third argument comes back
            // as UserState in the completed handler.
            string url = _url + "appVersion-" + _saveFile;
            client.DownloadFileAsync(new Uri(url), _saveFile, _saveFile);
            client.Dispose();
        }

        void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Invoke blocks this callback until the form's thread has shown the 0–100 percentage.
            this.Invoke(setProgressHandle, new object[] { e.ProgressPercentage });
        }

        //下载完成  
        void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Holds the names of the top-level files moved into temp, so the catch block moves
            // back exactly those files.
            List<string> movedFiles = new List<string>();
            try
            {
                if (e.Error == null)
                {
                    // This is set before any local file is touched, so FormClosing refuses to
                    // close during the copy.
                    _isUpdating = true;
                    string _saveFilePath = e.UserState as string;  //取出下载文件名  
                    _saveFilePath = Application.StartupPath + "/" + _saveFilePath;
                    this.Invoke(setFileNameHandle, new object[] { "正在更新资源文件" });

                    string updatePath = Application.StartupPath + "/update";
                    // If the package file is absent, extraction is skipped and the later steps
                    // work on an empty update folder.
                    if (File.Exists(_saveFilePath))
                    {
                        FastZip zipClass = new FastZip();
                        //解压升级文件到更新目录
                        zipClass.ExtractZip(_saveFilePath, updatePath, "");
                    }

                    //1 把将被覆盖的本地文件备份到 temp
                    string[] files = Directory.GetFiles(updatePath);
                    // Top-level files are moved rather than copied, so each original is absent
                    // from the application folder until the overwrite step writes the new version.
                    for (int i = 0; i < files.Length; i++)
                    {
                        string temp = files[i];
                        string fileName = Path.GetFileName(temp);
                        if (File.Exists(Application.StartupPath + "/" + fileName))
                        {
                            MoveFileOverwrite(Application.StartupPath + "/" + fileName, Application.StartupPath + "/temp/" + fileName);
                            movedFiles.Add(fileName);
                        }
                    }

                    //把将被覆盖的本地文件夹备份到 temp
                    DirectoryInfo dir = new DirectoryInfo(updatePath);
                    DirectoryInfo[] subDirs = dir.GetDirectories();
                    // Folders are copied into temp, not moved. CopyDirectory does nothing when the
                    // local folder does not exist yet.
                    for (int j = 0; j < subDirs.Length; j++)
                    {
                        string target = Path.Combine(Application.StartupPath + "/temp", subDirs[j].Name);
                        CopyDirectory(Path.Combine(Application.StartupPath, subDirs[j].Name), target, true);
                    }

                    //2 覆盖本地文件
                    CopyDirectory(updatePath, Application.StartupPath, true);

                    // After the overwrite, the extracted tree and the downloaded package are
                    // removed.
                    if (Directory.Exists(Path.Combine(Application.StartupPath, "update")))
                    {
                        Directory.Delete(Path.Combine(Application.StartupPath, "update"), true);
                    }
                    File.Delete(_saveFilePath);

                    _isUpdating = false;
                    this.Invoke(setFileNameHandle, new object[] { "更新完成" });
                    MessageBox.Show("更新完成", "提示");
                    this.Close();         //更新完成 关闭窗口  
                }
                else
                {
                    // Rethrowing sends a failed or cancelled download into the same
                    // restore-and-close path as an error during extraction or copying.
                    throw e.Error;
                }
            }
            catch (Exception)
            {
                // Each restore is tried on its own and its failure is ignored, so one locked file
                // does not stop the rest from being moved back.
                foreach (string name in movedFiles)
                {
                    try
                    {
                        MoveFileOverwrite(Application.StartupPath + "/temp/" + name, Application.StartupPath + "/" + name);
                    }
                    catch (Exception)
                    {
                    }
                }
                // This is cleared before Close, otherwise FormClosing would cancel the close.
                _isUpdating = false;
                MessageBox.Show("请重新启动程序更新", "提示");
                this.Close();
            }
        }

        private void SetProcessValue(int value)
        {
            // The percentage replaces the file-name label text while downloading; for example, 42
            // shows "42%".
            this.labelFileName.Text = value.ToString() + "%";
            progressBar1.Value = value;
        }

        private void SetFileNameValue(string value)
        {
            labelFileName.Text = value;
        }

        /// <summary>
        /// The target is deleted first because File.Move does not overwrite. If the source is
        /// missing, the target is still deleted and nothing is moved.
        /// </summary>
        void MoveFileOverwrite(string source, string target)
        {
            if (File.Exists(target))
                File.Delete(target);
            if (File.Exists(source))
                File.Move(source, target);
        }

        /// <summary>
        /// Copies the files at each level with overwrite. When recursive is set, each subfolder
        /// goes into a folder of the same name under target. A missing source returns before target
        /// is created.
        /// </summary>
        void CopyDirectory(string sourcePath, string target, bool recursive)
        {
            DirectoryInfo dir = new DirectoryInfo(sourcePath);
            if (!dir.Exists)
                return;

            DirectoryInfo[] subDirs = dir.GetDirectories();

            if (!Directory.Exists(target))
            {
                Directory.CreateDirectory(target); //创建目录
            }

            FileInfo[] dirFiles = dir.GetFiles();
            for (int j = 0; j < dirFiles.Length; j++)
            {
                string copyName = Path.Combine(target, dirFiles[j].Name);
                dirFiles[j].CopyTo(copyName, true); //复制文件
            }

            if (!recursive)
                return;

            int subdirLen = subDirs.Length;

            for (int i = 0; i < subdirLen; i++)
            {
                string srcPath = Path.Combine(target, subDirs[i].Name);  //要复制到的文件夹路径
                CopyDirectory(subDirs[i].FullName, srcPath, recursive);
            }
        }

        /// <summary>
        /// 窗口关闭时判断是否正在更新，如果正在更新则取消关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoUpdater_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While _isUpdating is true, every close request is cancelled, including the user's.
            if (_isUpdating == true)
            {
                e.Cancel = true;
            }
        }
    }
}
