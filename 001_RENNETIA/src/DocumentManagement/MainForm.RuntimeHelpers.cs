/*
 * Each method in this part of MainForm is a static one-line wrapper that takes its arguments
 * mostly as object, casts them to the concrete type an operation needs, and makes a single call.
 * The calls cover file and directory I/O, XML reading, WinForms forms and dialogs, DevExpress
 * ribbon, bar item and skin setup, WCF binding security, thread-pool queuing, string and Version
 * comparison, and calls into application types for licences, encryption, backups and images. No
 * wrapper keeps state, so call order is the caller's concern; for example, an enumerator from
 * GetItemEnumerator must be advanced with MoveToNext before GetCurrentItem can read it. Every
 * method is marked NoInlining, so the JIT keeps each one as a real call instead of merging its
 * body into the caller. A wrong runtime type raises InvalidCastException at the wrapper's cast. A
 * null reference passes the cast, so any failure then comes from the call itself.
 */
namespace DocumentManagement
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class MainForm : XtraForm
    {
        /// <summary>
        /// Forwards to Startup.Startup2.Prepare and returns nothing, so a caller can only learn of
        /// a failure through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartServices()
        {
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// Application.StartupPath is the folder of the executable that started the process. It is
        /// returned as object so callers can pass it straight to ConcatStrings or the file
        /// wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Looks up the integer code through Resources3.StringTable.Resolve and returns the result
        /// as object, so each caller casts it to the type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveCode(int code)
        {
            return Resources3.StringTable.Resolve(code);
        }

        /// <summary>
        /// String concatenation treats a null operand as empty, so ("a", null) gives "a". A
        /// non-string argument throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            return ((string) first) + ((string) second);
        }

        /// <summary>
        /// File.Exists returns false instead of throwing when the path is null, empty or invalid,
        /// or when the caller lacks permission to see it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            return System.IO.File.Exists((string) path);
        }

        /// <summary>
        /// File.Open with only a FileMode opens for read and write, except with Append, which opens
        /// for writing only. The caller owns the returned stream and must release it, for example
        /// with CloseStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OpenFile(object path, System.IO.FileMode mode)
        {
            return System.IO.File.Open((string) path, mode);
        }

        /// <summary>
        /// Reads from the reader's current position to the end, so a reader that is already at the
        /// end yields an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadTextToEnd(object reader)
        {
            return ((System.IO.TextReader) reader).ReadToEnd();
        }

        /// <summary>
        /// Closing a StreamReader also closes the stream it wraps by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseReader(object reader)
        {
            ((System.IO.TextReader) reader).Close();
        }

        /// <summary>
        /// Closing flushes any buffered data and releases the file handle. Calling it again on an
        /// already closed FileStream has no further effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseStream(object stream)
        {
            ((System.IO.Stream) stream).Close();
        }

        /// <summary>
        /// Returns the UserLookAndFeel that a DefaultLookAndFeel component holds. That object is
        /// what SetSkinName changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLookAndFeel2(object defaultLookAndFeel)
        {
            return ((DevExpress.LookAndFeel.DefaultLookAndFeel) defaultLookAndFeel).LookAndFeel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSkinName(object lookAndFeel, object skinName)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel) lookAndFeel).SkinName = (string) skinName;
        }

        /// <summary>
        /// The result is the constant true, so a caller that branches on it always takes the same
        /// branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// The result is the constant false, so a caller that branches on it always takes the same
        /// branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// MdiChildren is an array that is empty when the form is not an MDI container or has no
        /// children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMdiChildren(object form)
        {
            return ((Form) form).MdiChildren;
        }

        /// <summary>
        /// Compares Type objects by reference. Each runtime type has a single Type instance, so two
        /// references to the same type compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreSameType(Type first, Type second)
        {
            return (first == second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form) form).Activate();
        }

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor and throws
        /// MissingMethodException without one. An exception thrown inside the constructor arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateInstanceOf(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The parent must have IsMdiContainer set; otherwise WinForms throws ArgumentException
        /// when MdiParent is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiParent(object form, object parent)
        {
            ((Form) form).MdiParent = (Form) parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control) control).Show();
        }

        /// <summary>
        /// The address must be a Uri, not a string. DownloadFile blocks until the file is written,
        /// replaces any existing file and throws WebException on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DownloadFileFromUri(object client, object address, object fileName)
        {
            ((System.Net.WebClient) client).DownloadFile((Uri) address, (string) fileName);
        }

        /// <summary>
        /// Load replaces the document's existing content and throws XmlException when the file is
        /// not well-formed XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadXmlDocument(object document, object fileName)
        {
            ((System.Xml.XmlDocument) document).Load((string) fileName);
        }

        /// <summary>
        /// SelectSingleNode returns the first match in document order, or null when nothing
        /// matches. A null result passed to GetInnerText throws NullReferenceException there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectXmlNode(object node, object xpath)
        {
            return ((System.Xml.XmlNode) node).SelectSingleNode((string) xpath);
        }

        /// <summary>
        /// InnerText joins the text of the node and all of its descendants.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInnerText(object node)
        {
            return ((System.Xml.XmlNode) node).InnerText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control) control).Text = (string) text;
        }

        /// <summary>
        /// Version equality compares every component, including unset ones: new Version(1,2) has
        /// Build -1, so it is not equal to new Version(1,2,0). Two nulls compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VersionsEqual(object first, object second)
        {
            return (((Version) first) == ((Version) second));
        }

        /// <summary>
        /// Returns true when the callback is queued. The callback then runs on a pool thread, so
        /// any work on controls from inside it must go through InvokeOnControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool QueueWorkItem(object callback, object state)
        {
            return System.Threading.ThreadPool.QueueUserWorkItem((System.Threading.WaitCallback) callback, state);
        }

        /// <summary>
        /// Returns ClientManager.IsPay unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPaymentEnabled()
        {
            return RenneTia.Common.ClientManager.IsPay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemVisibility(object item, DevExpress.XtraBars.BarItemVisibility visibility)
        {
            ((DevExpress.XtraBars.BarItem) item).Visibility = visibility;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemCaption(object item, object caption)
        {
            ((DevExpress.XtraBars.BarItem) item).Caption = (string) caption;
        }

        /// <summary>
        /// Security is the binding's own WSHttpSecurity object, a reference type, so
        /// SetSecurityMode applied to it changes the binding itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSecuritySettings(object binding)
        {
            return ((System.ServiceModel.WSHttpBinding) binding).Security;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSecurityMode(object security, System.ServiceModel.SecurityMode mode)
        {
            ((System.ServiceModel.WSHttpSecurity) security).Mode = mode;
        }

        /// <summary>
        /// DateTime.Now is local time, with Kind set to Local.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats null elements as empty: ["a", null, "b"] gives "ab". A null array
        /// gives an empty string rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object values)
        {
            return string.Concat((string[]) values);
        }

        /// <summary>
        /// Forwards to ClientManager.Encrypt and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EncryptText(object text)
        {
            return RenneTia.Common.ClientManager.Encrypt((string) text);
        }

        /// <summary>
        /// Passes the request string to GetUpdateInfo on the PCServiceClient and returns the reply
        /// as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FetchUpdateInfo(object client, object request)
        {
            return ((MivaTor.PCServiceClient) client).GetUpdateInfo((string) request);
        }

        /// <summary>
        /// String == is an ordinal, case-sensitive value comparison. Two nulls are equal, but null
        /// and "" are not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object first, object second)
        {
            return (((string) first) == ((string) second));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyLicence(object licence)
        {
            // Hands the licence string to ClientManager.UpdateLicence.
            RenneTia.Common.ClientManager.UpdateLicence((string) licence);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitApplication()
        {
            // Application.Exit returns to the caller and only then lets the message loops end, so
            // code after this call still runs.
            Application.Exit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // XtraMessageBox.Show blocks until the user closes the box and reports which button
            // was pressed.
            return DevExpress.XtraEditors.XtraMessageBox.Show((string) text, (string) caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOnControl(object control, object method, object args)
        {
            // Invoke runs the delegate on the thread that owns the control's handle, blocks the
            // caller until the delegate finishes and returns the delegate's return value. It
            // throws if the control's handle has not been created.
            return ((Control) control).Invoke((Delegate) method, (object[]) args);
        }

        /// <summary>
        /// Closing a client whose channel is faulted throws CommunicationObjectFaultedException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseServiceClient(object client)
        {
            ((System.ServiceModel.ClientBase<MivaTor.IPCService>) client).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNetworkAvailable()
        {
            // SystemInformation.Network reports only whether any network connection is present,
            // not whether a particular server can be reached.
            return SystemInformation.Network;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return ((string) first) + ((string) second) + ((string) third);
        }

        /// <summary>
        /// ReadAllText detects the encoding from a byte order mark and reads as UTF-8 otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadFileText(object path)
        {
            return System.IO.File.ReadAllText((string) path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object path)
        {
            // File.Delete does not throw when the file is missing, but it does throw
            // DirectoryNotFoundException when the folder is missing.
            System.IO.File.Delete((string) path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitText(object text, object separators)
        {
            // Adjacent separators produce empty entries: "a,,b" split on ',' gives "a", "" and
            // "b". A null or empty separator array splits on whitespace.
            return ((string) text).Split((char[]) separators);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsVersionGreater(object first, object second)
        {
            // Version components compare as numbers, so 1.10 is greater than 1.9. An unset build
            // number (-1) ranks below 0.
            return (((Version) first) > ((Version) second));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsText(object text, object value)
        {
            // Contains is ordinal and case-sensitive. An empty value always matches, and a null
            // value throws ArgumentNullException.
            return ((string) text).Contains((string) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path)
        {
            return System.IO.Directory.Exists((string) path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteDirectory(object path, bool recursive)
        {
            // With recursive set to false, deleting a directory that is not empty throws
            // IOException.
            System.IO.Directory.Delete((string) path, recursive);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
        {
            // Maps an integer token to a RuntimeTypeHandle through
            // Metadata.MetadataTokens.GetTypeHandle; ResolveType then turns that handle into a
            // Type.
            return Metadata.MetadataTokens.GetTypeHandle(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ResolveType(RuntimeTypeHandle handle)
        {
            // Type.GetTypeFromHandle returns null for a default (empty) handle.
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object arg)
        {
            // Formats with a single argument, so only {0} can be filled: "{0} items" with 3 gives
            // "3 items". An unmatched brace throws FormatException.
            return string.Format((string) format, arg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName)
        {
            // Process.Start returns null when no new process is started, for example when the file
            // is handed to an application instance that is already running.
            return System.Diagnostics.Process.Start((string) fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((string) text, (string) caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so the caller
            // must dispose it afterwards.
            return ((Form) form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form) form).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultSkinManager()
        {
            // SkinManager.Default is the shared skin registry. Its Skins collection is what
            // GetItemEnumerator walks.
            return DevExpress.Skins.SkinManager.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkins(object skinManager)
        {
            return ((DevExpress.Skins.SkinManager) skinManager).Skins;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemEnumerator(object collection)
        {
            // A new enumerator is positioned before the first item, so MoveToNext must return true
            // before GetCurrentItem can be read.
            return ((System.Collections.CollectionBase) collection).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object enumerator)
        {
            // Reading Current before the first MoveNext, or after MoveNext has returned false,
            // throws InvalidOperationException for collection enumerators.
            return ((System.Collections.IEnumerator) enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStrings(object listItem)
        {
            // Strings holds the entries a BarListItem shows. AddString returns the new entry's
            // index, and GetClickedIndex and GetStringAt use that same indexing.
            return ((DevExpress.XtraBars.BarListItem) listItem).Strings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkinName(object skin)
        {
            return ((DevExpress.Skins.SkinContainer) skin).SkinName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddString(object strings, object value)
        {
            return ((DevExpress.XtraBars.Strings) strings).Add((string) value);
        }

        /// <summary>
        /// Returns false once the enumerator has passed the last item. Changing the collection
        /// during the walk makes the next call throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveToNext(object enumerator)
        {
            return ((System.Collections.IEnumerator) enumerator).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable) disposable).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetClickedIndex(object args)
        {
            // Index is the position of the clicked entry in the list's Strings, so
            // GetStringAt(strings, index) gives back its text.
            return ((DevExpress.XtraBars.ListItemClickEventArgs) args).Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStringAt(object strings, int index)
        {
            return ((DevExpress.XtraBars.Strings) strings)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteText(object writer, object text)
        {
            ((System.IO.TextWriter) writer).Write((string) text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseWriter(object writer)
        {
            ((System.IO.TextWriter) writer).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFileFilter(object dialog, object filter)
        {
            ((System.Windows.Forms.FileDialog) dialog).Filter = (string) filter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            // FileName is only meaningful after this call returns DialogResult.OK.
            return ((System.Windows.Forms.CommonDialog) dialog).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileName(object dialog)
        {
            return ((System.Windows.Forms.FileDialog) dialog).FileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateDataBackup(object path)
        {
            // Forwards the path to RenneTia.Public.Tools.BackupData.
            RenneTia.Public.Tools.BackupData((string) path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestoreDataBackup(object path)
        {
            // Forwards the path to RenneTia.Public.Tools.RestoreData.
            RenneTia.Public.Tools.RestoreData((string) path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing)
        {
            ((MainForm) form).Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize) component).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm) form).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExpandCollapseItem(object ribbon)
        {
            // ExpandCollapseItem is the ribbon's built-in item behind its expand and collapse
            // button.
            return ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).ExpandCollapseItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemId(object item, int id)
        {
            ((DevExpress.XtraBars.BarItem) item).Id = id;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonItems(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItems(object items, object range)
        {
            ((DevExpress.XtraBars.BarItems) items).AddRange((DevExpress.XtraBars.BarItem[]) range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control) control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId2(object ribbon, int maxItemId)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).MaxItemId = maxItemId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control) control).Name = (string) name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPages(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).Pages;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRibbonPages(object pages, object range)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonPageCollection) pages).AddRange((DevExpress.XtraBars.Ribbon.RibbonPage[]) range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItems(object ribbon)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).RepositoryItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItems(object items, object range)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCollection) items).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[]) range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowApplicationButton(object ribbon, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).ShowApplicationButton = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowExpandCollapseButton(object ribbon, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).ShowExpandCollapseButton = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowFullScreenButton(object ribbon, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).ShowFullScreenButton = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control) control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolbarLocation(object ribbon, DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation location)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl) ribbon).ToolbarLocation = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVeterinaryDrugImage()
        {
            // Each image getter returns a member of RenneTia.Properties.Resources as object.
            // SetBarItemLargeGlyph casts it to Image and throws InvalidCastException if it is some
            // other type.
            return RenneTia.Properties.Resources.兽药;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemLargeGlyph(object item, object glyph)
        {
            ((DevExpress.XtraBars.BarItem) item).LargeGlyph = (Image) glyph;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemLargeWidth(object item, int width)
        {
            ((DevExpress.XtraBars.BarItem) item).LargeWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemName(object item, object name)
        {
            ((DevExpress.XtraBars.BarItem) item).Name = (string) name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemRibbonStyle(object item, DevExpress.XtraBars.Ribbon.RibbonItemStyles style)
        {
            ((DevExpress.XtraBars.BarItem) item).RibbonStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClickHandler(object item, object handler)
        {
            ((DevExpress.XtraBars.BarItem) item).ItemClick += (DevExpress.XtraBars.ItemClickEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFeedImage()
        {
            return RenneTia.Properties.Resources.饲料;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAgriculturalProductImage()
        {
            return RenneTia.Properties.Resources.农产品;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStoredResourceOne()
        {
            // Unlike the image getters that read properties, this calls a method on Resources and
            // returns whatever it produces, as do the other StoredResource getters.
            return RenneTia.Properties.Resources.JQmPbsV2JS8();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStoredResourceTwo()
        {
            return RenneTia.Properties.Resources.pOUPbyKg6ya();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOnSiteInspectionImage()
        {
            return RenneTia.Properties.Resources.现场检查;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimpleProcedureImage()
        {
            return RenneTia.Properties.Resources.简易程序;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGeneralProcedureImage()
        {
            return RenneTia.Properties.Resources.一般程序;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIllegalActImage()
        {
            return RenneTia.Properties.Resources.违法行为;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLawsAndRegulationsImage()
        {
            return RenneTia.Properties.Resources.法律法规;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStoredResourceThree()
        {
            return RenneTia.Properties.Resources.xI3PjlidMT2();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStaffImage()
        {
            // Returns this Resources property as object, the same way the other image getters do.
            return RenneTia.Properties.Resources.本单位人员;
        }
    }
}
