/*
 * Thin static adapters that take loosely typed object arguments, cast them to a concrete WinForms,
 * IO, WCF, DevExpress or project type, and forward one call or property access. Nothing is cached
 * and no fields are kept, so methods can be called in any order except where the wrapped API needs
 * one, such as moving an enumerator before reading Current or adding endpoints before opening a
 * host. A wrong runtime type throws InvalidCastException at the cast, before the inner call runs.
 * ShowAsChild is the only instance method, because it needs this form as the MDI parent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RENNETIA.Common;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using NHibernate;
using RENNETIA.Public;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using MivaTor;
using System.Net;

namespace ClientUpdater
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        internal static void RunStartupTasks()
        {
            // Forwards to Startup.Startup2.Prepare with no arguments.
            Startup.Startup2.Prepare();
        }
        internal static object GetStartupPath()
        {
            // Application.StartupPath is the executable's folder without a trailing separator, so
            // callers building file paths pass a separator themselves, as OpenDownloadedFile does.
            return  Application.StartupPath;
        }
        internal static object LookupItem(int index)
        {
            // Returns whatever Resources3.StringTable.Resolve yields for the index, typed as
            // object.
            return Resources3.StringTable.Resolve(index);
        }
        internal static object ConcatStrings(object first, object second)
        {
            // A null operand adds nothing: (string)null + "a" gives "a", not an exception.
            return (string)first + (string)second;
        }
        internal static bool FileExists(object path)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // and also when the caller lacks permission to see the file.
            return  File.Exists((string)path);
        }
        internal static object OpenFile(object path, FileMode mode)
        {
            // The caller owns the returned stream and must release it, for example through
            // CloseStream.
            return  File.Open((string)path, (System.IO.FileMode)mode);
        }
        internal static object OpenDownloadedFile(object folder, object separator, object fileName)
        {
            // Joins three parts, e.g. "C:\App", "\" and "info.txt" give "C:\App\info.txt", and
            // opens a UTF-8 reader; pair it with ReadTextToEnd and then CloseReader.
            return File.OpenText((string)ConcatThree(folder, separator, fileName));
        }
        internal static object ReadTextToEnd(object reader)
        {
            // Reads from the reader's current position to the end; a second call on the same
            // reader returns an empty string.
            return ((System.IO.TextReader)reader).ReadToEnd();
        }
        internal static void CloseReader(object reader)
        {
            ((System.IO.TextReader)reader).Close();
        }
        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }
        internal static object GetLookAndFeel(object defaultLookAndFeel)
        {
            // The returned object is the one SetSkinName expects as its first argument.
            return ((DevExpress.LookAndFeel.DefaultLookAndFeel)defaultLookAndFeel).LookAndFeel;
        }
        internal static void SetSkinName(object lookAndFeel, object skinName)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel).SkinName = (string)skinName;
        }
        internal static bool AlwaysTrue()
        {
            // Both constant helpers return a fixed value, so any condition built on them takes the
            // same branch on every call.
            return true;
        }
        internal static bool AlwaysFalse()
        {
            return false;
        }
        internal static object GetMdiChildren(object form)
        {
            // Returns the array of child forms of an MDI container; it is empty, not null, when no
            // children are open.
            return ((System.Windows.Forms.Form)form).MdiChildren;
        }
        internal static bool AreTypesEqual(Type first, Type second)
        {
            // Compares exact types, so a form of a derived class does not match its base type.
            return first == second;
        }
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }
        internal static object CreateInstance(Type type)
        {
            // Needs a public parameterless constructor on the type, otherwise Activator throws
            // MissingMethodException.
            return  Activator.CreateInstance(type);
        }
        internal static void SetMdiParent(object form, object parent)
        {
            ((Form)form).MdiParent = (System.Windows.Forms.Form)parent;
        }
        internal void ShowAsChild(object form)
        {
            // The parent is set before showing so the form opens inside this window; this form
            // must be an MDI container or setting MdiParent throws ArgumentException.
            SetMdiParent(form, this);
            ShowControl(form);
        }
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }
        internal static bool QueueWorkItem(object callback, object state)
        {
            // The callback runs on a thread-pool thread, so it must reach controls through
            // InvokeOnControl rather than touching them directly.
            return  System.Threading.ThreadPool.QueueUserWorkItem((System.Threading.WaitCallback)callback, state);
        }
        internal static bool IsPaidClient()
        {
            // Returns ClientManager.IsPay unchanged.
            return ClientManager.IsPay;
        }
        internal static void SetBarItemVisibility(object item, DevExpress.XtraBars.BarItemVisibility visibility)
        {
            ((BarItem)item).Visibility = visibility;
        }
        internal static void SetBarItemCaption(object item, object caption)
        {
            ((BarItem)item).Caption = (string)caption;
        }
        internal static object GetWsSecurity(object binding)
        {
            // The returned security object is what SetWsSecurityMode expects; the mode has to
            // agree with the service's binding for calls to succeed.
            return ((System.ServiceModel.WSHttpBinding)binding).Security;
        }
        internal static void SetWsSecurityMode(object security, System.ServiceModel.SecurityMode mode)
        {
            ((System.ServiceModel.WSHttpSecurity)security).Mode = mode;
        }
        internal static DateTime GetCurrentTime()
        {
            // Local time, not UTC.
            return System.DateTime.Now;
        }
        internal static object ConcatParts(object parts)
        {
            // Null elements in the array are treated as empty strings.
            return string.Concat((string[])parts);
        }
        internal static object EncryptText(object text)
        {
            return  ClientManager.Encrypt((string)text);
        }
        internal static object GetUpdateInfo2(object client, object request)
        {
            // Sends the request string to the service client and returns its result as object.
            return ((MivaTor.PCServiceClient)client).GetUpdateInfo((string)request);
        }
        internal static bool AreStringsEqual(object first, object second)
        {
            // Value comparison of two strings; two nulls compare equal, and a null never equals a
            // non-null string.
            return (string)first == (string)second;
        }
        internal static void UpdateLicence(object licence)
        {
            ClientManager.UpdateLicence((string)licence);
        }
        internal static void ExitApplication()
        {
            Application.Exit();
        }
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }
        internal static object InvokeOnControl(object control, object method, object args)
        {
            // Control.Invoke runs the delegate on the thread that owns the control's handle and
            // blocks the caller until it returns; the array supplies the delegate's parameters in
            // order.
            return ((Control)control).Invoke((Delegate)method, (object[])args);
        }
        internal static void CloseServiceClient(object client)
        {
            ((System.ServiceModel.ClientBase<MivaTor.IPCService>)client).Close();
        }
        internal static bool IsNetworkAvailable()
        {
            // SystemInformation.Network only reports that a network connection exists, not that
            // any server can be reached.
            return  SystemInformation.Network;
        }
        internal static void DownloadFileTo(object client, object address, object fileName)
        {
            ((WebClient)client).DownloadFile((System.Uri)address, (string)fileName);
        }
        internal static object ConcatThree(object first, object second, object third)
        {
            return (string)first + (string)second + (string)third;
        }
        internal static object ReadFileText(object path)
        {
            return  File.ReadAllText((string)path);
        }
        internal static void DeleteFile(object path)
        {
            // File.Delete does not throw when the file is already gone, but does throw if the
            // directory part of the path does not exist.
            File.Delete((string)path);
        }
        internal static object SplitText(object text, object separators)
        {
            // Empty entries are kept: "a,,b" split on ',' yields three elements, the middle one
            // empty.
            return ((string)text).Split((char[])separators);
        }
        internal static bool IsVersionNewer(object first, object second)
        {
            // Versions compare component by component as numbers, so 1.2.10 is newer than 1.2.9,
            // unlike an ordinal string comparison.
            return (System.Version)first > (System.Version)second;
        }
        internal static bool ContainsText(object text, object value)
        {
            // Contains is ordinal and case-sensitive.
            return ((String)text).Contains((string)value);
        }
        internal static bool DirectoryExists(object path)
        {
            return  Directory.Exists((string)path);
        }
        internal static void DeleteDirectory(object path, bool recursive)
        {
            // With recursive false, Directory.Delete throws IOException if the folder still holds
            // files or subfolders.
            Directory.Delete((string)path, recursive);
        }
        internal static RuntimeTypeHandle GetTypeHandleByToken(int token)
        {
            // Returns the handle Metadata.MetadataTokens.GetTypeHandle gives for the number;
            // GetTypeFromHandle turns such a handle into a Type.
            return  Metadata.MetadataTokens.GetTypeHandle(token);
        }
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return  Type.GetTypeFromHandle((RuntimeTypeHandle)handle);
        }
        internal static object FormatText(object format, object arg)
        {
            // Binds to the single-argument overload, so arg fills {0} even when it is itself an
            // array.
            return  string.Format((string)format, arg);
        }
        internal static object StartProcess(object fileName)
        {
            // Process.Start may return null when no new process is started, so callers must check
            // before using the result.
            return  Process.Start((string)fileName);
        }
        internal static DialogResult ShowSimpleMessage(object text, object caption)
        {
            // Shows only an OK button with no icon, unlike ShowMessage.
            return  DevExpress.XtraEditors.XtraMessageBox.Show((string)text, (string)caption);
        }
        internal static object GetNetTcpSecurity(object binding)
        {
            return ((System.ServiceModel.NetTcpBinding)binding).Security;
        }
        internal static void SetNetTcpSecurityMode(object security, System.ServiceModel.SecurityMode mode)
        {
            ((System.ServiceModel.NetTcpSecurity)security).Mode = mode;
        }
        internal static void SetNetTcpMaxReceivedMessageSize(object binding, long size)
        {
            ((System.ServiceModel.NetTcpBinding)binding).MaxReceivedMessageSize = size;
        }
        internal static void SetNetTcpMaxBufferPoolSize(object binding, long size)
        {
            ((System.ServiceModel.NetTcpBinding)binding).MaxBufferPoolSize = size;
        }
        internal static void SetNetTcpMaxBufferSize(object binding, int size)
        {
            ((System.ServiceModel.NetTcpBinding)binding).MaxBufferSize = size;
        }
        internal static object GetReaderQuotas(object binding)
        {
            // Raising MaxArrayLength or MaxStringContentLength on these quotas lets larger arrays
            // or strings be deserialized; the message-size limits still cap the whole message.
            return ((System.ServiceModel.NetTcpBinding)binding).ReaderQuotas;
        }
        internal static void SetMaxArrayLength(object quotas, int length)
        {
            ((XmlDictionaryReaderQuotas)quotas).MaxArrayLength = length;
        }
        internal static void SetMaxStringContentLength(object quotas, int length)
        {
            ((XmlDictionaryReaderQuotas)quotas).MaxStringContentLength = length;
        }
        internal static void SetReceiveTimeout(object binding, System.TimeSpan timeout)
        {
            ((System.ServiceModel.Channels.Binding)binding).ReceiveTimeout = timeout;
        }
        internal static void SetSendTimeout(object binding, System.TimeSpan timeout)
        {
            ((System.ServiceModel.Channels.Binding)binding).SendTimeout = timeout;
        }
        internal static object AddServiceEndpoint2(object host, Type contract, object binding, object address)
        {
            // The address string may be absolute or relative to the host's base address; endpoints
            // must be added before OpenCommunication, since an opened host rejects new ones.
            return ((System.ServiceModel.ServiceHost)host).AddServiceEndpoint(contract, (System.ServiceModel.Channels.Binding)binding, (string)address);
        }
        internal static void OpenCommunication(object communicationObject)
        {
            ((System.ServiceModel.Channels.CommunicationObject)communicationObject).Open();
        }
        internal static DialogResult ShowDialogForm(object form)
        {
            // Modal: returns only after the form closes, with the DialogResult it set.
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }
        internal static object GetDefaultSkinManager()
        {
            return SkinManager.Default;
        }
        internal static object GetSkins(object skinManager)
        {
            return ((SkinManager)skinManager).Skins;
        }
        internal static object GetCollectionEnumerator(object collection)
        {
            // Skin listing runs GetDefaultSkinManager, GetSkins, this enumerator, MoveNextItem
            // before each GetEnumeratorCurrent, GetSkinContainerName, then AddString into
            // GetBarListStrings.
            return ((System.Collections.CollectionBase)collection).GetEnumerator();
        }
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            // Current is only valid after MoveNextItem has returned true; reading it before the
            // first move or after the end throws InvalidOperationException.
            return ((System.Collections.IEnumerator)enumerator).Current;
        }
        internal static object GetBarListStrings(object listItem)
        {
            return ((BarListItem)listItem).Strings;
        }
        internal static object GetSkinContainerName(object container)
        {
            return ((SkinContainer)container).SkinName;
        }
        internal static int AddString(object strings, object value)
        {
            // Returns the index of the added string, which a later click index can be matched
            // against.
            return ((DevExpress.XtraBars.Strings)strings).Add((string)value);
        }
        internal static bool MoveNextItem(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }
        internal static int GetClickIndex(object args)
        {
            // The index of the clicked entry, usable with GetStringAt on the same list to get its
            // text, such as a skin name.
            return ((DevExpress.XtraBars.ListItemClickEventArgs)args).Index;
        }
        internal static object GetStringAt(object strings, int index)
        {
            return ((DevExpress.XtraBars.Strings)strings)[index];
        }
        internal static void WriteText(object writer, object text)
        {
            ((TextWriter)writer).Write((string)text);
        }
        internal static void CloseWriter(object writer)
        {
            ((TextWriter)writer).Close();
        }
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            // Callers should read GetDialogFileName only after this returns DialogResult.OK.
            return ((CommonDialog)dialog).ShowDialog();
        }
        internal static object GetDialogFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }
        internal static void BackupData(object path)
        {
            // Forwards the path to Tools.BackupData; RestoreData forwards it to Tools.RestoreData
            // in the same way.
            Tools.BackupData((string)path);
        }
        internal static void RestoreData(object path)
        {
            Tools.RestoreData((string)path);
        }
        internal static void DisposeForm(object form, bool disposing)
        {
            ((MainForm)form).Dispose(disposing);
        }
        internal static void BeginInit32(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }
        internal static object GetExpandCollapseItem(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).ExpandCollapseItem;
        }
        internal static void SetBarItemId(object item, int id)
        {
            ((BarItem)item).Id = id;
        }
        internal static object GetRibbonItems(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).Items;
        }
        internal static void AddBarItems(object items, object range)
        {
            ((DevExpress.XtraBars.BarItems)items).AddRange((DevExpress.XtraBars.BarItem[])range);
        }
        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((Control)control).Location = location;
        }
        internal static void SetRibbonMaxItemId(object ribbon, int maxItemId)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).MaxItemId = maxItemId;
        }
        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }
        internal static object GetRibbonPages(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).Pages;
        }
        internal static void AddRibbonPages(object pages, object range)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonPageCollection)pages).AddRange((DevExpress.XtraBars.Ribbon.RibbonPage[])range);
        }
        internal static object GetRepositoryItems(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).RepositoryItems;
        }
        internal static void AddRepositoryItems(object items, object range)
        {
            ((RepositoryItemCollection)items).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])range);
        }
        internal static void SetShowApplicationButton(object ribbon, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).ShowApplicationButton = value;
        }
        internal static void SetShowExpandCollapseButton(object ribbon, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).ShowExpandCollapseButton = value;
        }
        internal static void SetShowFullScreenButton(object ribbon, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).ShowFullScreenButton = value;
        }
        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((Control)control).Size = size;
        }
        internal static void SetRibbonToolbarLocation(object ribbon, DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation location)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)ribbon).ToolbarLocation = location;
        }
        internal static object GetFirstResourceImage()
        {
            // Returns the image resource 兽药 from RenneTia.Properties.Resources;
            // GetSecondResourceImage returns 饲料 the same way.
            return RenneTia.Properties.Resources.兽药;
        }
        internal static void SetBarLargeGlyph(object item, object image)
        {
            ((BarItem)item).LargeGlyph = (System.Drawing.Image)image;
        }
        internal static void SetBarLargeWidth(object item, int width)
        {
            ((BarItem)item).LargeWidth = width;
        }
        internal static void SetBarItemName(object item, object name)
        {
            ((BarItem)item).Name = (string)name;
        }
        internal static void SetBarRibbonStyle(object item, DevExpress.XtraBars.Ribbon.RibbonItemStyles style)
        {
            ((BarItem)item).RibbonStyle = style;
        }
        internal static void AddBarItemClick(object item, object handler)
        {
            ((BarItem)item).ItemClick += (DevExpress.XtraBars.ItemClickEventHandler)handler;
        }
        internal static object GetSecondResourceImage()
        {
            return RenneTia.Properties.Resources.饲料;
        }
    }
}
