/*
 * Builds one DownLoadUI row per requested file inside a scrolling panel and waits for every row to
 * raise its completion event. Once all rows have reported, it calls UpdateData on each row only if
 * every download succeeded, then reports the outcome through a callback run via Invoke on the
 * form's thread. The static isDownloading flag is shared by all instances and blocks closing the
 * form until a result has been reported. The type argument picks the title, how the file list is
 * parsed and which DownLoadUI constructor is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace RENNETIA.Product
{
    public class UpdateDataForm : DevExpress.XtraEditors.XtraForm
    {
        private CompletionCallback completionCallback;
        private List<DownLoadUI> completedDownloads;
        /// <summary>
        /// Starts true and is only ever set to false, so one failed download makes the whole batch
        /// count as failed.
        /// </summary>
        private bool allSucceeded = true;
        /// <summary>
        /// Static, so one form still downloading blocks closing of every instance of this form.
        /// </summary>
        private static bool isDownloading;
        private string[] fileNames;
        private int updateType;
        private IContainer components;
        private XtraScrollableControl scrollContainer;
        private LabelControl labelInfo;
        private XtraScrollableControl panel;

        public UpdateDataForm()
        {
            
            InitializeComponent();
        }

        public UpdateDataForm(string[] files, int type)
{
    InitializeComponent();

    // Any type outside 0 to 3 falls back to the same title as type 0, but no rows are created for
    // it.
    if (type == 0)
    {
        this.Text = GetString(109376);
    }
    else if (type == 1)
    {
        this.Text = GetString(109388);
    }
    else if (type == 2)
    {
        this.Text = GetString(109408);
    }
    else if (type == 3)
    {
        this.Text = GetString(109428);
    }
    else
    {
        this.Text = GetString(109376);
    }

    this.updateType = type;
    this.completionCallback = new CompletionCallback(OnDownloadFinished);

    // Type 0 treats every array element as a file name; the other types read only files[0] as a
    // comma-separated list.
    if (updateType == 0)
    {
        fileNames = files;
        this.labelInfo.Text = string.Format(GetString(109444), fileNames.Length);
        isDownloading = true;
        completedDownloads = new List<DownLoadUI>();
        for (int i = 0; i < fileNames.Length; i++)
        {
            DownLoadUI d = new DownLoadUI(fileNames[i], updateType);
            // Rows are 55 pixels high and placed 56 apart, so row i=2 sits at y=114; the width
            // follows panel.Width when the form is built (476 - 5 = 471).
            d.Size = new Size(this.panel.Width - 5, 55);
            d.Location = new Point(2, 2 + 56 * i);
            d.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(DownloadCompleted);
            this.panel.Controls.Add(d);
        }
    }
    else if (updateType == 1)
    {
        // The first field is the parameter and the remaining fields are file names, so "p,a,b"
        // gives parameter "p" and files a and b. Writing back to files[0] changes the caller's
        // array. With no comma, IndexOf returns -1 and Remove(0, 0) changes nothing, so the whole
        // string serves as both the parameter and the only file name.
        string parameter = files[0].Split(new char[] { ',' })[0];
        files[0] = files[0].Remove(0, files[0].IndexOf(',') + 1);
        fileNames = files[0].Split(new char[] { ',' });
        this.labelInfo.Text = string.Format(GetString(109470), fileNames.Length);
        isDownloading = true;
        completedDownloads = new List<DownLoadUI>();
        for (int i = 0; i < fileNames.Length; i++)
        {
            DownLoadUI d = new DownLoadUI(fileNames[i], updateType, parameter);
            d.Size = new Size(this.panel.Width - 5, 55);
            d.Location = new Point(2, 2 + 56 * i);
            d.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(DownloadCompleted);
            this.panel.Controls.Add(d);
        }
    }
    else if (updateType == 2)
    {
        string parameter = files[0].Split(new char[] { ',' })[0];
        // Two leading fields are removed but only the first is kept, so "p,x,a,b" gives parameter
        // "p" and files a and b.
        files[0] = files[0].Remove(0, files[0].IndexOf(',') + 1);
        files[0] = files[0].Remove(0, files[0].IndexOf(',') + 1);
        fileNames = files[0].Split(new char[] { ',' });
        this.labelInfo.Text = string.Format(GetString(109470), fileNames.Length);
        isDownloading = true;
        completedDownloads = new List<DownLoadUI>();
        for (int i = 0; i < fileNames.Length; i++)
        {
            DownLoadUI d = new DownLoadUI(fileNames[i], updateType, parameter);
            d.Size = new Size(this.panel.Width - 5, 55);
            d.Location = new Point(2, 2 + 56 * i);
            d.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(DownloadCompleted);
            this.panel.Controls.Add(d);
        }
    }
    else if (updateType == 3)
    {
        string parameter = files[0].Split(new char[] { ',' })[0];
        files[0] = files[0].Remove(0, files[0].IndexOf(',') + 1);
        files[0] = files[0].Remove(0, files[0].IndexOf(',') + 1);
        fileNames = files[0].Split(new char[] { ',' });
        this.labelInfo.Text = string.Format(GetString(109470), fileNames.Length);
        isDownloading = true;
        completedDownloads = new List<DownLoadUI>();
        for (int i = 0; i < fileNames.Length; i++)
        {
            DownLoadUI d = new DownLoadUI(fileNames[i], updateType, parameter);
            d.Size = new Size(this.panel.Width - 5, 55);
            d.Location = new Point(2, 2 + 56 * i);
            d.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(DownloadCompleted);
            this.panel.Controls.Add(d);
        }
    }
}

        private void DownloadCompleted(object sender, DownloadCompletedEventArgs e)
        {
            try
            {
                // Each event adds one entry, so the batch completes once as many events as file
                // names have arrived.
                completedDownloads.Add((DownLoadUI)sender);
                if (!e.IsDownLoadSucceed)
                {
                    allSucceeded = e.IsDownLoadSucceed;
                }
                if (completedDownloads.Count == fileNames.Length)
                {
                    if (allSucceeded)
                    {
                        // UpdateData runs in the order of fileNames, matching each name to the row
                        // whose downloadFileName equals it.
                        foreach (string fileName in fileNames)
                        {
                            foreach (DownLoadUI d in completedDownloads)
                            {
                                if (fileName == d.downloadFileName)
                                {
                                    d.UpdateData();
                                }
                            }
                        }
                        isDownloading = false;
                        this.Invoke(completionCallback, new object[] { GetString(108000) });
                    }
                    else
                    {
                        isDownloading = false;
                        this.Invoke(completionCallback, new object[] { GetString(8118) });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by UpdateData, clears the flag and passes
                // the Exception object itself to the callback.
                isDownloading = false;
                this.Invoke(completionCallback, new object[] { ex });
            }
        }

        /// <summary>
        /// The value is either the success string, a failure string, or an Exception. A failure
        /// string is shown in a message box.
        /// </summary>
        private void OnDownloadFinished(object value)
        {
            if (Convert.ToString(value) == GetString(108000))
            {
                isDownloading = false;
                XtraMessageBox.Show(GetString(109492), GetString(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only the success path closes the form automatically. After a failure,
                // isDownloading is already false, so the user can close the form.
                this.Close();
            }
            else if (value is Exception)
            {
                new ShowErrorForm(GetString(8118), (Exception)value).ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(Convert.ToString(value), GetString(1340), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void UpdateDataForm_Load(object sender, EventArgs e)
        {
        }

        private void UpdateDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled, with a notice, while isDownloading is true.
            if (isDownloading)
            {
                e.Cancel = true;
                XtraMessageBox.Show(GetString(109506), GetString(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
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
        /// The panel is nested inside scrollContainer. Equal minimum and maximum sizes of 500x400
        /// keep the form from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateDataForm));
            this.scrollContainer = new XtraScrollableControl();
            this.panel = new XtraScrollableControl();
            this.labelInfo = new LabelControl();
            this.scrollContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollContainer
            // 
            this.scrollContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.scrollContainer.Controls.Add(this.panel);
            this.scrollContainer.Location = new Point(1, 50);
            this.scrollContainer.Name = GetString(21510);
            this.scrollContainer.Size = new Size(480, 306);
            this.scrollContainer.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel.Location = new Point(4, 3);
            this.panel.Name = GetString(109532);
            this.panel.Size = new Size(476, 303);
            this.panel.TabIndex = 1;
            // 
            // labelInfo
            // 
            this.labelInfo.Appearance.Font = new Font(GetString(4538), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelInfo.Location = new Point(22, 13);
            this.labelInfo.Name = GetString(8206);
            this.labelInfo.Size = new Size(53, 23);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = GetString(8206);
            // 
            // UpdateDataForm
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 362);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.scrollContainer);
            this.Icon = (Icon)resources.GetObject(GetString(548));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(500, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 400);
            this.Name = GetString(109552);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GetString(109376);
            this.FormClosing += new FormClosingEventHandler(this.UpdateDataForm_FormClosing);
            this.Load += new EventHandler(this.UpdateDataForm_Load);
            this.scrollContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every caption, name and message is looked up by numeric id through
        /// Resources3.StringTable and cast to string.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Takes a single object so that Invoke can pass either a message string or an Exception in
        /// a one-element array.
        /// </summary>
        private delegate void CompletionCallback(object value);
    }
}
