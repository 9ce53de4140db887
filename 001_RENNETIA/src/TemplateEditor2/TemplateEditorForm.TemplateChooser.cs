/*
 * Sets up the template editor form, loads template data into a writer control and fills the form
 * on load, and provides many small static helpers. On load, the form's own writer control is put
 * into template-edit mode with no data and given the form's command controller. The form then
 * calls DSShowItem with the root flow id and Muban_TrreeViewForWS, passes a delegate to the writer
 * control's `a` member, and downloads a record's content only when the DWInfo field holds one.
 * DSLoadDocument first tries the bytes as a native document and falls back to reading them as
 * UTF-8 HTML. Most static helpers take object arguments, cast them to one concrete type and do a
 * single property access or call, so an argument of the wrong type throws InvalidCastException at
 * the cast.
 */
#region 相关命名空间

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid;

using RENNETIA.Public;
using TemplateEditor2;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Commands;
using TelriRa;
using RENNETIA.Common;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NHibernate.Criterion;
using NHibernate;
using NHibernate.Type;



#endregion
namespace TemplateEditor2
{
    internal partial class TemplateEditorForm : DevExpress.XtraEditors.XtraForm
    {

        #region DSTemplateChoose

        /// <summary>
        /// DSTemplateChoose:类实例初始化
        /// </summary>

        public TemplateEditorForm()
        {
            // The constructor's only step is Startup.Startup2.Prepare; no other setup is done
            // here.
            Startup.Startup2.Prepare();
        }


        #endregion

        #region 加载文档
        /// <summary>
        /// 加载文档
        /// </summary>
        private bool DSLoadDocument(DCSoft.Writer.Controls.WriterControl wController,
            byte[] TemplateData, TemplateEditType EditType)
        {
            // The edit mode is applied before any content is loaded. With null data the control is
            // still switched to that mode, and the loading below is skipped.
            DSPublicObj.OpenTemplateEdition(wController, EditType);
            bool isLoadTemplate = false;
            if (TemplateData != null)
            {
                // The stream reads straight from TemplateData, so both the native load and the
                // HTML fallback work on the same bytes.
                MemoryStream ms = new MemoryStream(TemplateData);
                try
                {
                    // LoadDocument's boolean result chooses the path: false sends the same bytes
                    // to LoadHTML as UTF-8 text.
                    isLoadTemplate = wController.LoadDocument(ms, "");
                    if (!isLoadTemplate)
                    {
                        wController.LoadHTML(Encoding.UTF8.GetString(TemplateData));
                    }
                }
                catch
                {
                    // A throw from LoadDocument leads to the same HTML fallback. A throw from
                    // LoadHTML here is not caught: it leaves the method after the finally block
                    // disposes the stream, and DSInitDictionaryData does not run.
                    wController.LoadHTML(Encoding.UTF8.GetString(TemplateData));
                }
                finally
                {
                    ms.Dispose();
                }
            }
            // This runs whether or not data was given, so every call that gets this far leaves the
            // target control sharing the form's command controller.
            DSInitDictionaryData(wController);

            // The method returns true after a native load and after the HTML fallback alike, so
            // callers cannot tell which path loaded the content.
            return true;
        }


        /// <summary>
        /// 初始化导入域
        /// </summary>
        private void DSInitDictionaryData(DCSoft.Writer.Controls.WriterControl wController)
        {
            // The target control takes the command controller of the form's wControler. When Load
            // passes wControler itself, this assigns the controller back to the same control.
            wController.CommandControler = this.wControler.CommandControler;
        }

        #endregion

        /// <summary>
        /// This is the record whose content is downloaded during Load. Null means Load skips the
        /// download.
        /// </summary>
        MaintenanceRecord DWInfo = null;

        string NewCheckID = "-1111";


        /// <summary>
        /// 单位工作事项信息表操作接口对象
        /// </summary>
        IBDWXX _IBDWXXManager;

        /// <summary>
        /// 机构事项信息表操作接口对象
        /// </summary>
        IXZJGWS _IXZJGWSManager;

        /// <summary>
        /// 用户操作接口对象
        /// </summary>
        IUser _IUserManager;

        /// <summary>
        /// 单据模板操作接口对象
        /// </summary>
        ITemplate _ITemplateManager;



        IVersionInfo _IVersionInfoManager;

