/*
 * Most helpers here are static, stateless one-step forwarders: each casts its object arguments to
 * one concrete type, then reads, writes, calls or subscribes to a single member of that type and
 * returns the result as object or a value type. They cover three areas: records of types DXAJWS
 * and BDWXX; the DCSoft writer control with its document, selection and command controller; and
 * the Windows Forms setup of controls, toolbar items, images and the form itself. Their types let
 * data flow from one to the next: Base64 text read through GetRecordWsnr can become bytes for a
 * stream that LoadDocumentFromStream reads, and a MemoryStream's bytes can be turned back into
 * Base64 and stored with SetRecordWsnr. Every helper is marked NoInlining, so the JIT keeps each
 * as a separate call. An argument of the wrong type throws InvalidCastException at the cast, and
 * on most helpers a null target throws NullReferenceException when the member is accessed.
 */
#pragma warning disable 1591
namespace DocumentTemplateEditor
{
    #region EditorForm
    #region Imports
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraWaitForm;    

    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    using System.Text;
    using DevExpress.XtraEditors.Repository;

    using DCSoft.Writer.Controls;
    using DCSoft.Writer.Commands;
    using DCSoft.Writer;
    using DCSoft.Writer.Dom;    

    using TelriRa;
    #endregion    
    #region Class
    
