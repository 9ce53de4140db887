/*
 * Static helpers for the edit form, one line each: every helper takes its arguments as object,
 * casts them to a concrete type and reads one property, sets one property or makes one call. The
 * types involved are tree views and nodes, forms, dialogs, attachment, document and check records,
 * templates, the current user and the writer control. The helpers keep no state of their own; the
 * only shared values read are the static SysPublicObj.CurrentUser and SysPublicObj.DWInfo. A wrong
 * argument type throws InvalidCastException at the cast. A null argument whose member is then used
 * throws NullReferenceException, while casting a null value to string just passes null on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using DevExpress.XtraEditors;

namespace RENNETIA.Archive.Editing
{
    public partial class YBCXWSEditForm : XtraForm
    {
        /// <summary>
        /// Returns only the top-level nodes of the tree; deeper nodes are reached through
        /// GetTreeNodeChildren on each node.
        /// </summary>
        internal static object GetTreeViewNodes(object treeView)
        {
            return ((TreeView)treeView).Nodes;
        }

        /// <summary>
        /// Gives a non-generic enumerator, so its Current is only valid after EnumeratorMoveNext
        /// has returned true; reading it before the first MoveNext or after the last one fails.
        /// </summary>
        internal static object GetNodeEnumerator(object nodes)
        {
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static bool EnumeratorMoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Works only on objects that implement IDisposable; any other type throws
        /// InvalidCastException.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// True for both null and "", but false for whitespace such as " ".
        /// </summary>
        internal static bool IsNullOrEmptyString(object value)
        {
            return string.IsNullOrEmpty((string)value);
        }

        /// <summary>
        /// Accepts any ICollection&lt;AttachmentRecord&gt;, such as a List; a non-generic
        /// collection fails the cast.
        /// </summary>
        internal static int GetWorkSheetCount(object workSheets)
        {
            return ((ICollection<AttachmentRecord>)workSheets).Count;
        }

        /// <summary>
        /// Direct children only; the returned collection is live, so nodes added to it later appear
        /// under this node.
        /// </summary>
        internal static object GetTreeNodeChildren(object node)
        {
            return ((TreeNode)node).Nodes;
        }

        internal static object GetWorkSheetId(object workSheet)
        {
            return ((AttachmentRecord)workSheet).ID;
        }

        /// <summary>
        /// Name is the key that TreeNodeCollection key lookups such as Find and the string indexer
        /// match on; users never see it, unlike Text.
        /// </summary>
        internal static void SetTreeNodeName(object node, object name)
        {
            ((TreeNode)node).Name = (string)name;
        }

        internal static object GetWorkSheetSubCode(object workSheet)
        {
            return ((AttachmentRecord)workSheet).WSSLMC;
        }

        internal static void SetTreeNodeText(object node, object text)
        {
            ((TreeNode)node).Text = (string)text;
        }

        /// <summary>
        /// The menu opens when the user right-clicks this node.
        /// </summary>
        internal static void SetTreeNodeContextMenu(object node, object menu)
        {
            ((TreeNode)node).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        /// <summary>
        /// Both image indexes point into the tree view's ImageList; SelectedImageIndex is drawn
        /// while the node is selected and ImageIndex otherwise.
        /// </summary>
        internal static void SetTreeNodeImageIndex(object node, int index)
        {
            ((TreeNode)node).ImageIndex = index;
        }

        internal static void SetTreeNodeSelectedImageIndex(object node, int index)
        {
            ((TreeNode)node).SelectedImageIndex = index;
        }

        /// <summary>
        /// Appends the node at the end and returns its zero-based position, so adding to a
        /// collection of 3 nodes returns 3.
        /// </summary>
        internal static int AddTreeNode(object nodes, object node)
        {
            return ((TreeNodeCollection)nodes).Add((TreeNode)node);
        }

        /// <summary>
        /// Returns a Form array, which is empty when the form has no MDI children.
        /// </summary>
        internal static object GetFormMdiChildren(object form)
        {
            return ((Form)form).MdiChildren;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Ordinal, case-sensitive value comparison: two nulls are equal, and "Abc" against "abc"
        /// is false.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// These template getters and worksheet setters copy the same kinds of fields, WSMC and
        /// WSFL, from a template onto an attachment record.
        /// </summary>
        internal static object GetTemplateWsmc(object template)
        {
            return ((TelriRa.Template)template).WSMC;
        }

        internal static void SetWorkSheetWsmc(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).WSMC = (string)value;
        }

        internal static object GetTemplateWsfl(object template)
        {
            return ((TelriRa.Template)template).WSFL;
        }

        internal static void SetWorkSheetWsfl(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).WSFL = (string)value;
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException if the key is already present and
        /// ArgumentNullException for a null key, so each key can be added only once.
        /// </summary>
        internal static void AddToHashtable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// The object overload calls ToString on each part and treats null as empty, so ("A", 5)
        /// gives "A5" and two nulls give "".
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static void SetWorkSheetSubCode(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).WSSLMC = (string)value;
        }

        /// <summary>
        /// Each call returns a fresh random GUID.
        /// </summary>
        internal static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Replaces every occurrence, case-sensitively; "a-b-c" with "-" and "" gives "abc". A null
        /// oldValue throws ArgumentNullException and an empty one throws ArgumentException.
        /// </summary>
        internal static object ReplaceString(object source, object oldValue, object newValue)
        {
            return ((string)source).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetWorkSheetId(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).ID = (string)value;
        }

        internal static object GetTemplateMbText(object template)
        {
            return ((TelriRa.Template)template).MBText;
        }

        internal static void SetWorkSheetNr(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).WSNR = (string)value;
        }

        internal static void SetWorkSheetDocId(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).DocID = (string)value;
        }

        /// <summary>
        /// Reads the shared static user at the moment of the call, so a later change of user is
        /// seen by the next call.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetWorkSheetModifiedByName(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).ModifiedByName = (string)value;
        }

        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetWorkSheetModifiedBy(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).ModifiedBy = (string)value;
        }

        /// <summary>
        /// Local time, not UTC; the created and modified dates below take this kind of value.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetWorkSheetModifiedDate(object workSheet, DateTime value)
        {
            ((AttachmentRecord)workSheet).ModifiedDate = value;
        }

        internal static void SetWorkSheetCreatedBy(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).CreatedBy = (string)value;
        }

        internal static void SetWorkSheetCreatedByName(object workSheet, object value)
        {
            ((AttachmentRecord)workSheet).CreatedByName = (string)value;
        }

        internal static void SetWorkSheetCreatedDate(object workSheet, DateTime value)
        {
            ((AttachmentRecord)workSheet).CreatedDate = value;
        }

        /// <summary>
        /// Version is a plain int, so the caller supplies the number itself.
        /// </summary>
        internal static void SetWorkSheetVersion(object workSheet, int value)
        {
            ((AttachmentRecord)workSheet).Version = value;
        }

        internal static object GetTreeNodeName(object node)
        {
            return ((TreeNode)node).Name;
        }

        internal static object GetWorkSheetWsfl(object workSheet)
        {
            return ((AttachmentRecord)workSheet).WSFL;
        }

        internal static object GetWorkSheetWsmc(object workSheet)
        {
            return ((AttachmentRecord)workSheet).WSMC;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// The parent must be an MDI container, or WinForms throws ArgumentException; set the
        /// parent before ShowControl so the form opens inside it.
        /// </summary>
        internal static void SetFormMdiParent(object form, object parent)
        {
            ((Form)form).MdiParent = (Form)parent;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Zero-based depth: a top-level node is 0 and its child is 1.
        /// </summary>
        internal static int GetTreeNodeLevel(object node)
        {
            return ((TreeNode)node).Level;
        }

        /// <summary>
        /// In a WinForms TreeView a right-click does not move the selection, so this node can
        /// differ from GetTreeViewSelectedNode until SetTreeViewSelectedNode is called.
        /// </summary>
        internal static object GetClickedNode(object args)
        {
            return ((TreeNodeMouseClickEventArgs)args).Node;
        }

        internal static void SetTreeViewSelectedNode(object treeView, object node)
        {
            ((TreeView)treeView).SelectedNode = (TreeNode)node;
        }

        internal static object GetTreeViewSelectedNode(object treeView)
        {
            // Null when nothing is selected.
            return ((TreeView)treeView).SelectedNode;
        }

        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        internal static object GetTreeNodeParent(object node)
        {
            // Null for a top-level node, so code that walks upward has to stop there.
            return ((TreeNode)node).Parent;
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal: blocks until the form closes and returns its DialogResult. A form shown this
            // way is hidden rather than disposed on close, which leaves its disposal to
            // DisposeControl.
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// The DocumentInfo setters below fill one field per call; nothing here checks that every
        /// field gets set.
        /// </summary>
        internal static void SetDocumentInfoId(object document, object value)
        {
            ((DocumentInfo)document).ID = (string)value;
        }

        internal static object GetItemInfoAy(object item)
        {
            return ((CheckRecord)item).AY;
        }

        internal static void SetDocumentInfoAy(object document, object value)
        {
            ((DocumentInfo)document).AY = (string)value;
        }

        internal static object GetItemInfoZflb(object item)
        {
            return ((CheckRecord)item).ZFLB;
        }

        internal static void SetDocumentInfoZflb(object document, object value)
        {
            ((DocumentInfo)document).ZFLB = (string)value;
        }

        internal static void SetDocumentInfoBz(object document, object value)
        {
            ((DocumentInfo)document).BZ = (string)value;
        }

        internal static void SetDocumentInfoFl(object document, object value)
        {
            ((DocumentInfo)document).FL = (string)value;
        }

        internal static void SetDocumentInfoCreatedBy(object document, object value)
        {
            ((DocumentInfo)document).CreatedBy = (string)value;
        }

        internal static void SetDocumentInfoCreatedByName(object document, object value)
        {
            ((DocumentInfo)document).CreatedByName = (string)value;
        }

        internal static void SetDocumentInfoCreatedDate(object document, DateTime value)
        {
            ((DocumentInfo)document).CreatedDate = value;
        }

        internal static void SetDocumentInfoModifiedBy(object document, object value)
        {
            ((DocumentInfo)document).ModifiedBy = (string)value;
        }

        internal static void SetDocumentInfoModifiedByName(object document, object value)
        {
            ((DocumentInfo)document).ModifiedByName = (string)value;
        }

        internal static void SetDocumentInfoModifiedDate(object document, DateTime value)
        {
            ((DocumentInfo)document).ModifiedDate = value;
        }

        internal static void SetDocumentInfoVersion(object document, int value)
        {
            ((DocumentInfo)document).Version = value;
        }

        /// <summary>
        /// Reads the shared static unit info; GetDwInfoDwid then takes its DWID for
        /// SetDocumentInfoDwid or SetDocumentWorkSheetDwid.
        /// </summary>
        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        internal static object GetDwInfoDwid(object dwInfo)
        {
            return ((DwInfo)dwInfo).DWID;
        }

        internal static void SetDocumentInfoDwid(object document, object value)
        {
            ((DocumentInfo)document).DWID = (string)value;
        }

        internal static object GetItemInfoId(object item)
        {
            return ((CheckRecord)item).ID;
        }

        /// <summary>
        /// The DocumentRecord setters mirror the attachment fields (WSFL, WSMC, WSSLMC, WSNR) and
        /// also carry DXAJID and DWID, one property per call.
        /// </summary>
        internal static void SetDocumentWorkSheetId(object record, object value)
        {
            ((DocumentRecord)record).ID = (string)value;
        }

        internal static object GetDocumentInfoId(object document)
        {
            return ((DocumentInfo)document).ID;
        }

        internal static void SetDocumentWorkSheetDocumentId(object record, object value)
        {
            ((DocumentRecord)record).DXAJID = (string)value;
        }

        internal static void SetDocumentWorkSheetWsfl(object record, object value)
        {
            ((DocumentRecord)record).WSFL = (string)value;
        }

        internal static void SetDocumentWorkSheetWsmc(object record, object value)
        {
            ((DocumentRecord)record).WSMC = (string)value;
        }

        internal static void SetDocumentWorkSheetSubCode(object record, object value)
        {
            ((DocumentRecord)record).WSSLMC = (string)value;
        }

        internal static object GetWorkSheetWsnr(object workSheet)
        {
            return ((AttachmentRecord)workSheet).WSNR;
        }

        internal static void SetDocumentWorkSheetWsnr(object record, object value)
        {
            ((DocumentRecord)record).WSNR = (string)value;
        }

        internal static void SetDocumentWorkSheetCreatedBy(object record, object value)
        {
            ((DocumentRecord)record).CreatedBy = (string)value;
        }

        internal static void SetDocumentWorkSheetCreatedByName(object record, object value)
        {
            ((DocumentRecord)record).CreatedByName = (string)value;
        }

        internal static void SetDocumentWorkSheetCreatedDate(object record, DateTime value)
        {
            ((DocumentRecord)record).CreatedDate = value;
        }

        internal static void SetDocumentWorkSheetModifiedBy(object record, object value)
        {
            ((DocumentRecord)record).ModifiedBy = (string)value;
        }

        internal static void SetDocumentWorkSheetModifiedByName(object record, object value)
        {
            ((DocumentRecord)record).ModifiedByName = (string)value;
        }

        internal static void SetDocumentWorkSheetModifiedDate(object record, DateTime value)
        {
            ((DocumentRecord)record).ModifiedDate = value;
        }

        internal static void SetDocumentWorkSheetVersion(object record, int value)
        {
            ((DocumentRecord)record).Version = value;
        }

        internal static void SetDocumentWorkSheetDwid(object record, object value)
        {
            ((DocumentRecord)record).DWID = (string)value;
        }

        internal static void ShowError(object exception)
        {
            // Hands the exception to PublicObj.ShowError; only Exception and its subclasses pass
            // the cast.
            PublicObj.ShowError((Exception)exception);
        }

        internal static object GetDocumentWorkSheetWsfl(object record)
        {
            return ((DocumentRecord)record).WSFL;
        }

        internal static object GetDocumentWorkSheetWsmc(object record)
        {
            return ((DocumentRecord)record).WSMC;
        }

        internal static object GetDocumentWorkSheetSubCode(object record)
        {
            return ((DocumentRecord)record).WSSLMC;
        }

        internal static object GetDocumentWorkSheetWsnr(object record)
        {
            return ((DocumentRecord)record).WSNR;
        }

        /// <summary>
        /// Takes any CommonDialog; GetSelectedPath only makes sense for a FolderBrowserDialog after
        /// this returned OK.
        /// </summary>
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static object GetSelectedPath(object dialog)
        {
            return ((FolderBrowserDialog)dialog).SelectedPath;
        }

        internal static object GetItemInfoXzqhjc(object item)
        {
            return ((CheckRecord)item).XZQHJC;
        }

        internal static object GetItemInfoCfjgjc(object item)
        {
            return ((CheckRecord)item).CFJGJC;
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            // Null parts count as empty, so ("a", null, "c") gives "ac".
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetItemInfoNf(object item)
        {
            return ((CheckRecord)item).NF;
        }

        internal static int GetItemInfoXh(object item)
        {
            return ((CheckRecord)item).XH;
        }

        internal static object FormatString(object format, object args)
        {
            // args must be an actual object[]; with "{0}-{1}" and { "x", 2 } the result is "x-2",
            // and a placeholder past the end of args throws FormatException.
            return string.Format((string)format, (object[])args);
        }

        internal static bool DirectoryExists(object path)
        {
            // Returns false rather than throwing for null, empty or malformed paths.
            return Directory.Exists((string)path);
        }

        internal static object CreateDirectory(object path)
        {
            // Creates every missing parent folder as well, does nothing if the folder exists, and
            // returns its DirectoryInfo.
            return Directory.CreateDirectory((string)path);
        }

        // The helpers below are called by YBCXWSEditForm.MenuActions.cs and were missing from this file;
        // written from those calls, as XCJCWSEditForm.ControlHelpers.cs has them.
        internal static object BoxInt(int id)
        {
            // The number is an entry of the hidden string table.
            return Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Throws FormatException on text that is not valid Base64 and ArgumentNullException on
        /// null; "QUJD" gives the bytes 65, 66, 67.
        /// </summary>
        internal static object ToContentBytes(object text)
        {
            // The document body is kept as Base64 text.
            return Convert.FromBase64String((string)text);
        }

        internal static bool LoadDocument(object writer, object stream, object format)
        {
            // Passes the stream and format name straight to the writer control and returns its
            // bool result unchanged; the stream stays owned by the caller.
            return ((DCSoft.Writer.Controls.WriterControl)writer).LoadDocument((Stream)stream, (string)format);
        }

        /// <summary>
        /// Format and file name are set on the parameter object that ExecuteCommand takes as its
        /// last argument, so both must be set before that call.
        /// </summary>
        internal static void SetFileFormat(object parameter, object format)
        {
            ((DCSoft.Writer.Commands.FileSaveCommandParameter)parameter).Format = (string)format;
        }

        internal static object GetDefaultEncoding()
        {
            // The result depends on the runtime: the system ANSI code page on .NET Framework and
            // UTF-8 on .NET Core and later.
            return System.Text.Encoding.Default;
        }

        internal static void SetFileName(object parameter, object fileName)
        {
            ((DCSoft.Writer.Commands.FileSaveCommandParameter)parameter).FileName = (string)fileName;
        }

        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            // Nulls count as empty here too, so a folder, a separator, a name and an extension
            // join even when one of them is null.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object ExecuteCommand(object writer, object commandName, bool showUI, object parameter)
        {
            // The showUI flag and the parameter go unchanged to the writer control, and its result
            // is returned as object.
            return ((DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        internal static void DisposeControl(object control)
        {
            ((Control)control).Dispose();
        }

        internal static int GetNodeCount(object nodes)
        {
            // Counts direct children only: a node with 2 children that have 3 children each gives
            // 2.
            return ((TreeNodeCollection)nodes).Count;
        }

        internal static object GetTreeNodeText(object node)
        {
            // A document's node shows its title (WSSLMC), the title its editor window is given.
            return ((TreeNode)node).Text;
        }
    }
}