        #region 数据下载
        /// <summary>
        /// Logs the call, then turns the record's WSNR text into bytes.
        /// </summary>
        private void DSDownLoadXZJGWS(MaintenanceRecord OneWS, bool bisSaveLocal)
        {
            #region 日志记录
            // Logging comes first, so the call is recorded even when decoding then fails.
            RecLog("数据下载");
            #endregion

            // FromBase64String throws FormatException for text that is not valid Base64 and
            // ArgumentNullException when WSNR is null. Either exception leaves this method.
            byte[] WSDataByte = System.Convert.FromBase64String(OneWS.WSNR);
            if (WSDataByte != null)
            {



            }
        }
        #endregion

        /// <summary>
        /// The steps run in this order: prepare the empty document in the writer, fill the flow
        /// views, attach the writer delegate, log, then download only if DWInfo is set.
        /// </summary>
        private void TemplateEditorForm_Load(object sender, EventArgs e)
        {
            #region 日志记录
            RecLog("加载内容");
            #endregion

            #region 加载文档
            // No template data is passed, so this call only sets the edit mode and shares the
            // command controller.
            DSLoadDocument(this.wControler, null, TemplateEditType.Faltu);
            #endregion



            #region 加载界面
            //加载流程大类
            DSShowItem(DSPublicObj.RootFlowId);


            //加载模板的流程树            
            Muban_TrreeViewForWS();
            #endregion

            #region 初始化导入组建数据
            //初始化导入组建数据
            this.wControler.a((DCSoft.Writer.WriterEventHandler)delegate(
                object sender2, DCSoft.Writer.WriterEventArgs e2)
            {
                // With no dictionary element in the body, currentElement is null.
                var dictionaryElements = RENNETIA.Public.SysPublicObj.Selection.Document.Content.Body.
    GetElementsByType(typeof(XDictionaryElement));
                // Picks the first dictionary element in the shared selection's document body. For
                // example, with three such elements it takes index 0; with none it stays null.
                XTextElement currentElement = dictionaryElements.Count > 0 ? dictionaryElements[0] as XDictionaryElement : null;
                // FirstOrDefault gives null for an empty selection, and the `as` cast also gives
                // null when the first item is not an XTextElement.
                XTextElement element = RENNETIA.Public.SysPublicObj.Selection.ContentElements.FirstOrDefault() as
    XTextElement;
                // The owning cell is read only when an element was found; otherwise rootElement is
                // null and no call is made on a null element.
                XTextElement rootElement = element != null ? element.OwnerCell : null;


            });
            #endregion


            #region 日志记录
            RecLog("记录流程基本信息");
            #endregion

            // DWInfo starts as null and is not assigned in this form, so the download runs only
            // when the field holds a record at load time.
            if (DWInfo != null)
            {
                // Passes true for bisSaveLocal, unlike the tree-click path, which passes false.
                DSDownLoadXZJGWS(DWInfo, true);
            }
        }

        #region 节点点击-机构事项内容
        private void JigouTreeView_MouseClick(object sender, MouseEventArgs e)
        {
            // The record that GetSelectedRecord returns for the clicked sender goes through the
            // same download with bisSaveLocal false.
            DSDownLoadXZJGWS(GetSelectedRecord(sender), false);
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // The writer's content is cleared before the button is hidden and the form closes.
            wControler.Clear();
            closeButton.Visible = false;
            this.Close();

        }
        #endregion
        #region 取消查找
        private void FinshButton_Click(object sender, EventArgs e)
        {
            CancelSearch();
        }
        #endregion

