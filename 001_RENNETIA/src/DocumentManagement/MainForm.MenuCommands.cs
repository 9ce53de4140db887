/*
 * Handles the main form's menu and list-item commands. Each handler does one of four things: opens
 * a child or modal form, launches an external file found under the startup path, changes the UI
 * skin, or exports to a path the user chooses. CheckForWebServiceUpdate downloads a small file
 * from the update service, compares the version in it with ClientManager.WSDBVersion, and passes
 * the text to finishUpdateHandler when the remote version is newer. AddSkinMenuItems fills the
 * JKIEV4N1El string list, and SaveListItemToFile reads that same list by the clicked index, so the
 * list must be filled before anyone clicks it.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using RENNETIA.CheckObjectManage;
using RENNETIA.Common;
using RENNETIA.Product;
using Core.Check.Doc.Other;
using ClientUpdate;

namespace DocumentManagement
{
    internal partial class MainForm : XtraForm
    {
        /// <summary>
        /// Casts state to string, so any non-string argument throws InvalidCastException. The
        /// single name is wrapped in a one-element array, and UpdateDataForm opens in mode 2 only
        /// when the user presses OK. Cancel does nothing.
        /// </summary>
        private void ConfirmAndUpdateData(object state)
        {
            string[] names = new string[] { (string)state };
            if (ShowMessageBox(GetString(1160), GetString(938), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                ShowChildForm(new UpdateDataForm(names, 2));
            }
        }

        /// <summary>
        /// Same flow as ConfirmAndUpdateData, but with a different prompt and UpdateDataForm mode
        /// 3.
        /// </summary>
        private void PromptAndUpdateData(object state)
        {
            string[] names = new string[] { (string)state };
            if (ShowMessageBox(GetString(1200), GetString(938), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                ShowChildForm(new UpdateDataForm(names, 3));
            }
        }

        /// <summary>
        /// Does nothing unless CanCheckForUpdate allows it, and state is ignored. Every exception
        /// is swallowed, including network failure, a missing file or bad version text, so a failed
        /// check is silent and the form is left unchanged.
        /// </summary>
        private void CheckForWebServiceUpdate(object state)
        {
            string content = null;
            if (CanCheckForUpdate())
            {
                try
                {
                    WebClient client = new WebClient();
                    string fileName = (string)GetString(1234);
                    string url = (string)Concat(ClientManager.UpdateWSUrl, fileName);
                    // The download and the read below both use the startup path plus a
                    // subfolder. Both must point at the same file for the
                    // check to work.
                    object localPath = JoinPath(GetStartupPath(), GetString(986), fileName);
                    // The local copy goes into a subfolder of the startup path. It is read back at
                    // once and then deleted, so each check works from a fresh download.
                    DownloadFile(client, new Uri(url), (string)localPath);
                    content = (string)ReadAllText(localPath);
                    DeleteFile(localPath);
                    // Only the text before the first comma is parsed as a Version. For example,
                    // content "2.1.0,x" gives 2.1.0, which is compared with WSDBVersion such as
                    // "2.0.5". If that field is not a valid version string, the Version
                    // constructor throws and the catch drops the check.
                    if (IsNewerVersion(new Version((string)((object[])Split(content, new char[] { ',' }))[0]), new Version(ClientManager.WSDBVersion)))
                    {
                        // Hands the whole downloaded text to finishUpdateHandler, not just the
                        // version field, so the handler can use the later comma-separated fields.
                        InvokeDelegate(this, finishUpdateHandler, new object[] { content });
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Each Open...ItemClick handler resolves a type from a fixed handle and asks
        /// ShowFormOfType to show a form of that type. These handlers differ only in the handle
        /// value.
        /// </summary>
        private void OpenReportsItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554633)));
        }

        private void OpenInvoicesItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554645)));
        }

        private void OpenOrdersItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554630)));
        }

        private void OpenCustomersItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554457)));
        }

        private void OpenSuppliersItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554649)));
        }

        private void OpenRecordsItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554648)));
        }

        private void OpenAccountsItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554476)));
        }

        private void OpenPayrollItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554482)));
        }

        private void OpenTaxItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554468)));
        }

        private void OpenBudgetItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormOfType(GetTypeFromHandle(ResolveTypeHandle(33554459)));
        }

        /// <summary>
        /// This and the eight handlers after it share one shape: build a path from the startup path
        /// plus a per-item string, then launch it only if the file exists. A new launcher item can
        /// copy this pattern with its own string index.
        /// </summary>
        private void ExportDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1266));
            if (FileExists(path))
            {
                // ConcatText puts the shared prefix string in front of the path, and StartProcess
                // receives that one combined command string.
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                // A missing file shows the same message for every launcher item, and the path is
                // not included.
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void ImportDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1348));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void BackupDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1404));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void RestoreDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1456));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void SyncDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1490));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void PrintDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1528));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void ValidateDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1562));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void OpenManualItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1596));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        private void CheckDataItemClick(object sender, ItemClickEventArgs e)
        {
            string path = (string)Concat(GetStartupPath(), GetString(1632));
            if (FileExists(path))
            {
                StartProcess(ConcatText(GetString(1306), path));
            }
            else
            {
                ShowMessage(GetString(1320), GetString(1340));
            }
        }

        /// <summary>
        /// Modal forms block the main window until closed, while ShowChildForm is used for windows
        /// that stay alongside it.
        /// </summary>
        private void ShowAboutDialog(object sender, ItemClickEventArgs e)
        {
            ShowModalForm(new RENNETIA.AboutForm());
        }

        /// <summary>
        /// Opens ClientUpdateForm as a modal dialog.
        /// </summary>
        private void ShowHelpDialog(object sender, ItemClickEventArgs e)
        {
            ShowModalForm(new ClientUpdateForm());
        }

        private void ShowCheckObjectList(object sender, ItemClickEventArgs e)
        {
            ShowChildForm(new CheckObjectListForm());
        }

        private void ShowUsersList(object sender, ItemClickEventArgs e)
        {
            ShowModalForm(new RENNETIA.Public.Users.UsersForm());
        }

        private void ShowBdwxxForm(object sender, ItemClickEventArgs e)
        {
            ShowChildForm(new RENNETIA.Public.BDWXXForm());
        }

        /// <summary>
        /// Logout closes the main form itself, not a child window.
        /// </summary>
        private void LogoutItemClick(object sender, ItemClickEventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// Appends the name of every skin from the default skin manager to JKIEV4N1El's list.
        /// Nothing clears the list first, so calling this twice duplicates each name. The finally
        /// block disposes the enumerator when it implements IDisposable, matching what foreach
        /// does.
        /// </summary>
        private void AddSkinMenuItems()
        {
            IEnumerator enumerator = (IEnumerator)GetEnumerator(GetSkins(GetDefaultSkinManager()));
            try
            {
                while (MoveNext(enumerator))
                {
                    SkinContainer skin = (SkinContainer)GetCurrent(enumerator);
                    AddItem(GetStrings(JKIEV4N1El), GetSkinName(skin));
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    DisposeObject(disposable);
                }
            }
        }

        /// <summary>
        /// Applies the clicked skin name to exportGrid's look and feel, then saves that name to a
        /// file under the startup path. The index from e must be valid for JKIEV4N1El's list. All
        /// errors are swallowed, so if the skin applies but the write fails, the change lasts only
        /// for this session.
        /// </summary>
        private void SaveListItemToFile(object sender, ListItemClickEventArgs e)
        {
            try
            {
                SetSkinStyle(GetLookAndFeel(exportGrid), GetItemAt(GetStrings(JKIEV4N1El), GetItemIndex(e)));
                // The old file is deleted first because FileMode.OpenOrCreate does not truncate.
                // Writing "Blue" over "Caramel" would otherwise leave "Bluemel" in the file.
                if (FileExists(Concat(GetStartupPath(), GetString(602))))
                {
                    DeleteFile(Concat(GetStartupPath(), GetString(602)));
                }
                object stream = OpenFile(Concat(GetStartupPath(), GetString(602)), FileMode.OpenOrCreate);
                StreamWriter writer = new StreamWriter((Stream)stream);
                WriteText(writer, GetItemAt(GetStrings(JKIEV4N1El), GetItemIndex(e)));
                // The writer is closed before the stream so its buffered text is flushed to the
                // file.
                CloseWriter(writer);
                CloseStream(stream);
            }
            catch
            {
            }
        }

        /// <summary>
        /// These four handlers open date-range report or export forms as child windows. The form
        /// classes are chosen in each constructor call, not by the handler name.
        /// </summary>
        private void ShowNytrpForm(object sender, ItemClickEventArgs e)
        {
            ShowChildForm(new DateRangeReportForm2());
        }

        private void ShowNyjywForm(object sender, ItemClickEventArgs e)
        {
            ShowChildForm(new DateRangeReportForm());
        }

        private void ShowSlcForm(object sender, ItemClickEventArgs e)
        {
            ShowChildForm(new DateRangeReportForm3());
        }

        private void ShowSycForm(object sender, ItemClickEventArgs e)
        {
            ShowChildForm(new DateRangeExportForm());
        }

        /// <summary>
        /// Exports only when the user confirms the save dialog, whose filter comes from string
        /// 1670. ExportToFile receives the full chosen path, and Cancel does nothing.
        /// </summary>
        private void ExportWithSaveDialog(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            SetFilter(dialog, GetString(1670));
            if (ShowFileDialog(dialog) == DialogResult.OK)
            {
                ExportToFile(GetFileName(dialog));
            }
        }
    }
}