    internal partial class EditorForm : XtraForm
    {
        /// <summary>
        /// Forwards to Startup.Startup2.Prepare with no arguments and returns nothing, so any
        /// effect happens inside that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeStartup()
        {
            Startup.Startup2.Prepare();
        }
        /// <summary>
        /// Reads Text from any Control; a non-Control argument fails the cast before the property
        /// is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object a)
        {
            return ((Control)a).Text;
        }
        /// <summary>
        /// Looks up an entry by integer id through Resources3.StringTable.Resolve and returns
        /// whatever object it gives, without casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceById(int a)
        {
            return Resources3.StringTable.Resolve(a);
        }
        /// <summary>
        /// Reads WSFL from a DXAJWS record; an object of another type, including a BDWXX, fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecordWsfl(object a)
        {
            return ((TelriRa.DXAJWS)a).WSFL;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecordWsmc(object a)
        {
            return ((TelriRa.DXAJWS)a).WSMC;
        }
        /// <summary>
        /// Joins the strings with no separator, and null elements count as empty. For example,
        /// {"ab", "cd"} gives "abcd", while a null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object JoinStringArray(object a)
        {
            return string.Concat((string[])a);
        }
        /// <summary>
        /// The value is cast, not converted, so an int throws InvalidCastException instead of
        /// becoming text; null passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object a, object b)
        {
            ((System.Windows.Forms.Control)a).Text = (string)b;
        }
        /// <summary>
        /// The result is constant, but because the method is not inlined, callers get true through
        /// a real call rather than a value folded in at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// Replaces the writer control's command controller; the second argument must be a
        /// WriterCommandControler or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandControler(object a, object b)
        {
            ((DCSoft.Writer.Controls.WriterControl)a).CommandControler = (DCSoft.Writer.Commands.WriterCommandControler)b;
        }
        /// <summary>
        /// Returns the controller currently on the control, in the form that StartCommandControler
        /// and SetCommandName2 accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandControler(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).CommandControler;
        }
        /// <summary>
        /// Calls Start on the controller; a null controller throws NullReferenceException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartCommandControler(object a)
        {
            ((DCSoft.Writer.Commands.WriterCommandControler)a).Start();
        }
        /// <summary>
        /// WSNR is returned as object; DecodeBase64 casts it to string, so on that path it must
        /// hold Base64 text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecordWsnr(object a)
        {
            return ((TelriRa.DXAJWS)a).WSNR;
        }
        /// <summary>
        /// Returns true for both null and zero-length strings, which makes it a guard before
        /// DecodeBase64, since that throws on null. A non-string argument throws
        /// InvalidCastException rather than returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsStringNullOrEmpty(object a)
        {
            return string.IsNullOrEmpty((string)a);
        }
        /// <summary>
        /// Base64 text becomes bytes: 8 characters decode to at most 6 bytes. Null throws
        /// ArgumentNullException, and malformed text or bad padding throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DecodeBase64(object a)
        {
            return System.Convert.FromBase64String((string)a);
        }
        /// <summary>
        /// Loads a document into the writer control from the stream, passing the third argument
        /// through as a string for the library to interpret; the boolean comes straight from
        /// LoadDocument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool LoadDocumentFromStream(object a, object b, object c)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).LoadDocument((System.IO.Stream)b, (string)c);
        }
        /// <summary>
        /// Returns the control's selection as object, ready for the XTextSelection helpers that
        /// follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelection(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).Selection;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectionLength(object a)
        {
            return ((DCSoft.Writer.Dom.XTextSelection)a).Length;
        }
        /// <summary>
        /// For example, -7 gives 7 and 7 stays 7. int.MinValue throws OverflowException, because
        /// its positive value does not fit in an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AbsoluteValue(int a)
        {
            return System.Math.Abs(a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectionContentElements(object a)
        {
            return ((DCSoft.Writer.Dom.XTextSelection)a).ContentElements;
        }
        /// <summary>
        /// Passes the strip to the writer control's member a; the argument must be a
        /// ContextMenuStrip or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowWriterContextMenu(object a, object b)
        {
            ((DCSoft.Writer.Controls.WriterControl)a).a((System.Windows.Forms.ContextMenuStrip)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectionCells(object a)
        {
            return ((DCSoft.Writer.Dom.XTextSelection)a).Cells;
        }
        /// <summary>
        /// The cast needs exactly List&lt;XTextElement&gt;: a list of another element type, or
        /// another collection type, throws even if it holds the same elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object a)
        {
            return ((System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)a).Count;
        }
        /// <summary>
        /// GetWriterDocument yields the XTextDocument that GetDocumentContent and
        /// GetDocumentCurrentContentElement read; GetCurrentLine and then GetLineOwnerPage step on
        /// from the current content element to its line and page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWriterDocument(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).Document;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocumentContent(object a)
        {
            return ((DCSoft.Writer.Dom.XTextDocument)a).Content;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetElementOwnerCell(object a)
        {
            return ((DCSoft.Writer.Dom.XTextElement)a).OwnerCell;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocumentCurrentContentElement(object a)
        {
            return ((DCSoft.Writer.Dom.XTextDocument)a).CurrentContentElement;
        }
        /// <summary>
        /// The argument must be an XTextDocumentContentElement, so the result of
        /// GetDocumentCurrentContentElement passes this cast only when it is of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentLine(object a)
        {
            return ((DCSoft.Writer.Dom.XTextDocumentContentElement)a).CurrentLine;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLineOwnerPage(object a)
        {
            return ((DCSoft.Writer.Dom.XTextLine)a).OwnerPage;
        }
        /// <summary>
        /// Reads the caret line's page index directly from the control, as an int that IntToString
        /// or FormatString can use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCurrentLineOwnerPageIndex(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).CurrentLineOwnerPageIndex;
        }
        /// <summary>
        /// Formats with the current culture: 12 gives "12" and -3 gives "-3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IntToString(int a)
        {
            return System.Convert.ToString(a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCurrentLineIndexInPage(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).CurrentLineIndexInPage;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCurrentColumnIndex(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).CurrentColumnIndex;
        }
        /// <summary>
        /// Fills {0}, {1} and {2} with the three values. For example, "{0}/{1}/{2}" with "2", "15"
        /// and "8" gives "2/15/8". A {3} placeholder throws FormatException, and a null format
        /// throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object a, object b, object c, object e)
        {
            return string.Format((string)a, b, c, e);
        }
        /// <summary>
        /// The start position comes back as a Point value, so changing it does not move the
        /// selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetSelectionStartPosition(object a)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).SelectionStartPosition;
        }
        /// <summary>
        /// Joins the ToString results of the elements, and null elements add nothing. For example,
        /// {"Page ", 3} gives "Page 3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object a)
        {
            return string.Concat((object[])a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object a, object b)
        {
            ((System.Windows.Forms.ToolStripItem)a).Text = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEventElement(object a)
        {
            return ((DCSoft.Writer.ElementEventArgs)a).Element;
        }
        /// <summary>
        /// Shows the form modally and blocks until it closes. A form shown this way is not disposed
        /// on close, so DisposeObject or DisposeForm is needed to release it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object a)
        {
            return ((System.Windows.Forms.Form)a).ShowDialog();
        }
        /// <summary>
        /// Returns the shared UTF-8 encoding, whose preamble is the byte order mark, so writers
        /// that emit the preamble start their output with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUtf8Encoding()
        {
            return System.Text.Encoding.UTF8;
        }
        /// <summary>
        /// Runs a named command through the writer control; the boolean and the extra argument pass
        /// through unchanged, and the command's result is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteWriterCommand(object a, object b, bool c, object e)
        {
            return ((DCSoft.Writer.Controls.WriterControl)a).ExecuteCommand((string)b, c, e);
        }
        /// <summary>
        /// ToArray copies the stream's whole written length whatever its Position, so the stream
        /// need not be rewound first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MemoryStreamToArray(object a)
        {
            return ((System.IO.MemoryStream)a).ToArray();
        }
        /// <summary>
        /// Each started group of 3 bytes becomes 4 characters, so 5 bytes give 8 characters ending
        /// in one "=". A null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToBase64String(object a)
        {
            return System.Convert.ToBase64String((byte[])a);
        }
        /// <summary>
        /// Stores text in WSNR; text from ToBase64String can later be read back through
        /// GetRecordWsnr and DecodeBase64.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRecordWsnr(object a, object b)
        {
            ((TelriRa.DXAJWS)a).WSNR = (string)b;
        }
        /// <summary>
        /// Reads the static DWInfo from RENNETIA.Public.SysPublicObj without casting it, so the
        /// caller decides its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSysDwInfo()
        {
            return RENNETIA.Public.SysPublicObj.DWInfo;
        }
        /// <summary>
        /// Reads DWID from a BDWXX, while SetRecordDwid writes DWID onto a DXAJWS. Because the
        /// casts differ, a value can be copied from one type to the other, but the same object
        /// cannot be passed to both helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecordDwid(object a)
        {
            return ((TelriRa.BDWXX)a).DWID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRecordDwid(object a, object b)
        {
            ((TelriRa.DXAJWS)a).DWID = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRecordVersion(object a)
        {
            return ((TelriRa.DXAJWS)a).Version;
        }
        /// <summary>
        /// Any int is stored as given; GetRecordVersion reads it back from the same DXAJWS.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRecordVersion(object a, int b)
        {
            ((TelriRa.DXAJWS)a).Version = b;
        }
        /// <summary>
        /// Passes the message to RENNETIA.Common.PublicObj.ShowMsg; a non-string argument fails the
        /// cast first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object a)
        {
            RENNETIA.Common.PublicObj.ShowMsg((string)a);
        }
        /// <summary>
        /// Works on any IDisposable, including a form left undisposed after ShowFormDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a)
        {
            ((System.IDisposable)a).Dispose();
        }
        /// <summary>
        /// For a form shown modelessly, Close also disposes it; after ShowDialog it only hides the
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object a)
        {
            ((Form)a).Close();
        }
        /// <summary>
        /// Calls EditorForm's protected Dispose(bool), which is reachable because the helper sits
        /// inside the class. True releases managed resources as well as unmanaged ones; the
        /// argument must be an EditorForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object a, bool b)
        {
            ((EditorForm)a).Dispose(b);
        }
        /// <summary>
        /// Gets a RuntimeTypeHandle for an int token from Metadata.MetadataTokens.GetTypeHandle;
        /// GetTypeFromHandle then turns that handle into a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandleByToken(int token)
        {
            return Metadata.MetadataTokens.GetTypeHandle(token);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle a)
        {
            return System.Type.GetTypeFromHandle(a);
        }
        /// <summary>
        /// Suspensions are counted: layout resumes only after one ResumeLayout per SuspendLayout,
        /// so two suspends need two resumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }
        /// <summary>
        /// Starts a batch of property changes that the component applies at EndInit; the argument
        /// must implement ISupportInitialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialization(object a)
        {
            ((System.ComponentModel.ISupportInitialize)a).BeginInit();
        }
        /// <summary>
        /// Same effect as SuspendControlLayout, but the cast admits only XtraForm instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object a)
        {
            ((XtraForm)a).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object a, bool b)
        {
            ((Control)a).AllowDrop = b;
        }
        /// <summary>
        /// The target must derive from ScrollableControl, or the cast fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScroll(object a, bool b)
        {
            ((ScrollableControl)a).AutoScroll = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetLightBlue()
        {
            return Color.LightBlue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object a, System.Drawing.Color b)
        {
            ((Control)a).BackColor = b;
        }
        /// <summary>
        /// The cast needs a UserControl, so controls that do not derive from it throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object a, BorderStyle b)
        {
            ((UserControl)a).BorderStyle = b;
        }
        /// <summary>
        /// Docking is resolved from the end of the parent's Controls collection, so the order of
        /// AddControl calls decides which docked control claims its edge first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object a, DockStyle b)
        {
            ((Control)a).Dock = b;
        }
        /// <summary>
        /// A template set up through SetEventTemplateName and AddMouseDblClickHandler can be
        /// attached to the control here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGlobalEventTemplate(object a, object b)
        {
            ((DCSoft.Writer.Controls.WriterControl)a).GlobalEventTemplate_Field = (DCSoft.Writer.ElementEventTemplate)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object a, System.Drawing.Point b)
        {
            ((Control)a).Location = b;
        }
        /// <summary>
        /// Sets Name exactly as SetFormName does; both cast to Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object a, object b)
        {
            ((Control)a).Name = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRegisterCode(object a, object b)
        {
            ((DCSoft.Writer.Controls.WriterControl)a).RegisterCode = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object a, System.Drawing.Size b)
        {
            ((Control)a).Size = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object a, int b)
        {
            ((Control)a).TabIndex = b;
        }
        /// <summary>
        /// Each call subscribes again, so adding the same delegate twice makes it run twice on
        /// every SelectionChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChangedHandler(object a, object b)
        {
            ((DCSoft.Writer.Controls.WriterControl)a).SelectionChanged += (DCSoft.Writer.WriterEventHandler)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object a)
        {
            return ((ToolStrip)a).Items;
        }
        /// <summary>
        /// The added items appear in array order after those already in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object a, object b)
        {
            ((ToolStripItemCollection)a).AddRange((ToolStripItem[])b);
        }
        /// <summary>
        /// Forwards the component and the command name to the controller's SetCommandName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandName2(object a, object b, object c)
        {
            ((DCSoft.Writer.Commands.WriterCommandControler)a).SetCommandName((System.ComponentModel.Component)b, (string)c);
        }
        /// <summary>
        /// GetObject returns null when no resource has that name, and SetToolStripItemImage then
        /// sets a null image rather than failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceByName(object a, object b)
        {
            return ((System.Resources.ResourceManager)a).GetObject((string)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImage(object a, object b)
        {
            ((System.Windows.Forms.ToolStripItem)a).Image = (System.Drawing.Image)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object a, object b)
        {
            ((System.Windows.Forms.ToolStripItem)a).Name = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object a, System.Drawing.Size b)
        {
            ((System.Windows.Forms.ToolStripItem)a).Size = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEventTemplateName(object a, object b)
        {
            ((DCSoft.Writer.ElementEventTemplate)a).Name = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDblClickHandler(object a, object b)
        {
            ((DCSoft.Writer.ElementEventTemplate)a).MouseDblClick += (DCSoft.Writer.ElementMouseEventHandler)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemDisplayStyle(object a, System.Windows.Forms.ToolStripItemDisplayStyle b)
        {
            ((System.Windows.Forms.ToolStripItem)a).DisplayStyle = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetMagenta()
        {
            return Color.Magenta;
        }
        /// <summary>
        /// Pixels of this color in the item's image are drawn transparent; GetMagenta supplies such
        /// a color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageTransparentColor(object a, System.Drawing.Color b)
        {
            ((System.Windows.Forms.ToolStripItem)a).ImageTransparentColor = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemAutoSize(object a, bool b)
        {
            ((System.Windows.Forms.ToolStripItem)a).AutoSize = b;
        }
        /// <summary>
        /// As with SelectionChanged, a repeated subscription runs the handler once per subscription
        /// on each click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClickHandler(object a, object b)
        {
            ((System.Windows.Forms.ToolStripItem)a).Click += (System.EventHandler)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRed()
        {
            return Color.Red;
        }
        /// <summary>
        /// Returns a ToolStripItemCollection, the same type as Items, so AddToolStripItems can fill
        /// a drop-down too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object a)
        {
            return ((System.Windows.Forms.ToolStripDropDownItem)a).DropDownItems;
        }
        /// <summary>
        /// Assigning a streamer replaces the list's images with the ones it holds; SetImageKeyName
        /// then names them by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageStream(object a, object b)
        {
            ((System.Windows.Forms.ImageList)a).ImageStream = (System.Windows.Forms.ImageListStreamer)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTransparentColor(object a, System.Drawing.Color b)
        {
            ((System.Windows.Forms.ImageList)a).TransparentColor = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImages(object a)
        {
            return ((System.Windows.Forms.ImageList)a).Images;
        }
        /// <summary>
        /// The index must refer to an image already in the collection, such as one loaded by
        /// SetImageStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageKeyName(object a, int b, object c)
        {
            ((System.Windows.Forms.ImageList.ImageCollection)a).SetKeyName(b, (string)c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemVisible(object a, bool b)
        {
            ((System.Windows.Forms.ToolStripItem)a).Visible = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object a, System.Windows.Forms.Padding b)
        {
            ((System.Windows.Forms.Control)a).Padding = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhite()
        {
            return Color.White;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderSides(object a, System.Windows.Forms.ToolStripStatusLabelBorderSides b)
        {
            ((System.Windows.Forms.ToolStripStatusLabel)a).BorderSides = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStatusLabelBorderStyle(object a, System.Windows.Forms.Border3DStyle b)
        {
            ((System.Windows.Forms.ToolStripStatusLabel)a).BorderStyle = b;
        }
        /// <summary>
        /// In a StatusStrip, a springing label takes whatever width the other items leave free.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSpring(object a, bool b)
        {
            ((System.Windows.Forms.ToolStripStatusLabel)a).Spring = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(object a, System.Drawing.ContentAlignment b)
        {
            ((System.Windows.Forms.ToolStripItem)a).TextAlign = b;
        }
        /// <summary>
        /// Scaling uses the ratio of the current dimensions to these. For example, 96 by 96 with
        /// AutoScaleMode.Dpi scales by 1.5 at 144 DPI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object a, System.Drawing.SizeF b)
        {
            ((System.Windows.Forms.ContainerControl)a).AutoScaleDimensions = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object a, System.Windows.Forms.AutoScaleMode b)
        {
            ((System.Windows.Forms.ContainerControl)a).AutoScaleMode = b;
        }
        /// <summary>
        /// ClientSize excludes the borders and title bar, so the outer form ends up larger than
        /// this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object a, System.Drawing.Size b)
        {
            ((System.Windows.Forms.Form)a).ClientSize = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object a)
        {
            return ((System.Windows.Forms.Control)a).Controls;
        }
        /// <summary>
        /// A control that already has a parent is moved into this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object a, object b)
        {
            ((System.Windows.Forms.Control.ControlCollection)a).Add((System.Windows.Forms.Control)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIcon(object a, object b)
        {
            ((System.Windows.Forms.Form)a).Icon = (System.Drawing.Icon)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object a, object b)
        {
            ((System.Windows.Forms.Control)a).Name = (string)b;
        }
        /// <summary>
        /// StartPosition takes effect only when the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object a, System.Windows.Forms.FormStartPosition b)
        {
            ((System.Windows.Forms.Form)a).StartPosition = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object a, System.Windows.Forms.FormWindowState b)
        {
            ((System.Windows.Forms.Form)a).WindowState = b;
        }
    }   
    #endregion
    #endregion
}
#pragma warning restore 1591