        #region 查找
        private void searchButton_Click(object sender, EventArgs e)
        {
            Search();
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// Null and "" give true, while " " gives false. A non-string, non-null argument throws
        /// InvalidCastException.
        /// </summary>
        internal static bool IsNullOrEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// A null argument passes the cast but throws NullReferenceException when ID is read. The
        /// other record getters below behave the same way.
        /// </summary>
        internal static object GetCheckId(object check)
        {
            return ((CheckObject)check).ID;
        }

        /// <summary>
        /// A null value is allowed, because casting null to string gives null.
        /// </summary>
        internal static void SetDsrId(object record, object value)
        {
            ((MaintenanceRecord)record).DSRID = (string)value;
        }

        internal static object GetCheckQymdmc(object check)
        {
            return ((CheckObject)check).QYMDMC;
        }

        internal static void SetDsrName(object record, object value)
        {
            ((MaintenanceRecord)record).DSRName = (string)value;
        }

        internal static object GetWsmc(object record)
        {
            return ((MaintenanceRecord)record).WSMC;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static int GetVersion(object record)
        {
            return ((MaintenanceRecord)record).Version;
        }

        /// <summary>
        /// Passes the handler to the writer control's `a` member, the same call Load makes with its
        /// delegate.
        /// </summary>
        internal static void AddWriterEventHandler(object writer, object handler)
        {
            ((WriterControl)writer).a((WriterEventHandler)handler);
        }

        /// <summary>
        /// This is the same assignment DSInitDictionaryData makes, but here the controller comes
        /// from the caller.
        /// </summary>
        internal static void SetCommandControler(object writer, object controler)
        {
            ((WriterControl)writer).CommandControler = (WriterCommandControler)controler;
        }

        internal static object GetCommandControler(object writer)
        {
            return ((WriterControl)writer).CommandControler;
        }

        internal static void StartCommandControler(object controler)
        {
            ((WriterCommandControler)controler).Start();
        }

        internal static object GetWsnr(object record)
        {
            return ((MaintenanceRecord)record).WSNR;
        }

        /// <summary>
        /// This is the inverse of EncodeBase64: for example, "AQI=" gives the bytes {1, 2}. Invalid
        /// text throws FormatException.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return System.Convert.FromBase64String((string)text);
        }

        /// <summary>
        /// Returns the writer's own success flag, the same result DSLoadDocument uses to decide on
        /// its HTML fallback.
        /// </summary>
        internal static bool LoadDocumentFromStream(object writer, object stream, object format)
        {
            return ((WriterControl)writer).LoadDocument((Stream)stream, (string)format);
        }

        /// <summary>
        /// Blocks until the dialog form closes, then returns the button result it set.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetWsfl(object record)
        {
            return ((MaintenanceRecord)record).WSFL;
        }

        internal static void SetTemplateWsfl(object template, object value)
        {
            ((TelriRa.Template)template).WSFL = (string)value;
        }

        internal static void SetTemplateWsmc(object template, object value)
        {
            ((TelriRa.Template)template).WSMC = (string)value;
        }

        internal static void SetTemplateMbmc(object template, object value)
        {
            ((TelriRa.Template)template).MBMC = (string)value;
        }

        internal static void SetTemplateBz(object template, object value)
        {
            ((TelriRa.Template)template).BZ = (string)value;
        }

        /// <summary>
        /// Reads the shared static DWInfo object, not this form's DWInfo field of type
        /// MaintenanceRecord. The result is meant for GetBdwxxId and GetBdwxxDwid, which cast it to
        /// DwInfo.
        /// </summary>
        internal static object GetDwInfo()
        {
            return RENNETIA.Public.SysPublicObj.DWInfo;
        }

        internal static object GetBdwxxId(object info)
        {
            return ((DwInfo)info).ID;
        }

        internal static void SetTemplateDwid(object template, object value)
        {
            ((TelriRa.Template)template).DWID = (string)value;
        }

        internal static object GetCurrentUser()
        {
            return RENNETIA.Public.SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((TelriRa.User)user).UserName;
        }

        internal static void SetTemplateCreatedBy(object template, object value)
        {
            ((TelriRa.Template)template).CreatedBy = (string)value;
        }

        /// <summary>
        /// Returns local time, not UTC. The created and modified date setters receive this value.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static void SetTemplateCreatedDate(object template, DateTime value)
        {
            ((TelriRa.Template)template).CreatedDate = value;
        }

        internal static void SetTemplateModifiedBy(object template, object value)
        {
            ((TelriRa.Template)template).ModifiedBy = (string)value;
        }

        internal static void SetTemplateModifiedDate(object template, DateTime value)
        {
            ((TelriRa.Template)template).ModifiedDate = value;
        }

        internal static void SetTemplateVersion(object template, int value)
        {
            ((TelriRa.Template)template).Version = value;
        }

        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        /// <summary>
        /// ToArray copies the whole stream content whatever the current Position is, so a written
        /// stream need not be rewound first.
        /// </summary>
        internal static object ToByteArray(object stream)
        {
            return ((MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// For example, the bytes {1, 2} give "AQI=". A null argument throws ArgumentNullException.
        /// </summary>
        internal static object EncodeBase64(object data)
        {
            return System.Convert.ToBase64String((byte[])data);
        }

        internal static void SetTemplateMbText(object template, object value)
        {
            ((TelriRa.Template)template).MBText = (string)value;
        }

        /// <summary>
        /// The resource must implement IDisposable; any other type throws InvalidCastException.
        /// </summary>
        internal static void DisposeResource(object resource)
        {
            ((IDisposable)resource).Dispose();
        }

        internal static void ShowMessage(object message)
        {
            RENNETIA.Common.PublicObj.ShowMsg((string)message);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static void SetWsnr(object record, object value)
        {
            ((MaintenanceRecord)record).WSNR = (string)value;
        }

        internal static object GetUserCode(object user)
        {
            return ((TelriRa.User)user).Code;
        }

        internal static void SetCreatedBy(object record, object value)
        {
            ((MaintenanceRecord)record).CreatedBy = (string)value;
        }

        internal static void SetCreatedByName(object record, object value)
        {
            ((MaintenanceRecord)record).CreatedByName = (string)value;
        }

        internal static void SetCreatedDate(object record, DateTime value)
        {
            ((MaintenanceRecord)record).CreatedDate = value;
        }

        internal static void SetModifiedBy(object record, object value)
        {
            ((MaintenanceRecord)record).ModifiedBy = (string)value;
        }

        internal static void SetModifiedByName(object record, object value)
        {
            ((MaintenanceRecord)record).ModifiedByName = (string)value;
        }

        internal static void SetModifiedDate(object record, DateTime value)
        {
            ((MaintenanceRecord)record).ModifiedDate = value;
        }

        internal static void SetVersion(object record, int value)
        {
            ((MaintenanceRecord)record).Version = value;
        }

        internal static object GetBdwxxDwid(object info)
        {
            return ((DwInfo)info).DWID;
        }

        internal static void SetDwid(object record, object value)
        {
            ((MaintenanceRecord)record).DWID = (string)value;
        }

        internal static object GetSelection(object writer)
        {
            return ((WriterControl)writer).Selection;
        }

        internal static int GetSelectionLength(object selection)
        {
            return ((XTextSelection)selection).Length;
        }

        /// <summary>
        /// For example, -7 gives 7 and 0 gives 0. The value int.MinValue has no positive int and
        /// makes Math.Abs throw OverflowException.
        /// </summary>
        internal static int GetAbsoluteValue(int value)
        {
            return Math.Abs(value);
        }

        internal static object GetContentElements(object selection)
        {
            return ((XTextSelection)selection).ContentElements;
        }

        internal static void SetContextMenu(object writer, object menu)
        {
            ((WriterControl)writer).a((ContextMenuStrip)menu);
        }

        internal static object GetCells(object selection)
        {
            return ((XTextSelection)selection).Cells;
        }

        /// <summary>
        /// Only a List&lt;XTextElement&gt; is accepted. Other collection types, even ones holding
        /// the same elements, throw InvalidCastException.
        /// </summary>
        internal static int GetListCount(object list)
        {
            return ((List<XTextElement>)list).Count;
        }

        internal static object GetDocument(object writer)
        {
            return ((WriterControl)writer).Document;
        }

        internal static object GetDocumentContent(object document)
        {
            return ((XTextDocument)document).Content;
        }

        internal static object GetOwnerCell(object element)
        {
            return ((XTextElement)element).OwnerCell;
        }

        internal static object GetCurrentContentElement(object document)
        {
            return ((XTextDocument)document).CurrentContentElement;
        }

        internal static object GetCurrentLine(object contentElement)
        {
            return ((XTextDocumentContentElement)contentElement).CurrentLine;
        }

        internal static object GetOwnerPage(object line)
        {
            return ((XTextLine)line).OwnerPage;
        }

        internal static int GetCurrentLineOwnerPageIndex(object writer)
        {
            return ((WriterControl)writer).CurrentLineOwnerPageIndex;
        }

        /// <summary>
        /// For example, 12 gives "12". The result is returned as object for callers that work with
        /// object values.
        /// </summary>
        internal static object IntToString(int value)
        {
            return System.Convert.ToString(value);
        }

        internal static int GetCurrentLineIndexInPage(object writer)
        {
            return ((WriterControl)writer).CurrentLineIndexInPage;
        }

        internal static int GetCurrentColumnIndex(object writer)
        {
            return ((WriterControl)writer).CurrentColumnIndex;
        }

        /// <summary>
        /// For example, "{0}/{1}/{2}" with 1, 2 and 3 gives "1/2/3". A placeholder above {2} throws
        /// FormatException.
        /// </summary>
        internal static object FormatString(object format, object arg0, object arg1, object arg2)
        {
            return string.Format((string)format, arg0, arg1, arg2);
        }

        internal static System.Drawing.Point GetSelectionStartPosition(object writer)
        {
            return ((WriterControl)writer).SelectionStartPosition;
        }

        /// <summary>
        /// The argument must be an object array. For example, {"Page ", 3} gives "Page 3", and null
        /// items add nothing.
        /// </summary>
        internal static object ConcatStrings(object values)
        {
            return string.Concat((object[])values);
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static object GetEventElement(object args)
        {
            return ((ElementEventArgs)args).Element;
        }

        internal static object GetElementAttributes(object element)
        {
            return ((XTextElement)element).Attributes;
        }

        internal static object GetAttributeValue(object attributes, object name)
        {
            return ((XAttributeList)attributes).GetValue((string)name);
        }

        /// <summary>
        /// This is ordinal and case-sensitive: "a" against "A" is false, and two nulls compare
        /// equal.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Hands the date and format to ReportFormatter.FormatDateValue and returns its result
        /// unchanged.
        /// </summary>
        internal static object ConvertDateValue(DateTime value, object format)
        {
            return ReportText.ReportFormatter.FormatDateValue(value, format);
        }

        internal static void SetElementText(object element, object text)
        {
            ((XTextElement)element).Text = (string)text;
        }

        /// <summary>
        /// Passes all three arguments straight to ReportFormatter.ResolveTemplateValue.
        /// </summary>
        internal static object InvokeHelperThreeArgs(object arg0, object arg1, object arg2)
        {
            return ReportText.ReportFormatter.ResolveTemplateValue(arg0, arg1, arg2);
        }

        internal static bool AreStringsNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static object GetDocumentBody(object document)
        {
            return ((XTextDocument)document).Body;
        }

        internal static object GetElementsOfType(object container, Type elementType)
        {
            return ((XTextContainerElement)container).GetElementsByType(elementType);
        }

        internal static object GetDsrId(object record)
        {
            return ((MaintenanceRecord)record).DSRID;
        }

        /// <summary>
        /// Passes all three arguments straight to ReportFormatter.ResolveFormValue.
        /// </summary>
        internal static object InvokeHelperWithState(object arg0, object arg1, object arg2)
        {
            return ReportText.ReportFormatter.ResolveFormValue(arg0, arg1, arg2);
        }

        internal static object GetTreeNodes(object node)
        {
            return ((TreeNode)node).Nodes;
        }

        /// <summary>
        /// Returns the new TreeNode made from the text, so the caller can set its Name afterward.
        /// </summary>
        internal static object AddTreeNodeByText(object nodes, object text)
        {
            return ((TreeNodeCollection)nodes).Add((string)text);
        }

        internal static object GetTreeViewNodes(object treeView)
        {
            return ((TreeView)treeView).Nodes;
        }

        /// <summary>
        /// Returns the new node's index in the collection: for example, 0 when the collection was
        /// empty.
        /// </summary>
        internal static int AddTreeNode(object nodes, object node)
        {
            return ((TreeNodeCollection)nodes).Add((TreeNode)node);
        }

        internal static object GetCommonItemId(object item)
        {
            return ((CommonItem)item).ID;
        }

        internal static void SetTreeNodeName(object node, object name)
        {
            ((TreeNode)node).Name = (string)name;
        }

        internal static object GetCommonItemName(object item)
        {
            return ((CommonItem)item).ItemName;
        }

        internal static void SetTreeNodeText(object node, object text)
        {
            ((TreeNode)node).Text = (string)text;
        }

        /// <summary>
        /// Returns false once the enumerator has passed the last item. Callers loop until then.
        /// </summary>
        internal static bool MoveNextEnumerator(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static object GetClickedTreeNode(object args)
        {
            return ((TreeNodeMouseClickEventArgs)args).Node;
        }

        internal static object GetTreeNodeText(object node)
        {
            return ((TreeNode)node).Text;
        }

        internal static object GetTreeNodeName(object node)
        {
            return ((TreeNode)node).Name;
        }

        /// <summary>
        /// This can call the protected Dispose(bool) because it is declared inside the same form
        /// class.
        /// </summary>
        internal static void ReleaseForm(object form, bool disposing)
        {
            ((TemplateEditorForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        internal static void PauseControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Each BeginInit is expected to be matched by an EndInit on the same component.
        /// </summary>
        internal static void StartInitialization(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static void PauseFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        internal static void SetControlAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        /// <summary>
        /// The cast needs a ScrollableControl; a plain Control throws InvalidCastException.
        /// </summary>
        internal static void SetScrollableAutoScroll(object control, bool value)
        {
            ((ScrollableControl)control).AutoScroll = value;
        }

        internal static System.Drawing.Color GetLightBlueColor()
        {
            return System.Drawing.Color.LightBlue;
        }

        internal static void SetControlBackColor(object control, System.Drawing.Color color)
        {
            ((Control)control).BackColor = color;
        }

        #endregion
    }
}
