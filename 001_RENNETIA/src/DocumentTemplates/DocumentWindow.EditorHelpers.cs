/*
 * These are static wrappers that each take `object` arguments, cast them to a concrete type and
 * then read a property, set one, call a method or attach a handler. Each wrapper does one thing
 * and keeps no state of its own. A wrong argument type throws InvalidCastException at the cast. A
 * null argument passes the cast but throws NullReferenceException when its member is used, except
 * where the call itself accepts null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using System.Drawing;
using DCSoft.Writer.Commands;
using TelriRa;

namespace DocumentTemplates
{
    internal partial class DocumentWindow : XtraForm
    {
internal static object GetControlText(object control) { return ((Control)control).Text; }
internal static object GetTemplateWsfl(object template) { return ((Template)template).WSFL; }
internal static object GetTemplateWsmc(object template) { return ((Template)template).WSMC; }
internal static object GetTemplateMbmc(object template) { return ((Template)template).MBMC; }
/// <summary>
/// string.Concat treats null elements as empty, so {"a", null, "b"} gives "ab". A null array throws
/// ArgumentNullException.
/// </summary>
internal static object ConcatStrings(object parts) { return string.Concat((string[])parts); }
internal static void SetControlText(object control, object text) { ((Control)control).Text = (string)text; }
internal static void SetCommandController(object writer, object controller) { ((WriterControl)writer).CommandControler = (WriterCommandControler)controller; }
internal static object GetCommandController(object writer) { return ((WriterControl)writer).CommandControler; }
internal static void StartCommandController(object controller) { ((WriterCommandControler)controller).Start(); }
internal static object GetTemplateText(object template) { return ((Template)template).MBText; }
/// <summary>
/// Returns true for both null and "". Any argument that is not a string throws at the cast, even if
/// it is empty in some other sense.
/// </summary>
internal static bool IsEmptyString(object text) { return string.IsNullOrEmpty((string)text); }
/// <summary>
/// The input must be valid Base64, or FormatException is thrown. For example, "AQI=" decodes to the
/// two bytes {1, 2}. EncodeBase64 below does the reverse.
/// </summary>
internal static object DecodeBase64(object text) { return global::System.Convert.FromBase64String((string)text); }
/// <summary>
/// The Boolean comes straight from LoadDocument. The format string is passed on unchanged, with no
/// check here.
/// </summary>
internal static bool LoadDocumentFromStream(object writer, object stream, object format) { return ((WriterControl)writer).LoadDocument((Stream)stream, (string)format); }
internal static void SetToolItemVisible(object item, bool visible) { ((ToolStripItem)item).Visible = visible; }
internal static object GetSelection(object writer) { return ((WriterControl)writer).Selection; }
internal static int GetSelectionLength(object selection) { return ((XTextSelection)selection).Length; }
/// <summary>
/// Math.Abs maps -5 to 5. It throws OverflowException for int.MinValue, because +2147483648 does
/// not fit in an int.
/// </summary>
internal static int AbsoluteValue(int value) { return global::System.Math.Abs(value); }
internal static object GetSelectionContentElements(object selection) { return ((XTextSelection)selection).ContentElements; }
internal static void SetContextMenu(object writer, object menu) { ((WriterControl)writer).a((ContextMenuStrip)menu); }
internal static object GetSelectionCells(object selection) { return ((XTextSelection)selection).Cells; }
/// <summary>
/// The argument must really be a List&lt;XTextElement&gt;. Any other collection throws at the cast,
/// even if it holds the same elements.
/// </summary>
internal static int CountElements(object elements) { return ((List<XTextElement>)elements).Count; }
internal static object GetDocument(object writer) { return ((WriterControl)writer).Document; }
internal static object GetDocumentContent(object document) { return ((XTextDocument)document).Content; }
internal static object GetElementOwnerCell(object element) { return ((XTextElement)element).OwnerCell; }
internal static object GetCurrentContentElement(object document) { return ((XTextDocument)document).CurrentContentElement; }
internal static object GetCurrentLine(object contentElement) { return ((XTextDocumentContentElement)contentElement).CurrentLine; }
internal static object GetLineOwnerPage(object line) { return ((XTextLine)line).OwnerPage; }
internal static int GetCurrentLinePageIndex(object writer) { return ((WriterControl)writer).CurrentLineOwnerPageIndex; }
/// <summary>
/// Convert.ToString(int) formats with the current culture. For example, 12 becomes "12".
/// </summary>
internal static object FormatInt(int value) { return global::System.Convert.ToString(value); }
internal static int GetCurrentLineIndexInPage(object writer) { return ((WriterControl)writer).CurrentLineIndexInPage; }
internal static int GetCurrentColumnIndex(object writer) { return ((WriterControl)writer).CurrentColumnIndex; }
/// <summary>
/// Only placeholders {0} to {2} can be filled. "{0},{1},{2}" with 3, 7 and 12 gives "3,7,12", while
/// a {3} in the format throws FormatException.
/// </summary>
internal static object FormatText(object format, object arg0, object arg1, object arg2) { return string.Format((string)format, arg0, arg1, arg2); }
internal static System.Drawing.Point GetSelectionStartPosition(object writer) { return ((WriterControl)writer).SelectionStartPosition; }
/// <summary>
/// Each element is turned into text with ToString, and nulls become empty. For example, {"P", 2}
/// gives "P2".
/// </summary>
internal static object ConcatObjects(object parts) { return string.Concat((object[])parts); }
internal static void SetToolItemText(object item, object text) { ((ToolStripItem)item).Text = (string)text; }
internal static object GetEventElement(object args) { return ((ElementEventArgs)args).Element; }
/// <summary>
/// ShowDialog is modal: it blocks the caller until the form closes, then returns how it was closed.
/// </summary>
internal static DialogResult ShowDialogResult(object form) { return ((Form)form).ShowDialog(); }
internal static object GetUtf8Encoding() { return global::System.Text.Encoding.UTF8; }
/// <summary>
/// The command name, the showUI flag and the parameter pass through unchanged, and the command's
/// result comes back boxed as object.
/// </summary>
internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter) { return ((WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter); }
/// <summary>
/// MemoryStream.ToArray copies the whole buffer whatever the current Position is. A stream that was
/// just written therefore does not need rewinding first.
/// </summary>
internal static object MemoryStreamToArray(object stream) { return ((MemoryStream)stream).ToArray(); }
/// <summary>
/// Turns bytes into text that DecodeBase64 restores exactly. For example, {1, 2} becomes "AQI=". A
/// null array throws ArgumentNullException.
/// </summary>
internal static object EncodeBase64(object data) { return global::System.Convert.ToBase64String((byte[])data); }
/// <summary>
/// Overwrites MBText outright. Callers that save Base64 content here can read it back through
/// GetTemplateText and DecodeBase64.
/// </summary>
internal static void SetTemplateText(object template, object text) { ((Template)template).MBText = (string)text; }
/// <summary>
/// Reads a shared static object, so every caller sees the same current user until it is replaced
/// elsewhere.
/// </summary>
internal static object GetCurrentUser() { return RENNETIA.Public.SysPublicObj.CurrentUser; }
/// <summary>
/// The user object must be a TelriRa.User. Code is returned as object and SetTemplateModifiedBy
/// casts it back to string.
/// </summary>
internal static object GetUserCode(object user) { return ((TelriRa.User)user).Code; }
internal static void SetTemplateModifiedBy(object template, object userCode) { ((Template)template).ModifiedBy = (string)userCode; }
internal static object GetUserName(object user) { return ((TelriRa.User)user).UserName; }
internal static void SetTemplateModifiedByName(object template, object userName) { ((Template)template).ModifiedByName = (string)userName; }
/// <summary>
/// DateTime.Now is local time, so stamps taken on machines in different time zones do not line up.
/// </summary>
internal static DateTime GetCurrentTime() { return DateTime.Now; }
internal static void SetTemplateModifiedDate(object template, DateTime date) { ((Template)template).ModifiedDate = date; }
internal static object GetDwInfo() { return RENNETIA.Public.SysPublicObj.DWInfo; }
/// <summary>
/// The info object must be a TelriRa.BDWXX. Its ID is handed on as object for SetTemplateDwId,
/// which casts it to string.
/// </summary>
internal static object GetBdwxxId(object info) { return ((TelriRa.BDWXX)info).ID; }
internal static void SetTemplateDwId(object template, object dwId) { ((Template)template).DWID = (string)dwId; }
/// <summary>
/// Version is a plain int with no bounds check here. A caller that reads it, adds one and writes it
/// back through SetTemplateVersion could wrap past int.MaxValue unnoticed.
/// </summary>
internal static int GetTemplateVersion(object template) { return ((TelriRa.Template)template).Version; }
internal static void SetTemplateVersion(object template, int version) { ((TelriRa.Template)template).Version = version; }
internal static void ShowMessage(object message) { RENNETIA.Common.PublicObj.ShowMsg((string)message); }
/// <summary>
/// Works for any IDisposable. Calling it twice depends on that object's own Dispose handling repeat
/// calls.
/// </summary>
internal static void DisposeObject(object disposable) { ((IDisposable)disposable).Dispose(); }
internal static void CloseForm(object form) { ((Form)form).Close(); }
/// <summary>
/// Calls the protected Dispose(bool), which is reachable only because this code is inside
/// DocumentWindow. Under the dispose pattern, passing true also releases managed components.
/// </summary>
internal static void DisposeForm(object form, bool disposing) { ((DocumentWindow)form).Dispose(disposing); }
/// <summary>
/// SuspendLayout calls nest. Layout stays paused until ResumeLayout has been called on the same
/// control as many times.
/// </summary>
internal static void SuspendControlLayout(object control) { ((Control)control).SuspendLayout(); }
/// <summary>
/// BeginInit must be matched by EndInit on the same component before its settings are treated as
/// final.
/// </summary>
internal static void BeginInitialization(object component) { ((ISupportInitialize)component).BeginInit(); }
internal static void SuspendFormLayout(object form) { ((XtraForm)form).SuspendLayout(); }
internal static void SetAllowDrop(object control, bool allowDrop) { ((Control)control).AllowDrop = allowDrop; }
internal static void SetAutoScroll(object control, bool autoScroll) { ((ScrollableControl)control).AutoScroll = autoScroll; }
internal static Color LightBlueColor() { return Color.LightBlue; }
internal static void SetBackColor(object control, Color color) { ((Control)control).BackColor = color; }
internal static void SetUserControlBorderStyle(object control, BorderStyle style) { ((UserControl)control).BorderStyle = style; }
internal static void SetDock(object control, DockStyle dock) { ((Control)control).Dock = dock; }
/// <summary>
/// GlobalEventTemplate_Field is assigned directly, replacing any template set before.
/// </summary>
internal static void SetGlobalEventTemplate(object writer, object eventTemplate) { ((WriterControl)writer).GlobalEventTemplate_Field = (ElementEventTemplate)eventTemplate; }
internal static void SetLocation(object control, Point location) { ((Control)control).Location = location; }
internal static void SetControlName(object control, object name) { ((Control)control).Name = (string)name; }
internal static void SetRegisterCode(object writer, object registerCode) { ((WriterControl)writer).RegisterCode = (string)registerCode; }
internal static void SetSize(object control, Size size) { ((Control)control).Size = size; }
internal static void SetTabIndex(object control, int tabIndex) { ((Control)control).TabIndex = tabIndex; }
/// <summary>
/// Uses +=, so registering the same handler twice makes it run twice for each selection change.
/// </summary>
internal static void AddSelectionChangedHandler(object writer, object handler) { ((WriterControl)writer).SelectionChanged += (WriterEventHandler)handler; }
internal static object GetToolStripItems(object toolStrip) { return ((ToolStrip)toolStrip).Items; }
internal static void AddToolItems(object collection, object items) { ((ToolStripItemCollection)collection).AddRange((ToolStripItem[])items); }
/// <summary>
/// Ties the component to the named command through the controller. Per the WriterControl wrappers
/// above, StartCommandController calls Start on a controller like this one.
/// </summary>
internal static void SetCommandNameFor(object controller, object component, object commandName) { ((WriterCommandControler)controller).SetCommandName((Component)component, (string)commandName); }
/// <summary>
/// ResourceManager.GetObject returns null for a missing name. SetToolItemImage then clears the
/// image rather than throwing, because casting null to Image succeeds.
/// </summary>
internal static object GetResourceObject(object resources, object name) { return ((global::System.Resources.ResourceManager)resources).GetObject((string)name); }
internal static void SetToolItemImage(object item, object image) { ((ToolStripItem)item).Image = (Image)image; }
internal static void SetToolItemName(object item, object name) { ((ToolStripItem)item).Name = (string)name; }
internal static void SetToolItemSize(object item, Size size) { ((ToolStripItem)item).Size = size; }
internal static void SetEventTemplateName(object eventTemplate, object name) { ((ElementEventTemplate)eventTemplate).Name = (string)name; }
/// <summary>
/// Adds to MouseDblClick, so the handler runs for double-clicks dispatched through this event
/// template.
/// </summary>
internal static void AddMouseDoubleClickHandler(object eventTemplate, object handler) { ((ElementEventTemplate)eventTemplate).MouseDblClick += (ElementMouseEventHandler)handler; }
internal static void SetToolItemDisplayStyle(object item, ToolStripItemDisplayStyle style) { ((ToolStripItem)item).DisplayStyle = style; }
internal static Color MagentaColor() { return Color.Magenta; }
/// <summary>
/// Pixels of this color in the item's image are drawn transparent. That is why MagentaColor exists
/// alongside it.
/// </summary>
internal static void SetImageTransparentColor(object item, Color color) { ((ToolStripItem)item).ImageTransparentColor = color; }
internal static void SetToolItemAutoSize(object item, bool autoSize) { ((ToolStripItem)item).AutoSize = autoSize; }
/// <summary>
/// Uses +=, so repeated calls stack duplicate Click handlers.
/// </summary>
internal static void AddToolItemClickHandler(object item, object handler) { ((ToolStripItem)item).Click += (EventHandler)handler; }
internal static Color RedColor() { return Color.Red; }
internal static object GetDropDownItems(object item) { return ((ToolStripDropDownItem)item).DropDownItems; }
internal static void SetImageStream(object imageList, object stream) { ((ImageList)imageList).ImageStream = (ImageListStreamer)stream; }
internal static void SetTransparentColor(object imageList, Color color) { ((ImageList)imageList).TransparentColor = color; }
internal static object GetImageListImages(object imageList) { return ((ImageList)imageList).Images; }
/// <summary>
/// The index must already exist in the image collection, or ArgumentOutOfRangeException is thrown.
/// </summary>
internal static void SetImageKeyName(object images, int index, object name) { ((ImageList.ImageCollection)images).SetKeyName(index, (string)name); }
internal static void SetPadding(object control, Padding padding) { ((Control)control).Padding = padding; }
internal static Color WhiteColor() { return Color.White; }
internal static void SetBorderSides(object label, ToolStripStatusLabelBorderSides sides) { ((ToolStripStatusLabel)label).BorderSides = sides; }
internal static void SetStatusLabelBorderStyle(object label, Border3DStyle style) { ((ToolStripStatusLabel)label).BorderStyle = style; }
/// <summary>
/// With Spring on, the label takes whatever width is left in its status strip after the other items
/// are laid out.
/// </summary>
internal static void SetSpring(object label, bool spring) { ((ToolStripStatusLabel)label).Spring = spring; }
internal static void SetToolItemTextAlign(object item, ContentAlignment alignment) { ((ToolStripItem)item).TextAlign = alignment; }
/// <summary>
/// AutoScaleDimensions and AutoScaleMode together decide how the container rescales when the
/// display's DPI or font differs from the design-time values.
/// </summary>
internal static void SetAutoScaleDimensions(object container, SizeF dimensions) { ((ContainerControl)container).AutoScaleDimensions = dimensions; }
internal static void SetAutoScaleMode(object container, AutoScaleMode mode) { ((ContainerControl)container).AutoScaleMode = mode; }
    }
}
