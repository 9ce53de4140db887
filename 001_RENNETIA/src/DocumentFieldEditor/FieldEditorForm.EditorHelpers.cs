/*
 * Static one-call forwarders for the field editor form. Each method takes its inputs as object,
 * casts them to the concrete type, then reads or assigns one member or calls one library method,
 * returning the value as object or as a plain value type. The methods share no state and need no
 * call order among themselves. They cover writer-control setup, document loading and saving
 * through Base64, filling template and attachment records, selection and caret queries, field-text
 * updates and tree-view filling. A wrong runtime type fails at the cast with InvalidCastException;
 * a null reference passes the cast and fails only when dereferenced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DocumentFieldEditor {
    partial class FieldEditorForm
        : DevExpress.XtraEditors.XtraForm {
/// <summary>
/// NoInlining keeps each forwarder as its own stack frame, so a cast or member failure reports the
/// forwarder's name in the stack trace rather than the caller's. The same attribute appears on
/// every method below.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void InitializeWriter() {Startup.Startup2.Prepare();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ResolveResource(int id) {return Resources3.StringTable.Resolve(id);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetWriterRegisterCode(object writer,object code) {((DCSoft.Writer.Controls.WriterControl)writer).SetRegisterCode((string)code);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool AreStringsEqual(object left,object right) {return (string)left==(string)right;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsNullOrEmptyString(object value) {return string.IsNullOrEmpty((string)value);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetWsMc(object record) {return ((AttachmentRecord)record).WSMC;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetControlText(object control,object text) {((Control)control).Text = (string)text;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetRecordVersion(object record) {return ((AttachmentRecord)record).Version;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddWriterEventHandler(object writer,object handler) {((DCSoft.Writer.Controls.WriterControl)writer).a((DCSoft.Writer.WriterEventHandler)handler);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool AlwaysTrue() {return true;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool AlwaysFalse() {return false;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCommandController(object writer,object controller) {((DCSoft.Writer.Controls.WriterControl)writer).CommandControler = (DCSoft.Writer.Commands.WriterCommandControler)controller;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCommandController(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).CommandControler;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void StartCommandController(object controller) {((DCSoft.Writer.Commands.WriterCommandControler)controller).Start();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetWsNr(object record) {return ((AttachmentRecord)record).WSNR;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object DecodeBase64(object text) {return Convert.FromBase64String((string)text);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool LoadDocumentFromStream(object writer,object stream,object format) {return ((DCSoft.Writer.Controls.WriterControl)writer).LoadDocument((Stream)stream,(string)format);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetItemVisible(object item,bool visible) {((System.Windows.Forms.ToolStripItem)item).Visible = visible;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult ShowFormDialog(object form) {return ((Form)form).ShowDialog();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetWsFl(object record) {return ((AttachmentRecord)record).WSFL;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateWsFl(object template,object value) {((TelriRa.Template)template).WSFL = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateWsMc(object template,object value) {((TelriRa.Template)template).WSMC = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateMbMc(object template,object value) {((TelriRa.Template)template).MBMC = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateBz(object template,object value) {((TelriRa.Template)template).BZ = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDwInfo() {return RENNETIA.Public.SysPublicObj.DWInfo;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetBdwxxId(object info) {return ((DwInfo)info).ID;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateDwId(object template,object value) {((TelriRa.Template)template).DWID = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCurrentUser() {return RENNETIA.Public.SysPublicObj.CurrentUser;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetUserName(object user) {return ((TelriRa.User)user).UserName;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateCreatedBy(object template,object value) {((TelriRa.Template)template).CreatedBy = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static DateTime GetNow() {return DateTime.Now;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateCreatedDate(object template,DateTime value) {((TelriRa.Template)template).CreatedDate = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateModifiedBy(object template,object value) {((TelriRa.Template)template).ModifiedBy = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateModifiedDate(object template,DateTime value) {((TelriRa.Template)template).ModifiedDate = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateVersion(object template,int value) {((TelriRa.Template)template).Version = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetUtf8Encoding() {return Encoding.UTF8;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ExecuteWriterCommand(object writer,object commandName,bool showUI,object parameter) {return ((DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand((string)commandName,showUI,parameter);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object MemoryStreamToArray(object stream) {return ((MemoryStream)stream).ToArray();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ToBase64String(object bytes) {return Convert.ToBase64String((byte[])bytes);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTemplateMbText(object template,object value) {((TelriRa.Template)template).MBText = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void DisposeObject(object value) {((IDisposable)value).Dispose();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowMessage(object message) {RENNETIA.Common.PublicObj.ShowMsg((string)message);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CloseForm(object form) {((Form)form).Close();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetZfwsId(object record) {return ((AttachmentRecord)record).ID;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static Guid NewGuid() {return Guid.NewGuid();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ReplaceText(object text,object oldValue,object newValue) {return ((string)text).Replace((string)oldValue,(string)newValue);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsId(object record,object value) {((AttachmentRecord)record).ID = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsNr(object record,object value) {((AttachmentRecord)record).WSNR = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetUserCode(object user) {return ((TelriRa.User)user).Code;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsCreatedBy(object record,object value) {((AttachmentRecord)record).CreatedBy = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsCreatedByName(object record,object value) {((AttachmentRecord)record).CreatedByName = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsCreatedDate(object record,DateTime value) {((AttachmentRecord)record).CreatedDate = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsModifiedBy(object record,object value) {((AttachmentRecord)record).ModifiedBy = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsModifiedByName(object record,object value) {((AttachmentRecord)record).ModifiedByName = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsModifiedDate(object record,DateTime value) {((AttachmentRecord)record).ModifiedDate = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsVersion(object record,int value) {((AttachmentRecord)record).Version = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetBdwxxDwId(object info) {return ((DwInfo)info).DWID;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetZfwsDwId(object record,object value) {((AttachmentRecord)record).DWID = (string)value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelection(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).Selection;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetSelectionLength(object selection) {return ((DCSoft.Writer.Dom.XTextSelection)selection).Length;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int AbsoluteValue(int value) {return Math.Abs(value);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelectionContentElements(object selection) {return ((DCSoft.Writer.Dom.XTextSelection)selection).ContentElements;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetContextMenu(object writer,object menu) {((DCSoft.Writer.Controls.WriterControl)writer).a((System.Windows.Forms.ContextMenuStrip)menu);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelectionCells(object selection) {return ((DCSoft.Writer.Dom.XTextSelection)selection).Cells;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetListCount(object list) {return ((System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)list).Count;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDocument(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).Document;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDocumentContent(object document) {return ((DCSoft.Writer.Dom.XTextDocument)document).Content;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetOwnerCell(object element) {return ((DCSoft.Writer.Dom.XTextElement)element).OwnerCell;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCurrentContentElement(object document) {return ((DCSoft.Writer.Dom.XTextDocument)document).CurrentContentElement;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCurrentLine(object contentElement) {return ((DCSoft.Writer.Dom.XTextDocumentContentElement)contentElement).CurrentLine;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetOwnerPage(object line) {return ((DCSoft.Writer.Dom.XTextLine)line).OwnerPage;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetCurrentLineOwnerPageIndex(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineOwnerPageIndex;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object IntToString(int value) {return Convert.ToString(value);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetCurrentLineIndexInPage(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineIndexInPage;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetCurrentColumnIndex(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentColumnIndex;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object FormatString(object format,object arg0,object arg1,object arg2) {return string.Format((string)format,arg0,arg1,arg2);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static Point GetSelectionStartPosition(object writer) {return ((DCSoft.Writer.Controls.WriterControl)writer).SelectionStartPosition;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatObjects(object values) {return string.Concat((object[])values);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetItemText(object item,object text) {((System.Windows.Forms.ToolStripItem)item).Text = (string)text;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetEventElement(object args) {return ((DCSoft.Writer.ElementEventArgs)args).Element;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetElementAttributes(object element) {return ((DCSoft.Writer.Dom.XTextElement)element).Attributes;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetAttributeValue(object attributes,object name) {return ((DCSoft.Writer.Dom.XAttributeList)attributes).GetValue((string)name);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object FormatDate(DateTime date,object format) {return ReportText.ReportFormatter.FormatDateValue(date,format);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetElementText(object element,object text) {((DCSoft.Writer.Dom.XTextElement)element).Text = (string)text;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ShowFormForText(object first,object second,object third) {return ReportText.ReportFormatter.ShowFormForText(first,second,third);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool AreStringsDifferent(object left,object right) {return (string)left!=(string)right;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object BuildReportText(object first,object second,object third) {return ReportText.ReportFormatter.ShowInputForm(first,second,third);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDocumentBody(object document) {return ((DCSoft.Writer.Dom.XTextDocument)document).Body;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static RuntimeTypeHandle GetTypeHandleFromToken(int token) {return Metadata.MetadataTokens.GetTypeHandle(token);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) {return Type.GetTypeFromHandle(handle);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetElementsByType3(object container,Type elementType) {return ((DCSoft.Writer.Dom.XTextContainerElement)container).GetElementsByType(elementType);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object LookupWithThreeArgs(object first,object second,object third) {return ReportText.ReportFormatter.BuildProductListing(first,second,third);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ResolveWithThreeArgs(object first,object second,object third) {return ReportText.ReportFormatter.BuildXcjcListing(first,second,third);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTreeNodeNodes(object node) {return ((TreeNode)node).Nodes;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object AddTreeNodeByName(object nodes,object text) {return ((TreeNodeCollection)nodes).Add((string)text);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTreeViewNodes(object treeView) {return ((TreeView)treeView).Nodes;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int AddTreeNode(object nodes,object node) {return ((TreeNodeCollection)nodes).Add((TreeNode)node);}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCommonItemId(object item) {return ((TelriRa.CommonItem)item).ID;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTreeNodeName(object node,object name) {((TreeNode)node).Name = (string)name;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCommonItemName(object item) {return ((TelriRa.CommonItem)item).ItemName;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTreeNodeText(object node,object text) {((TreeNode)node).Text = (string)text;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool MoveNextEnumerator(object enumerator) {return ((System.Collections.IEnumerator)enumerator).MoveNext();}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetClickedNode(object args) {return ((TreeNodeMouseClickEventArgs)args).Node;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetTreeNodeLevel(object node) {return ((TreeNode)node).Level;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTreeNodeText(object node) {return ((TreeNode)node).Text;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTreeNodeName(object node) {return ((TreeNode)node).Name;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBorderLeft(object style,bool value) {((DCSoft.Drawing.ContentStyle)style).BorderLeft = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBorderTop(object style,bool value) {((DCSoft.Drawing.ContentStyle)style).BorderTop = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBorderRight(object style,bool value) {((DCSoft.Drawing.ContentStyle)style).BorderRight = value;}
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBorderBottom(object style,bool value) {((DCSoft.Drawing.ContentStyle)style).BorderBottom = value;}
    }
}
