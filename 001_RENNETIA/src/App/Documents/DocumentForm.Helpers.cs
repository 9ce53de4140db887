/*
 * Static forwarding helpers for DocumentForm: each one takes its arguments as object, casts them
 * to a concrete type from the DCSoft writer, TelriRa record and template classes, WinForms,
 * DevExpress or the base library, and makes a single property access or call. A wrong runtime type
 * makes the cast throw InvalidCastException before any work is done, while a null reference cast
 * to string passes through as null. The helpers keep no state of their own; the only shared state
 * they touch lives in the objects passed in and in the static SysPublicObj members they read. Some
 * of them fit together: ToByteArray yields the byte[] that EncodeBase64 accepts, DecodeBase64
 * reverses EncodeBase64, and GetWriterSelection and GetWriterDocument return the objects the
 * selection and document readers expect.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using RENNETIA.Common;
using TelriRa;
using RENNETIA.Public;
using System.Text;
using System.IO;
using System.Collections.Generic;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;

namespace App.Documents
{
    /// <summary>
    /// WSWriter
    /// </summary>
    internal partial class DocumentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Has no parameters or return value, so its whole effect is whatever Startup2.Prepare
        /// does.
        /// </summary>
        internal static void RunStartupTask()
        {
            global::Startup.Startup2.Prepare();
        }

        /// <summary>
        /// Returns whatever StringTable.Resolve yields for the index, typed as object, so callers
        /// must cast it themselves.
        /// </summary>
        internal static object LookupValue(int index)
        {
            return global::Resources3.StringTable.Resolve(index);
        }

        /// <summary>
        /// The code argument is cast to string before SetRegisterCode is called; compare
        /// AssignWriterRegisterCode, which assigns the RegisterCode property instead of calling
        /// this method.
        /// </summary>
        internal static void ApplyRegisterCode(object writer, object code)
        {
            ((global::DCSoft.Writer.Controls.WriterControl)writer).SetRegisterCode((string)code);
        }

        /// <summary>
        /// The RuntimeTypeHandle returned here can be passed to GetTypeFromHandle to obtain a Type.
        /// </summary>
        internal static global::System.RuntimeTypeHandle GetTypeHandleFromToken(int token)
        {
            return global::Metadata.MetadataTokens.GetTypeHandle(token);
        }

        internal static global::System.Type GetTypeFromHandle(global::System.RuntimeTypeHandle handle)
        {
            return global::System.Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Builds one argument descriptor for a runtime-bound dynamic call; name is cast to string,
        /// so a null name passes through as null.
        /// </summary>
        internal static object CreateArgumentInfo(global::Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags flags, object name)
        {
            return global::Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(flags, (string)name);
        }

        /// <summary>
        /// Creates a C# runtime binder that converts a dynamic value to type, with context as the
        /// type in which the conversion is performed.
        /// </summary>
        internal static object BindConversion(global::Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags flags, global::System.Type type, global::System.Type context)
        {
            return global::Microsoft.CSharp.RuntimeBinder.Binder.Convert(flags, type, context);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException if key is already present and
        /// ArgumentNullException if key is null, unlike the indexer, which would overwrite the
        /// existing entry.
        /// </summary>
        internal static void AddToTable(object table, object key, object value)
        {
            ((global::System.Collections.Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Each call returns a new random Guid.
        /// </summary>
        internal static global::System.Guid CreateNewId()
        {
            return global::System.Guid.NewGuid();
        }

        /// <summary>
        /// string.Replace replaces every occurrence, so ("a-b-c", "-", "/") gives "a/b/c". An empty
        /// oldValue throws ArgumentException, a null one ArgumentNullException, and a null newValue
        /// removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// This and the other ZFWS setters share one rule: a record of another type throws
        /// InvalidCastException, and a null record passes the cast but throws
        /// NullReferenceException on the assignment.
        /// </summary>
        internal static void SetRecordId(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).ID = (string)value;
        }

        /// <summary>
        /// Reads WSFL from an OtherTemplate; the same field name is written onto a ZFWS record by
        /// SetRecordWsfl and onto a Template by SetTemplateWsfl.
        /// </summary>
        internal static object GetOtherTemplateWsfl(object template)
        {
            return ((global::TelriRa.OtherTemplate)template).WSFL;
        }

        internal static void SetRecordWsfl(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).WSFL = (string)value;
        }

        internal static object GetOtherTemplateWsmc(object template)
        {
            return ((global::TelriRa.OtherTemplate)template).WSMC;
        }

        internal static void SetRecordWsmc(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).WSMC = (string)value;
        }

        internal static void SetRecordWsslmc(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).WSSLMC = (string)value;
        }

        /// <summary>
        /// MBText is read here from an OtherTemplate; SetTemplateMbText writes the same-named
        /// property on a Template.
        /// </summary>
        internal static object GetOtherTemplateMbText(object template)
        {
            return ((global::TelriRa.OtherTemplate)template).MBText;
        }

        internal static void SetRecordWsnr(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).WSNR = (string)value;
        }

        internal static void SetRecordDocId(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).DocID = (string)value;
        }

        /// <summary>
        /// Reads the static SysPublicObj.CurrentUser on every call, so the result reflects whatever
        /// is stored there at that moment; GetUserName casts this object to User.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return global::RENNETIA.Public.SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((global::TelriRa.User)user).UserName;
        }

        internal static void SetRecordModifiedBy(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).ModifiedBy = (string)value;
        }

        /// <summary>
        /// DateTime.Now is local time; the date setters below store whatever DateTime they receive,
        /// with no conversion.
        /// </summary>
        internal static global::System.DateTime GetCurrentTime()
        {
            return global::System.DateTime.Now;
        }

        internal static void SetRecordModifiedDate(object record, global::System.DateTime value)
        {
            ((global::TelriRa.ZFWS)record).ModifiedDate = value;
        }

        internal static void SetRecordCreatedBy(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).CreatedBy = (string)value;
        }

        internal static void SetRecordCreatedDate(object record, global::System.DateTime value)
        {
            ((global::TelriRa.ZFWS)record).CreatedDate = value;
        }

        /// <summary>
        /// Pairs with GetRecordVersion, which reads the same int property back.
        /// </summary>
        internal static void SetRecordVersion(object record, int value)
        {
            ((global::TelriRa.ZFWS)record).Version = value;
        }

        /// <summary>
        /// The handler is cast to WriterEventHandler and handed to the control's a overload for
        /// that delegate type; AttachContextMenu uses the overload taking a ContextMenuStrip.
        /// </summary>
        internal static void AttachWriterEventHandler(object writer, object handler)
        {
            ((global::DCSoft.Writer.Controls.WriterControl)writer).a((global::DCSoft.Writer.WriterEventHandler)handler);
        }

        internal static object GetRecordWsmc(object record)
        {
            return ((global::TelriRa.ZFWS)record).WSMC;
        }

        internal static void SetControlText(object control, object text)
        {
            ((global::System.Windows.Forms.Control)control).Text = (string)text;
        }

        /// <summary>
        /// Each of these two returns a constant and reads nothing.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Replaces the control's CommandControler; GetWriterCommandController reads it back, and
        /// StartCommandControler calls Start on one.
        /// </summary>
        internal static void SetWriterCommandController(object writer, object controller)
        {
            ((global::DCSoft.Writer.Controls.WriterControl)writer).CommandControler = (global::DCSoft.Writer.Commands.WriterCommandControler)controller;
        }

        internal static object GetWriterCommandController(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).CommandControler;
        }

        internal static void StartCommandControler(object controller)
        {
            ((global::DCSoft.Writer.Commands.WriterCommandControler)controller).Start();
        }

        internal static object GetRecordWsnrValue(object record)
        {
            return ((global::TelriRa.ZFWS)record).WSNR;
        }

        /// <summary>
        /// True for both null and "", but " " gives false because whitespace is not checked.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Throws FormatException for text that is not valid Base64 (wrong length or characters)
        /// and ArgumentNullException for null; applied to EncodeBase64's output, it returns the
        /// original bytes.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return global::System.Convert.FromBase64String((string)text);
        }

        /// <summary>
        /// Returns the bool from LoadDocument unchanged; format is cast to string and passed on as
        /// given.
        /// </summary>
        internal static bool LoadDocumentFromStream(object writer, object stream, object format)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).LoadDocument((global::System.IO.Stream)stream, (string)format);
        }

        /// <summary>
        /// ShowDialog shows the form modally and blocks until it closes, then returns the
        /// DialogResult it was closed with.
        /// </summary>
        internal static global::System.Windows.Forms.DialogResult ShowDialogResult(object form)
        {
            return ((global::System.Windows.Forms.Form)form).ShowDialog();
        }

        internal static object GetRecordWsfl(object record)
        {
            return ((global::TelriRa.ZFWS)record).WSFL;
        }

        internal static void SetTemplateWsfl(object template, object value)
        {
            ((global::TelriRa.Template)template).WSFL = (string)value;
        }

        internal static void SetTemplateWsmc(object template, object value)
        {
            ((global::TelriRa.Template)template).WSMC = (string)value;
        }

        internal static void SetTemplateMbmc(object template, object value)
        {
            ((global::TelriRa.Template)template).MBMC = (string)value;
        }

        internal static void SetTemplateBz(object template, object value)
        {
            ((global::TelriRa.Template)template).BZ = (string)value;
        }

        /// <summary>
        /// DWInfo is a static on SysPublicObj; GetBdwxxId and GetBdwxxDwId both cast it to BDWXX
        /// but read different properties, ID and DWID.
        /// </summary>
        internal static object GetDwInfo()
        {
            return global::RENNETIA.Public.SysPublicObj.DWInfo;
        }

        internal static object GetBdwxxId(object info)
        {
            return ((global::TelriRa.BDWXX)info).ID;
        }

        /// <summary>
        /// Writes Template.DWID, while SetRecordDwId writes ZFWS.DWID.
        /// </summary>
        internal static void SetTemplateDwId(object template, object value)
        {
            ((global::TelriRa.Template)template).DWID = (string)value;
        }

        internal static void SetTemplateCreatedBy(object template, object value)
        {
            ((global::TelriRa.Template)template).CreatedBy = (string)value;
        }

        internal static void SetTemplateCreatedDate(object template, global::System.DateTime value)
        {
            ((global::TelriRa.Template)template).CreatedDate = value;
        }

        internal static void SetTemplateModifiedBy(object template, object value)
        {
            ((global::TelriRa.Template)template).ModifiedBy = (string)value;
        }

        internal static void SetTemplateModifiedDate(object template, global::System.DateTime value)
        {
            ((global::TelriRa.Template)template).ModifiedDate = value;
        }

        internal static void SetTemplateVersion(object template, int value)
        {
            ((global::TelriRa.Template)template).Version = value;
        }

        /// <summary>
        /// Returns the shared UTF8 instance typed as object, so callers must cast it to Encoding.
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            return global::System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// showUI is passed straight to ExecuteCommand; parameter may be any object, and the
        /// command result comes back as object.
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        /// <summary>
        /// MemoryStream.ToArray copies the whole contents regardless of the stream's Position, so
        /// no rewind is needed; the result is the byte[] that EncodeBase64 accepts.
        /// </summary>
        internal static object ToByteArray(object stream)
        {
            return ((global::System.IO.MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// Every three bytes become four characters, so a single byte gives four characters ending
        /// in "=="; a null array throws ArgumentNullException.
        /// </summary>
        internal static object EncodeBase64(object bytes)
        {
            return global::System.Convert.ToBase64String((byte[])bytes);
        }

        internal static void SetTemplateMbText(object template, object value)
        {
            ((global::TelriRa.Template)template).MBText = (string)value;
        }

        /// <summary>
        /// Accepts any IDisposable; a null resource throws NullReferenceException at the call.
        /// </summary>
        internal static void DisposeResource(object resource)
        {
            ((global::System.IDisposable)resource).Dispose();
        }

        internal static void ShowMessage(object message)
        {
            global::RENNETIA.Common.PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Closing a form shown through ShowDialogResult ends the ShowDialog call and hides the
        /// form rather than disposing it.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((global::System.Windows.Forms.Form)form).Close();
        }

        internal static object GetBdwxxDwId(object info)
        {
            return ((global::TelriRa.BDWXX)info).DWID;
        }

        internal static void SetRecordDwId(object record, object value)
        {
            ((global::TelriRa.ZFWS)record).DWID = (string)value;
        }

        internal static int GetRecordVersion(object record)
        {
            return ((global::TelriRa.ZFWS)record).Version;
        }

        internal static object GetWriterSelection(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).Selection;
        }

        internal static int GetSelectionLength(object selection)
        {
            return ((global::DCSoft.Writer.Dom.XTextSelection)selection).Length;
        }

        /// <summary>
        /// For example, -5 gives 5; int.MinValue throws OverflowException because 2147483648 does
        /// not fit in an int.
        /// </summary>
        internal static int GetAbsoluteValue(int value)
        {
            return global::System.Math.Abs(value);
        }

        internal static object GetSelectionContentElements(object selection)
        {
            return ((global::DCSoft.Writer.Dom.XTextSelection)selection).ContentElements;
        }

        internal static void AttachContextMenu(object writer, object menu)
        {
            ((global::DCSoft.Writer.Controls.WriterControl)writer).a((global::System.Windows.Forms.ContextMenuStrip)menu);
        }

        internal static object GetSelectionCells(object selection)
        {
            return ((global::DCSoft.Writer.Dom.XTextSelection)selection).Cells;
        }

        /// <summary>
        /// Only a List&lt;XTextElement&gt; is accepted, and any other collection throws
        /// InvalidCastException, even one that holds elements.
        /// </summary>
        internal static int GetListCount(object list)
        {
            return ((global::System.Collections.Generic.List<global::DCSoft.Writer.Dom.XTextElement>)list).Count;
        }

        /// <summary>
        /// GetDocumentContent, GetCurrentContentElement and GetDocumentBody all expect the
        /// XTextDocument returned here.
        /// </summary>
        internal static object GetWriterDocument(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).Document;
        }

        internal static object GetDocumentContent(object document)
        {
            return ((global::DCSoft.Writer.Dom.XTextDocument)document).Content;
        }

        internal static object GetElementOwnerCell(object element)
        {
            return ((global::DCSoft.Writer.Dom.XTextElement)element).OwnerCell;
        }

        internal static object GetCurrentContentElement(object document)
        {
            return ((global::DCSoft.Writer.Dom.XTextDocument)document).CurrentContentElement;
        }

        /// <summary>
        /// Part of the chain document, CurrentContentElement, CurrentLine, OwnerPage, in which each
        /// step is a separate helper with its own cast.
        /// </summary>
        internal static object GetCurrentLine(object contentElement)
        {
            return ((global::DCSoft.Writer.Dom.XTextDocumentContentElement)contentElement).CurrentLine;
        }

        internal static object GetLineOwnerPage(object line)
        {
            return ((global::DCSoft.Writer.Dom.XTextLine)line).OwnerPage;
        }

        /// <summary>
        /// This and the next two writer reads return plain ints (page index, line index in page,
        /// column index), which ConvertToText or FormatText can turn into text.
        /// </summary>
        internal static int GetCurrentLineOwnerPageIndex(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).CurrentLineOwnerPageIndex;
        }

        /// <summary>
        /// Convert.ToString on an int gives its decimal digits, for example 12 becomes "12".
        /// </summary>
        internal static object ConvertToText(int value)
        {
            return global::System.Convert.ToString(value);
        }

        internal static int GetCurrentLineIndexInPage(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).CurrentLineIndexInPage;
        }

        internal static int GetCurrentColumnIndex(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).CurrentColumnIndex;
        }

        /// <summary>
        /// Exactly three arguments are substituted, so "{0}/{1}/{2}" with 3, 7 and 2 gives "3/7/2".
        /// A placeholder index above 2 throws FormatException, and null arguments format as empty
        /// text.
        /// </summary>
        internal static object FormatText(object format, object first, object second, object third)
        {
            return string.Format((string)format, first, second, third);
        }

        internal static global::System.Drawing.Point GetSelectionStartPosition(object writer)
        {
            return ((global::DCSoft.Writer.Controls.WriterControl)writer).SelectionStartPosition;
        }

        /// <summary>
        /// values must be an object[]; null elements become empty strings, so {"a", null, 5} gives
        /// "a5".
        /// </summary>
        internal static object ConcatObjects(object values)
        {
            return string.Concat((object[])values);
        }

        internal static void SetToolItemText(object item, object text)
        {
            ((global::System.Windows.Forms.ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// The == operator on strings compares ordinally and case-sensitively; two nulls compare
        /// equal, but null against "" does not.
        /// </summary>
        internal static bool IsSameText(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Returns StringHashing.ComputeStringHash's uint for the text unchanged.
        /// </summary>
        internal static uint ComputeTextHash(object text)
        {
            return StringHashing.ComputeStringHash((string)text);
        }

        internal static object GetDocumentBody(object document)
        {
            return ((global::DCSoft.Writer.Dom.XTextDocument)document).Body;
        }

        /// <summary>
        /// Searches the container for elements of elementType through GetElementsByType and returns
        /// the result as object.
        /// </summary>
        internal static object GetElementsOfType(object container, global::System.Type elementType)
        {
            return ((global::DCSoft.Writer.Dom.XTextContainerElement)container).GetElementsByType(elementType);
        }

        internal static object GetElementAttributes(object element)
        {
            return ((global::DCSoft.Writer.Dom.XTextElement)element).Attributes;
        }

        /// <summary>
        /// Looks up an attribute by name in the list returned by GetElementAttributes.
        /// </summary>
        internal static object GetAttributeValue(object attributes, object name)
        {
            return ((global::DCSoft.Writer.Dom.XAttributeList)attributes).GetValue((string)name);
        }

        internal static void SetElementText(object element, object text)
        {
            ((global::DCSoft.Writer.Dom.XTextElement)element).Text = (string)text;
        }

        /// <summary>
        /// Calls the form's own Dispose(bool) overload, which this static helper can reach because
        /// it is declared inside DocumentForm.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((DocumentForm)form).Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout stops layout until a matching ResumeLayout; calls nest, so each suspend
        /// needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((global::System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit must be matched by EndInit on the same component for its initialization to
        /// complete.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((global::System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Same as SuspendControlLayout, but the cast requires an XtraForm.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((global::DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static void SetAllowDropEnabled(object control, bool value)
        {
            ((global::System.Windows.Forms.Control)control).AllowDrop = value;
        }

        internal static void SetAutoScrollEnabled(object control, bool value)
        {
            ((global::System.Windows.Forms.ScrollableControl)control).AutoScroll = value;
        }

        internal static global::System.Drawing.Color GetLightBlueColor()
        {
            return global::System.Drawing.Color.LightBlue;
        }

        internal static void SetBackgroundColor(object control, global::System.Drawing.Color color)
        {
            ((global::System.Windows.Forms.Control)control).BackColor = color;
        }

        /// <summary>
        /// Casts to UserControl rather than Control because BorderStyle is declared there, so a
        /// plain Control throws InvalidCastException.
        /// </summary>
        internal static void ApplyBorderStyle(object control, global::System.Windows.Forms.BorderStyle style)
        {
            ((global::System.Windows.Forms.UserControl)control).BorderStyle = style;
        }

        internal static void ApplyDockStyle(object control, global::System.Windows.Forms.DockStyle style)
        {
            ((global::System.Windows.Forms.Control)control).Dock = style;
        }

        internal static void ApplyLocation(object control, global::System.Drawing.Point location)
        {
            ((global::System.Windows.Forms.Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((global::System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// Assigns the RegisterCode property, whereas ApplyRegisterCode calls SetRegisterCode.
        /// </summary>
        internal static void AssignWriterRegisterCode(object writer, object code)
        {
            ((global::DCSoft.Writer.Controls.WriterControl)writer).RegisterCode = (string)code;
        }

        internal static void ApplySize(object control, global::System.Drawing.Size size)
        {
            ((global::System.Windows.Forms.Control)control).Size = size;
        }

        internal static void ApplyTabIndex(object control, int index)
        {
            ((global::System.Windows.Forms.Control)control).TabIndex = index;
        }

        /// <summary>
        /// Uses +=, so repeated calls attach the handler again, and it then runs once per
        /// attachment.
        /// </summary>
        internal static void SubscribeSelectionChanged(object writer, object handler)
        {
            ((global::DCSoft.Writer.Controls.WriterControl)writer).SelectionChanged += (global::DCSoft.Writer.WriterEventHandler)handler;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((global::System.Windows.Forms.ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// newItems must be a ToolStripItem[]; AddRange appends them in array order after the
        /// existing items in the collection returned by GetToolStripItems.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((global::System.Windows.Forms.ToolStripItemCollection)items).AddRange((global::System.Windows.Forms.ToolStripItem[])newItems);
        }
    }
}
