/*
 * Edits one stored document template in a rich-text editor form. The constructor loads the
 * template record by id and builds the window title from its fields. LoadTemplateContent decodes
 * the Base64 MBText into the editor. SaveTemplate encodes what the editor writes back into Base64
 * and saves the record with audit fields and a higher Version. While the user works,
 * LogCaretPosition refreshes a status item and then calls UpdateSelectionState, which swaps the
 * editor's context menu between the image, table and default menus. The TemplateModel record is
 * the shared state: it is loaded in the constructor, and the insert, edit and save handlers read
 * or update it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
namespace DocumentTemplates
{
    /// <summary>
    /// 模板维护窗口
    /// </summary>
    internal partial class DocumentWindow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The template record being edited, set once in the constructor. SaveTemplate changes this
        /// same instance and writes it back, so repeated saves keep adding to its Version.
        /// </summary>
        private TelriRa.Template TemplateModel;
        private IContainer components;
        internal WriterControl Editor;
        private ContextMenuStrip defaultContextMenu;
        private object FormState001;
        /// <summary>
        /// Attached to the editor and started in LoadTemplateContent; until then the editor has no
        /// command controller from this form.
        /// </summary>
        private WriterCommandControler commandController;
        private object FormState002;
        private object FormState003;
        private object FormState004;
        private object FormState005;
        private object FormState006;
        private object FormState007;
        private object FormState008;
        private object FormState009;
        private object FormState010;
        private object FormState011;
        private object FormState012;
        private object FormState013;
        private object FormState014;
        private object FormState015;
        private object FormState016;
        private object FormState017;
        private object FormState018;
        private object FormState019;
        private object FormState020;
        private object FormState021;
        private object FormState022;
        private object FormState023;
        private object FormState024;
        private object FormState025;
        private object FormState026;
        private object FormState027;
        private object FormState028;
        private object FormState029;
        private object FormState030;
        private object FormState031;
        private object FormState032;
        private object FormState033;
        private object FormState034;
        private object FormState035;
        private object FormState036;
        private object FormState037;
        private object FormState038;
        private object FormState039;
        private object FormState040;
        private object FormState041;
        private object FormState042;
        private object FormState043;
        private object FormState044;
        private object FormState045;
        private object FormState046;
        private object FormState047;
        private object FormState048;
        private object FormState049;
        private object FormState050;
        private object FormState051;
        private object FormState052;
        private object FormState053;
        private object FormState054;
        private object FormState055;
        private object FormState056;
        private object FormState057;
        private object FormState058;
        private object FormState059;
        private object FormState060;
        private object FormState061;
        private object FormState062;
        private object FormState063;
        private ContextMenuStrip imageContextMenu;
        private object FormState064;
        private object FormState065;
        private object FormState066;
        private object FormState067;
        private object FormState068;
        private object FormState069;
        private object FormState070;
        private object FormState071;
        private object FormState072;
        private object FormState073;
        private object FormState074;
        private object FormState075;
        private object FormState076;
        private object FormState077;
        private object FormState078;
        private object FormState079;
        private object FormState080;
        private object FormState081;
        private object FormState082;
        private object FormState083;
        private ContextMenuStrip tableContextMenu;
        private object FormState084;
        private object FormState085;
        private object FormState086;
        private object FormState087;
        private object FormState088;
        private object FormState089;
        private object FormState090;
        private object FormState091;
        private object FormState092;
        private object FormState093;
        private object FormState094;
        private object FormState095;
        private object FormState096;
        private object FormState097;
        private object FormState098;
        private object FormState099;
        private object FormState100;
        private object FormState101;
        private object FormState102;
        private object FormState103;
        private object FormState104;
        private object FormState105;
        private object FormState106;
        private object FormState107;
        private object FormState108;
        private object FormState109;
        private object FormState110;
        private object FormState111;
        private object FormState112;
        private object FormState113;
        private object FormState114;
        private object FormState115;
        private object FormState116;
        private object FormState117;
        private object FormState118;
        private object FormState119;
        private object FormState120;
        private object FormState121;
        private object FormState122;
        private object FormState123;
        private object FormState124;
        private object FormState125;
        private object FormState126;
        private object FormState127;
        private object FormState128;
        private object FormState129;
        private object FormState130;
        private object FormState131;
        private object FormState132;
        private object FormState133;
        private object FormState134;
        private object FormState135;
        private object FormState136;
        private object FormState137;
        private object FormState138;
        private object FormState139;
        private object FormState140;
        private object FormState141;
        private object FormState142;
        private object FormState143;
        private object FormState144;
        private object FormState145;
        private object FormState146;
        private object FormState147;
        private object FormState148;
        private object FormState149;
        private object FormState150;
        private object FormState151;
        private object FormState152;
        private object FormState153;
        private object FormState154;
        private object FormState155;
        private object FormState156;
        private object FormState157;
        private object FormState158;
        private object FormState159;
        private object FormState160;
        private object FormState161;
        private object FormState162;
        private object FormState163;
        private object FormState164;
        private object FormState165;
        private object FormState166;
        private object FormState167;
        private object FormState168;
        private object FormState169;
        private object FormState170;
        private object FormState171;
        private object FormState172;
        private object FormState173;
        private object FormState174;
        private object FormState175;
        private object FormState176;
        private object FormState177;
        private object FormState178;
        private object FormState179;
        private object FormState180;
        private object FormState181;
        private object FormState182;
        private object FormState183;
        private object FormState184;
        private object FormState185;
        private object FormState186;
        private object FormState187;
        private object FormState188;
        private object FormState189;
        /// <summary>
        /// Status item whose text LogCaretPosition rewrites on each caret event, but only when the
        /// current line belongs to a page.
        /// </summary>
        private ToolStripItem CaretPositionItem;
        private object FormState190;
        private object FormState191;
        private object FormState192;
        private object FormState193;
        private object FormState194;
        private object FormState195;
        private ToolStripItem saveButton;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="templateid">模板信息的编号</param>
        public DocumentWindow(String templateid)
        {
            // Runs before the title is built, so the designer-set Text is already in place and the
            // template fields are appended to it rather than replacing it.
            InitializeComponent();
            // TemplateModel must be non-null after this call, because the next line and every
            // later handler dereference it without a check.
            this.TemplateModel = RENNETIA.NHDBHelper.FindById<TelriRa.Template>(templateid);
            // Appends the document category (WSFL), document name (WSMC) and template name (MBMC)
            // to the existing caption, with empty-string separators between them.
            this.Text = string.Concat(new string[] { this.Text, "", this.TemplateModel.WSFL, "", this.TemplateModel.WSMC, "", this.TemplateModel.MBMC });
        }

        private void LoadTemplateContent(object sender, EventArgs e)
        {
            // The controller is assigned before Start is called, so Start runs on the controller
            // the editor actually uses.
            this.Editor.CommandControler = this.commandController;
            this.Editor.CommandControler.Start();
            // An empty or null MBText skips loading, and the editor keeps whatever content it
            // already has, for example a new template with no saved body.
            if (!string.IsNullOrEmpty(this.TemplateModel.MBText))//数据库模板不为空
            {
                // MBText holds Base64, the same encoding SaveTemplate writes, so text saved by
                // this form round-trips through this decode; text that is not valid Base64 makes
                // Convert.FromBase64String throw here.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(Convert.FromBase64String(this.TemplateModel.MBText));//模板内容到Stream
                this.Editor.LoadDocument(ms, "RTF");
            }
            // The saveButton is hidden only after loading, so it stays visible while the
            // content is going in.
            this.saveButton.Visible = false;
        }

        private void UpdateSelectionState()
        {
            // Stays false unless cells are selected or the caret's container is a table cell or
            // sits inside one.
            bool inTable = false;
            // Selection length can be negative when the selection runs backwards, so Math.Abs lets
            // a one-element selection match in either direction; a single selected image gets the
            // imageContextMenu and the rest of the checks are skipped.
            if (Math.Abs(this.Editor.Selection.Length) == 1 && this.Editor.Selection.ContentElements[0] is XTextImageElement)
            {
                this.Editor.ContextMenuStrip = this.imageContextMenu;
                return;
            }
            // A selection that covers table cells counts as being in a table, even if the caret's
            // own container is outside one.
            if (this.Editor.Selection.Cells != null && this.Editor.Selection.Cells.Count > 0)
            {
                inTable = true;
            }
            else
            {
                XTextContainerElement container = null;
                int index = 0;
                // With no cells selected, the caret position decides instead: the current
                // container and the caret's index in it are returned through the ref parameters,
                // and only the container is used below.
                this.Editor.Document.Content.GetCurrentPositionInfo(ref container, ref index);
                // Matches both a caret directly in a cell and a caret in nested content whose
                // OwnerCell is set.
                if (container is XTextTableCellElement || container.OwnerCell != null)
                {
                    inTable = true;
                }
            }
            // In a table the tableContextMenu is used, and outside one the defaultContextMenu
            // menu is used, so the menu changes every time this runs.
            if (inTable)
            {
                this.Editor.ContextMenuStrip = this.tableContextMenu;
            }
            else
            {
                this.Editor.ContextMenuStrip = this.defaultContextMenu;
            }
        }

        private void LogCaretPosition(object sender, DCSoft.Writer.WriterEventArgs e)
        {
            // The status text depends on the caret's line having a page; when the line or its page
            // is missing, the previous status text is left unchanged.
            XTextLine line = (XTextLine)this.Editor.Document.CurrentContentElement.OwnerLine;
            if (line != null && line.OwnerPage != null)
            {
                string text = string.Format("", this.Editor.CurrentLineOwnerPageIndex.ToString(), this.Editor.CurrentLineIndexInPage.ToString(), this.Editor.CurrentColumnIndex.ToString());
                // Caret position in the editor's coordinates; its X and Y are added to the status
                // text after the page, line and column values are formatted.
                Point position = this.Editor.SelectionStartPosition;
                this.CaretPositionItem.Text = string.Concat(new object[] { text, "", position.X, "", position.Y });
            }
            // Called on every caret event, so the right-click menu always matches the latest
            // selection, including when the page check above fails.
            UpdateSelectionState();
        }

        private void OnInputFieldClicked(Object sender, DCSoft.Writer.ElementMouseEventArgs e)
        {
            // Clicks on any other element type are ignored, so no dialog opens.
            if (!(e.Element is XTextInputFieldElement))
            {
                return;
            }
            XTextInputFieldElement element = e.Element as XTextInputFieldElement;
            // Passes the clicked element instead of an integer code, so the dialog works on that
            // existing field and does not start a new insert; it is modal, and this handler
            // returns only after the dialog closes.
            new RENNETIA.Template.InsertTextField(this.TemplateModel.WSFL, this.TemplateModel.WSMC, this.Editor, element).ShowDialog();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void OnSaveClicked(object sender, EventArgs e)
        {
            // Save and apply run the same routine, and neither closes the form; only
            // OnCancelClicked closes it.
            SaveTemplate();
        }

        private void OnApplyClicked(object sender, EventArgs e)
        {
            // Same result as OnSaveClicked: the record is written and the window stays open for
            // more edits.
            SaveTemplate();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveTemplate()
        {
            // Ends as the Base64 text of every byte in the memory stream at the moment ms.ToArray
            // is read.
            string code = null;
            using (MemoryStream ms = new MemoryStream())
            {
                // The writer wraps the memory stream, and the "Templates" command receives it as
                // its parameter, so whatever the command writes lands in ms.
                using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8))
                {
                    //内容
                    this.Editor.ExecuteCommand("Templates", false, sw);
                    // Read while the writer is still open inside the using block. The result is
                    // stored in MBText, the same field LoadTemplateContent decodes.
                    code = Convert.ToBase64String(ms.ToArray());
                    this.TemplateModel.MBText = code;
                    // The modifier code, name and unit id come from the shared session objects, so
                    // a save records the logged-in user and unit, not the record's earlier values.
                    this.TemplateModel.ModifiedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                    this.TemplateModel.ModifiedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                    this.TemplateModel.ModifiedDate = DateTime.Now;
                    this.TemplateModel.DWID = RENNETIA.Public.SysPublicObj.DWInfo.ID;
                    // Raised by one on each save from this window, for example Version 3 becomes 4
                    // after one save and 5 after a second save without reopening.
                    this.TemplateModel.Version = this.TemplateModel.Version + 1;
                    // The record is saved only after all audit fields are set, so one call writes
                    // the content and the audit data together.
                    RENNETIA.NHDBHelper.SaveOrUpdate<TelriRa.Template>(this.TemplateModel);
                    MessageBox.Show("");
                }
            }
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            // Closes without saving. Edits made since the last save or apply are not written to
            // the record.
            this.Close();
        }

        #region 插入对象
        private void InsertPlainTextField(object sender, EventArgs e)
        {
            // The three insert handlers differ only in the integer passed to the dialog; each
            // opens it modally with the template's category and name so the dialog knows which
            // template it works for.
            new RENNETIA.Template.InsertTextField(this.TemplateModel.WSFL, this.TemplateModel.WSMC, this.Editor, 0).ShowDialog();
        }
        private void InsertNumberField(object sender, EventArgs e)
        {
            new RENNETIA.Template.InsertTextField(this.TemplateModel.WSFL, this.TemplateModel.WSMC, this.Editor, 1).ShowDialog();
        }
        private void InsertDateField(object sender, EventArgs e)
        {
            new RENNETIA.Template.InsertTextField(this.TemplateModel.WSFL, this.TemplateModel.WSMC, this.Editor, 2).ShowDialog();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer's components are disposed only on an explicit
                // dispose, never from the finalizer path.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs for both disposing values, so the base form always releases its own resources,
            // whether or not the designer components were disposed above.
            base.Dispose(disposing);
        }
    }
}
