/*
 * Thin static wrappers let the editor form read and write template records, current-user and unit
 * data, the writer control and its document, and WinForms controls, toolbars and image lists
 * through object-typed parameters. Each wrapper casts its arguments to one concrete type and
 * forwards to a single member or call, returning results boxed as object where the signature says
 * object. None of them checks input, so a wrong runtime type throws InvalidCastException and a
 * null target throws NullReferenceException at the member access. The wrappers share no state; any
 * order between them comes only from the objects they touch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TemplateEditor
{
    /// <summary>
    /// 模板用户设计器
    /// </summary>
    internal partial class TemplateEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region 启动

        /// <summary>
        /// 执行启动例程
        /// </summary>
        internal static void RunStartupRoutine()
        {
            // Forwards to Startup.Startup2.Prepare with no arguments and passes nothing back, so
            // any result of that routine shows only through its side effects.
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// 恒为真
        /// </summary>
        internal static bool AlwaysTrue()
        {
            // Returns a constant, so callers that branch on it always take the true path.
            return true;
        }

        /// <summary>
        /// 恒为假
        /// </summary>
        internal static bool AlwaysFalse()
        {
            // Returns a constant, so callers that branch on it never take the true path.
            return false;
        }

        /// <summary>
        /// 根据编号取得查找值
        /// </summary>
        internal static object ResolveLookupValue(int key)
        {
            // Passes the integer key straight to Resources3.StringTable.Resolve and returns its
            // result as object. Whatever that resolver does with an unknown key reaches the caller
            // unchanged.
            return Resources3.StringTable.Resolve(key);
        }

        /// <summary>
        /// 根据元数据编号取得类型句柄
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
        {
            // Hands the token to Metadata.MetadataTokens.GetTypeHandle. The handle it returns can
            // go into ResolveTypeFromHandle below to get a Type, giving a token to handle to Type
            // chain.
            return Metadata.MetadataTokens.GetTypeHandle(token);
        }

        /// <summary>
        /// 根据类型句柄取得类型
        /// </summary>
        internal static Type ResolveTypeFromHandle(RuntimeTypeHandle handle)
        {
            // Type.GetTypeFromHandle returns null for a handle whose Value is zero, such as a
            // default RuntimeTypeHandle, so callers must allow for a null Type.
            return Type.GetTypeFromHandle(handle);
        }

        #endregion

        #region 字符串

        /// <summary>
        /// 连接字符串数组
        /// </summary>
        internal static object ConcatStrings(object values)
        {
            // The argument must be a string[]. A null array throws ArgumentNullException, while
            // null elements count as empty strings, so {"a", null, "b"} gives "ab".
            return string.Concat((string[])values);
        }

        /// <summary>
        /// 连接对象数组
        /// </summary>
        internal static object ConcatObjects(object values)
        {
            // The argument must be an object[]. Each element's ToString result is joined, and null
            // elements add nothing, so {1, "x", null} gives "1x".
            return string.Concat((object[])values);
        }

        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        internal static bool IsNullOrEmptyString(object text)
        {
            // The cast lets null through, so both null and "" give true. A string of spaces gives
            // false, and a non-string argument throws InvalidCastException before the test runs.
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// 解码Base64字符串
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            // Returns a new byte[] boxed as object. Null input throws ArgumentNullException, and
            // text that is not valid Base64 (wrong length or illegal characters) throws
            // FormatException.
            return Convert.FromBase64String((string)text);
        }

        /// <summary>
        /// 编码为Base64字符串
        /// </summary>
        internal static object EncodeBase64(object bytes)
        {
            // Works as the inverse of DecodeBase64. A null array throws ArgumentNullException, and
            // an empty array gives an empty string.
            return Convert.ToBase64String((byte[])bytes);
        }

        /// <summary>
        /// 整数转字符串
        /// </summary>
        internal static object IntToString(int value)
        {
            // Uses the current culture's integer formatting, so -42 gives "-42". Unlike the casts
            // elsewhere in this file, this call cannot fail.
            return Convert.ToString(value);
        }

        /// <summary>
        /// 格式化字符串
        /// </summary>
        internal static object FormatString(object format, object arg0, object arg1, object arg2)
        {
            // Supplies exactly three arguments, so a format that refers to {3} or higher throws
            // FormatException. A null format throws ArgumentNullException, and null arguments
            // format as empty text.
            return string.Format((string)format, arg0, arg1, arg2);
        }

        /// <summary>
        /// 取得UTF8编码
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            // Returns the shared Encoding.UTF8 instance, not a new one, boxed as object.
            return System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// 内存流转字节数组
        /// </summary>
        internal static object ToByteArray(object stream)
        {
            // MemoryStream.ToArray copies every byte written, whatever the current Position, and
            // still works after the stream is closed. The caller gets a separate array, so later
            // writes to the stream do not change it.
            return ((System.IO.MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// 取绝对值
        /// </summary>
        internal static int AbsoluteValue(int value)
        {
            // Math.Abs(int.MinValue) throws OverflowException because +2147483648 does not fit in
            // an int. Every other value returns normally, for example -5 gives 5.
            return Math.Abs(value);
        }

        /// <summary>
        /// 取得当前时间
        /// </summary>
        internal static DateTime GetCurrentDateTime()
        {
            // DateTime.Now is local time with Kind set to Local. A value passed from here to
            // SetTemplateCreatedDate or SetTemplateModifiedDate therefore carries local time, not
            // UTC.
            return DateTime.Now;
        }

        #endregion

        #region 模板

        /// <summary>
        /// 取得模板的文书分类
        /// </summary>
        internal static object GetTemplateWsfl(object template)
        {
            // The template getters below share one pattern: the argument must be a
            // TelriRa.Template, and the property value comes back boxed as object with no
            // conversion.
            return ((TelriRa.Template)template).WSFL;
        }

        /// <summary>
        /// 取得模板的文书名称
        /// </summary>
        internal static object GetTemplateWsmc(object template)
        {
            // Reads WSMC directly, so a null property value reaches the caller as null.
            return ((TelriRa.Template)template).WSMC;
        }

        /// <summary>
        /// 取得模板名称
        /// </summary>
        internal static object GetTemplateMbmc(object template)
        {
            // Reads MBMC directly. As with the other template getters, a null template throws
            // NullReferenceException.
            return ((TelriRa.Template)template).MBMC;
        }

        /// <summary>
        /// 取得模板内容
        /// </summary>
        internal static object GetTemplateMbText(object template)
        {
            // Reads the template body as stored. SetTemplateMbText below writes the same property,
            // so the pair can load and save the editor's text.
            return ((TelriRa.Template)template).MBText;
        }

        /// <summary>
        /// 设置模板内容
        /// </summary>
        internal static void SetTemplateMbText(object template, object text)
        {
            ((TelriRa.Template)template).MBText = (string)text;
        }

        /// <summary>
        /// 设置模板创建人
        /// </summary>
        internal static void SetTemplateCreatedBy(object template, object value)
        {
            ((TelriRa.Template)template).CreatedBy = (string)value;
        }

        /// <summary>
        /// 设置模板创建人名称
        /// </summary>
        internal static void SetTemplateCreatedByName(object template, object value)
        {
            ((TelriRa.Template)template).CreatedByName = (string)value;
        }

        /// <summary>
        /// 设置模板创建时间
        /// </summary>
        internal static void SetTemplateCreatedDate(object template, DateTime value)
        {
            ((TelriRa.Template)template).CreatedDate = value;
        }

        /// <summary>
        /// 设置模板修改人名称
        /// </summary>
        internal static void SetTemplateModifiedByName(object template, object value)
        {
            ((TelriRa.Template)template).ModifiedByName = (string)value;
        }

        /// <summary>
        /// 设置模板修改人
        /// </summary>
        internal static void SetTemplateModifiedBy(object template, object value)
        {
            ((TelriRa.Template)template).ModifiedBy = (string)value;
        }

        /// <summary>
        /// 设置模板修改时间
        /// </summary>
        internal static void SetTemplateModifiedDate(object template, DateTime value)
        {
            ((TelriRa.Template)template).ModifiedDate = value;
        }

        /// <summary>
        /// 设置模板所属单位
        /// </summary>
        internal static void SetTemplateDwId(object template, object value)
        {
            ((TelriRa.Template)template).DWID = (string)value;
        }

        /// <summary>
        /// 取得模板版本
        /// </summary>
        internal static int GetTemplateVersion(object template)
        {
            // Reads Version as an int. Nothing here increments it; a caller that wants a new
            // version must read it, change it and write it back through SetTemplateVersion.
            return ((TelriRa.Template)template).Version;
        }

        /// <summary>
        /// 设置模板版本
        /// </summary>
        internal static void SetTemplateVersion(object template, int value)
        {
            ((TelriRa.Template)template).Version = value;
        }

        #endregion

        #region 用户与单位

        /// <summary>
        /// 取得当前用户
        /// </summary>
        internal static object GetCurrentUser()
        {
            // Reads the static CurrentUser each time with no caching, so a change to that property
            // shows on the next call. Its result can go to GetUserCode and GetUserName, which cast
            // it to TelriRa.User.
            return RENNETIA.Public.SysPublicObj.CurrentUser;
        }

        /// <summary>
        /// 取得用户编码
        /// </summary>
        internal static object GetUserCode(object user)
        {
            // The argument must be a TelriRa.User. Code is returned boxed, so the caller must cast
            // it back to use it.
            return ((TelriRa.User)user).Code;
        }

        /// <summary>
        /// 取得用户名称
        /// </summary>
        internal static object GetUserName(object user)
        {
            // Same cast as GetUserCode. A null user, for example when CurrentUser is unset, throws
            // NullReferenceException here.
            return ((TelriRa.User)user).UserName;
        }

        /// <summary>
        /// 取得单位信息
        /// </summary>
        internal static object GetDwInfo()
        {
            // Reads the static DWInfo on each call. GetBdwxxId below expects this value cast to
            // DwInfo.
            return RENNETIA.Public.SysPublicObj.DWInfo;
        }

        /// <summary>
        /// 取得单位编号
        /// </summary>
        internal static object GetBdwxxId(object info)
        {
            // Casts to DwInfo and returns its ID boxed as object. This is the value type
            // SetTemplateDwId accepts once cast to string.
            return ((DwInfo)info).ID;
        }

        #endregion

        #region 编辑器

        /// <summary>
        /// 设置编辑器的命令控制器
        /// </summary>
        internal static void SetCommandControler(object writer, object controler)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).CommandControler = (DCSoft.Writer.Commands.WriterCommandControler)controler;
        }

        /// <summary>
        /// 取得编辑器的命令控制器
        /// </summary>
        internal static object GetCommandControler(object writer)
        {
            // Returns whatever SetCommandControler last assigned, or the control's own value if
            // nothing has been assigned. The result can go to StartCommandControler and
            // SetCommandNameFor, which both cast it to WriterCommandControler.
            return ((DCSoft.Writer.Controls.WriterControl)writer).CommandControler;
        }

        /// <summary>
        /// 启动命令控制器
        /// </summary>
        internal static void StartCommandControler(object controler)
        {
            ((DCSoft.Writer.Commands.WriterCommandControler)controler).Start();
        }

        /// <summary>
        /// 设置组件的命令名称
        /// </summary>
        internal static void SetCommandNameFor(object controler, object component, object commandName)
        {
            ((DCSoft.Writer.Commands.WriterCommandControler)controler).SetCommandName((System.ComponentModel.Component)component, (string)commandName);
        }

        /// <summary>
        /// 从流中装载文档
        /// </summary>
        internal static bool LoadDocumentFromStream(object writer, object stream, object format)
        {
            // Passes the stream and format name to LoadDocument and returns its boolean unchanged.
            // The stream is neither rewound nor disposed here, so its position and lifetime stay
            // with the caller.
            return ((DCSoft.Writer.Controls.WriterControl)writer).LoadDocument((System.IO.Stream)stream, (string)format);
        }

        /// <summary>
        /// 执行编辑器命令
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            // commandName, showUI and parameter pass through untouched, and the command's result
            // comes back as object. A null or unknown command name is handled only by
            // ExecuteCommand itself.
            return ((DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        /// <summary>
        /// 取得选择区
        /// </summary>
        internal static object GetSelection(object writer)
        {
            // Returns the live selection object. GetSelectionLength, GetSelectionContentElements
            // and GetSelectionCells each take this value.
            return ((DCSoft.Writer.Controls.WriterControl)writer).Selection;
        }

        /// <summary>
        /// 取得选择区长度
        /// </summary>
        internal static int GetSelectionLength(object selection)
        {
            // Reads Length from a selection got through GetSelection; the argument must be an
            // XTextSelection.
            return ((DCSoft.Writer.Dom.XTextSelection)selection).Length;
        }

        /// <summary>
        /// 取得选择区的内容元素
        /// </summary>
        internal static object GetSelectionContentElements(object selection)
        {
            // Returns ContentElements as object. GetElementCount below can count it only if the
            // runtime type is List<XTextElement>.
            return ((DCSoft.Writer.Dom.XTextSelection)selection).ContentElements;
        }

        /// <summary>
        /// 取得选择区的单元格
        /// </summary>
        internal static object GetSelectionCells(object selection)
        {
            // Returns the selection's Cells collection boxed. The same XTextSelection cast applies
            // as in the other selection helpers.
            return ((DCSoft.Writer.Dom.XTextSelection)selection).Cells;
        }

        /// <summary>
        /// 显示右键菜单
        /// </summary>
        internal static void ShowContextMenu(object writer, object menu)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).a((ContextMenuStrip)menu);
        }

        /// <summary>
        /// 取得元素个数
        /// </summary>
        internal static int GetElementCount(object elements)
        {
            // The argument must be exactly a List<XTextElement>. Any other collection type throws
            // InvalidCastException, even one holding the same elements.
            return ((System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)elements).Count;
        }

        /// <summary>
        /// 取得文档
        /// </summary>
        internal static object GetDocument(object writer)
        {
            // First step of a navigation chain: writer to Document here, then
            // GetCurrentContentElement, GetCurrentLine and GetLineOwnerPage, each casting the
            // previous step's result.
            return ((DCSoft.Writer.Controls.WriterControl)writer).Document;
        }

        /// <summary>
        /// 取得文档内容
        /// </summary>
        internal static object GetDocumentContent(object document)
        {
            // Reads Content from an XTextDocument, typically the value GetDocument returns.
            return ((DCSoft.Writer.Dom.XTextDocument)document).Content;
        }

        /// <summary>
        /// 取得元素所在单元格
        /// </summary>
        internal static object GetElementOwnerCell(object element)
        {
            // Reads OwnerCell from any XTextElement. A null result passes through to the caller
            // unchecked.
            return ((DCSoft.Writer.Dom.XTextElement)element).OwnerCell;
        }

        /// <summary>
        /// 取得当前内容元素
        /// </summary>
        internal static object GetCurrentContentElement(object document)
        {
            // Second step of the chain: its result must be an XTextDocumentContentElement for
            // GetCurrentLine to accept it.
            return ((DCSoft.Writer.Dom.XTextDocument)document).CurrentContentElement;
        }

        /// <summary>
        /// 取得当前行
        /// </summary>
        internal static object GetCurrentLine(object contentElement)
        {
            // Third step of the chain: returns CurrentLine, which GetLineOwnerPage casts to
            // XTextLine.
            return ((DCSoft.Writer.Dom.XTextDocumentContentElement)contentElement).CurrentLine;
        }

        /// <summary>
        /// 取得行所在页
        /// </summary>
        internal static object GetLineOwnerPage(object line)
        {
            // Last step of the chain. If an earlier step yielded null, the cast passes and the
            // property access here throws NullReferenceException.
            return ((DCSoft.Writer.Dom.XTextLine)line).OwnerPage;
        }

        /// <summary>
        /// 取得当前行所在页序号
        /// </summary>
        internal static int GetCurrentLineOwnerPageIndex(object writer)
        {
            // The position readouts below read straight from the control, giving page index, line
            // in page, column and start point without walking the document chain above.
            return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineOwnerPageIndex;
        }

        /// <summary>
        /// 取得当前行在页中的序号
        /// </summary>
        internal static int GetCurrentLineIndexInPage(object writer)
        {
            // Returns CurrentLineIndexInPage as the control reports it, with no adjustment or
            // range check.
            return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineIndexInPage;
        }

        /// <summary>
        /// 取得当前列序号
        /// </summary>
        internal static int GetCurrentColumnIndex(object writer)
        {
            // Returns CurrentColumnIndex unchanged. Together with the two readouts above it
            // describes the caret position.
            return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentColumnIndex;
        }

        /// <summary>
        /// 取得选择区起始位置
        /// </summary>
        internal static Point GetSelectionStartPosition(object writer)
        {
            // Returns the selection start as a Point, a value type, so the caller gets a copy it
            // cannot use to move the selection.
            return ((DCSoft.Writer.Controls.WriterControl)writer).SelectionStartPosition;
        }

        /// <summary>
        /// 取得事件元素
        /// </summary>
        internal static object GetEventElement(object args)
        {
            // The argument must be an ElementEventArgs, such as those passed to the double-click
            // handlers added through AddMouseDoubleClickHandler.
            return ((DCSoft.Writer.ElementEventArgs)args).Element;
        }

        /// <summary>
        /// 设置全局事件模板
        /// </summary>
        internal static void SetGlobalEventTemplate(object writer, object eventTemplate)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).GlobalEventTemplate_Field = (DCSoft.Writer.ElementEventTemplate)eventTemplate;
        }

        /// <summary>
        /// 设置注册码
        /// </summary>
        internal static void SetRegisterCode(object writer, object code)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).RegisterCode = (string)code;
        }

        /// <summary>
        /// 添加选择区改变事件
        /// </summary>
        internal static void AddSelectionChangedHandler(object writer, object handler)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).SelectionChanged += (DCSoft.Writer.WriterEventHandler)handler;
        }

        /// <summary>
        /// 设置事件模板名称
        /// </summary>
        internal static void SetEventTemplateName(object eventTemplate, object name)
        {
            ((DCSoft.Writer.ElementEventTemplate)eventTemplate).Name = (string)name;
        }

        /// <summary>
        /// 添加鼠标双击事件
        /// </summary>
        internal static void AddMouseDoubleClickHandler(object eventTemplate, object handler)
        {
            ((DCSoft.Writer.ElementEventTemplate)eventTemplate).MouseDblClick += (DCSoft.Writer.ElementMouseEventHandler)handler;
        }

        #endregion

        #region 控件

        /// <summary>
        /// 取得控件文本
        /// </summary>
        internal static object GetControlText(object control)
        {
            // Accepts any Control, so the same helper serves text boxes, labels and the form
            // itself.
            return ((Control)control).Text;
        }

        /// <summary>
        /// 设置控件文本
        /// </summary>
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the form closes. A form shown modally is not disposed when
            // it closes, so the caller must still dispose it, for example through DisposeObject.
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        internal static void ShowMessage(object message)
        {
            // The message is cast to string, and display is left entirely to PublicObj.ShowMsg.
            RENNETIA.Common.PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// 释放窗体
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((TemplateEditForm)form).BaseDispose(disposing);
        }

        /// <summary>
        /// 调用基类的释放方法
        /// </summary>
        private void BaseDispose(bool disposing)
        {
            // Control.Dispose(bool) is protected, so static DisposeForm cannot call it on another
            // instance directly. This private instance method is the route it uses to reach the
            // XtraForm base implementation.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 挂起控件布局
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// 开始初始化
        /// </summary>
        internal static void BeginInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// 挂起窗体布局
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// 设置是否允许拖放
        /// </summary>
        internal static void SetAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        /// <summary>
        /// 设置自动滚动
        /// </summary>
        internal static void SetAutoScroll(object control, bool value)
        {
            ((ScrollableControl)control).AutoScroll = value;
        }

        /// <summary>
        /// 设置背景色
        /// </summary>
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// 设置边框样式
        /// </summary>
        internal static void SetBorderStyle(object control, BorderStyle style)
        {
            ((UserControl)control).BorderStyle = style;
        }

        /// <summary>
        /// 设置停靠方式
        /// </summary>
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// 设置位置
        /// </summary>
        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// 设置控件名称
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// 设置控件大小
        /// </summary>
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// 设置Tab顺序
        /// </summary>
        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        /// <summary>
        /// 设置内边距
        /// </summary>
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// 取得资源对象
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            // ResourceManager.GetObject returns null when the name is missing. That null then
            // passes through casts such as the Image cast in SetToolStripItemImage unnoticed.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        #endregion

        #region 工具栏

        /// <summary>
        /// 设置工具项是否可见
        /// </summary>
        internal static void SetToolStripItemVisible(object item, bool value)
        {
            ((ToolStripItem)item).Visible = value;
        }

        /// <summary>
        /// 设置工具项文本
        /// </summary>
        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// 取得工具栏的工具项集合
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            // Returns the live ToolStripItemCollection. AddToolStripItems casts it back, and items
            // added there appear on the strip.
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// 添加工具项
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        /// <summary>
        /// 设置工具项图片
        /// </summary>
        internal static void SetToolStripItemImage(object item, object image)
        {
            ((ToolStripItem)item).Image = (Image)image;
        }

        /// <summary>
        /// 设置工具项名称
        /// </summary>
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        /// <summary>
        /// 设置工具项大小
        /// </summary>
        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        /// <summary>
        /// 设置工具项显示方式
        /// </summary>
        internal static void SetToolStripItemDisplayStyle(object item, ToolStripItemDisplayStyle style)
        {
            ((ToolStripItem)item).DisplayStyle = style;
        }

        /// <summary>
        /// 设置工具项图片透明色
        /// </summary>
        internal static void SetImageTransparentColor(object item, Color color)
        {
            ((ToolStripItem)item).ImageTransparentColor = color;
        }

        /// <summary>
        /// 设置工具项自动大小
        /// </summary>
        internal static void SetToolStripItemAutoSize(object item, bool value)
        {
            ((ToolStripItem)item).AutoSize = value;
        }

        /// <summary>
        /// 添加工具项单击事件
        /// </summary>
        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// 取得下拉项集合
        /// </summary>
        internal static object GetDropDownItems(object item)
        {
            // Works only on drop-down items such as menu items. A plain ToolStripItem throws
            // InvalidCastException.
            return ((ToolStripDropDownItem)item).DropDownItems;
        }

        /// <summary>
        /// 设置工具项文本对齐方式
        /// </summary>
        internal static void SetToolStripItemTextAlign(object item, ContentAlignment alignment)
        {
            ((ToolStripItem)item).TextAlign = alignment;
        }

        /// <summary>
        /// 设置状态标签边框
        /// </summary>
        internal static void SetStatusLabelBorderSides(object label, ToolStripStatusLabelBorderSides sides)
        {
            ((ToolStripStatusLabel)label).BorderSides = sides;
        }

        /// <summary>
        /// 设置状态标签边框样式
        /// </summary>
        internal static void SetStatusLabelBorderStyle(object label, Border3DStyle style)
        {
            ((ToolStripStatusLabel)label).BorderStyle = style;
        }

        /// <summary>
        /// 设置状态标签自动填充
        /// </summary>
        internal static void SetStatusLabelSpring(object label, bool value)
        {
            ((ToolStripStatusLabel)label).Spring = value;
        }

        #endregion

        #region 图片列表

        /// <summary>
        /// 设置图片列表的图片流
        /// </summary>
        internal static void SetImageListStreamer(object imageList, object streamer)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)streamer;
        }

        /// <summary>
        /// 设置图片列表透明色
        /// </summary>
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        /// <summary>
        /// 取得图片列表的图片集合
        /// </summary>
        internal static object GetImageListImages(object imageList)
        {
            // Returns the live ImageCollection. SetImageKeyName needs this value and an index
            // inside the collection's range.
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// 设置图片键名
        /// </summary>
        internal static void SetImageKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }

        #endregion

        #region 颜色

        /// <summary>
        /// 浅蓝色
        /// </summary>
        internal static Color GetLightBlueColor()
        {
            // The color helpers return fixed System.Drawing colors, so results never vary between
            // calls.
            return Color.LightBlue;
        }

        /// <summary>
        /// 洋红色
        /// </summary>
        internal static Color GetMagentaColor()
        {
            // Returns Color.Magenta, for example as the transparent color passed to
            // SetImageTransparentColor or SetImageListTransparentColor.
            return Color.Magenta;
        }

        /// <summary>
        /// 红色
        /// </summary>
        internal static Color GetRedColor()
        {
            // Returns Color.Red, the same predefined value on every call.
            return Color.Red;
        }

        /// <summary>
        /// 白色
        /// </summary>
        internal static Color GetWhiteColor()
        {
            // Returns Color.White, a fixed value like the other color helpers.
            return Color.White;
        }

        #endregion
    }
}
