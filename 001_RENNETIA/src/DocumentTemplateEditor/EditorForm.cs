/*
 * Hosts a WriterControl for editing one template record that the constructor loads by its id. When
 * the form loads, LoadTemplateContent attaches the command controller and decodes the record's
 * Base64 content into the editor. Each caret or selection event refreshes the status text and then
 * chooses the image, table or default context menu from what the selection holds. SaveTemplate
 * reverses the load: it writes the document into a UTF-8 stream, stores it back on the same record
 * as Base64, bumps its version and saves it. The insert handlers open an InsertTextField dialog
 * with either a field kind or the field that was clicked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DCSoft.Writer.Dom;
using RENNETIA;
using RENNETIA.Template;
using TelriRa;

namespace DocumentTemplateEditor
{
    internal partial class EditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 模板数据记录对象
        /// </summary>
        private DocumentRecord templateRecord;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer disposableStream = null;

        /// <summary>
        /// Editor shared by every handler here; the record's content is loaded into it and read
        /// back out of it on save.
        /// </summary>
        internal DCSoft.Writer.Controls.WriterControl editorControl;
        /// <summary>
        /// Menu shown when the caret is neither on a lone image nor inside a table.
        /// </summary>
        private object defaultContextMenu;
        private object holder004;
        /// <summary>
        /// Passed to SetCommandControler on load, before the editor's command controller is
        /// started.
        /// </summary>
        private object commandController;
        private object holder006;
        private object holder007;
        private object holder008;
        private object holder011;
        private object holder013;
        private object holder014;
        private object holder015;
        private object holder016;
        private object holder017;
        private object holder018;
        private object holder020;
        private object holder021;
        private object holder023;
        private object holder024;
        private object holder025;
        private object holder026;
        private object holder027;
        private object holder028;
        private object holder029;
        private object holder030;
        private object holder031;
        private object holder032;
        private object holder033;
        private object holder034;
        private object holder035;
        private object holder036;
        private object holder037;
        private object holder038;
        private object holder039;
        private object holder040;
        private object holder041;
        private object holder043;
        private object holder044;
        private object holder045;
        private object holder046;
        private object holder047;
        private object holder048;
        private object holder049;
        private object holder051;
        private object holder052;
        private object holder053;
        private object holder054;
        private object holder056;
        private object holder057;
        private object holder058;
        private object holder059;
        private object holder060;
        private object holder061;
        private object holder062;
        private object holder063;
        private object holder064;
        private object holder065;
        private object holder066;
        private object holder067;
        /// <summary>
        /// Menu shown when the selection is exactly one image element.
        /// </summary>
        private object imageContextMenu;
        private object holder070;
        private object holder071;
        private object holder072;
        private object holder073;
        private object holder075;
        private object holder076;
        private object holder077;
        private object holder078;
        private object holder079;
        private object holder080;
        private object holder081;
        private object holder082;
        private object holder083;
        private object holder084;
        private object holder085;
        private object holder086;
        private object holder087;
        private object holder088;
        /// <summary>
        /// Menu shown when cells are selected or the caret sits inside a table cell.
        /// </summary>
        private object tableContextMenu;
        private object holder090;
        private object holder091;
        private object holder092;
        private object holder093;
        private object holder094;
        private object holder095;
        private object holder096;
        private object holder097;
        private object holder098;
        private object holder099;
        private object holder100;
        private object holder101;
        private object holder102;
        private object holder103;
        private object holder104;
        private object holder105;
        private object holder107;
        private object holder109;
        private object holder110;
        private object holder111;
        private object holder112;
        private object holder113;
        private object holder114;
        private object holder115;
        private object holder116;
        private object holder117;
        private object holder118;
        private object holder119;
        private object holder120;
        private object holder121;
        private object holder122;
        private object holder123;
        private object holder124;
        private object holder125;
        private object holder126;
        private object holder127;
        private object holder128;
        private object holder129;
        private object holder130;
        private object holder131;
        private object holder132;
        private object holder133;
        private object holder135;
        private object holder136;
        private object holder137;
        private object holder138;
        private object holder139;
        private object holder140;
        private object holder141;
        private object holder142;
        private object holder143;
        private object holder144;
        private object holder145;
        private object holder146;
        private object holder147;
        private object holder148;
        private object holder149;
        private object holder150;
        private object holder151;
        private object holder152;
        private object holder153;
        private object holder154;
        private object holder155;
        private object holder156;
        private object holder157;
        private object holder158;
        private object holder159;
        private object holder160;
        private object holder161;
        private object holder162;
        private object holder164;
        private object holder165;
        private object holder166;
        private object holder167;
        private object holder168;
        private object holder169;
        private object holder170;
        private object holder171;
        private object holder172;
        private object holder173;
        private object holder174;
        private object holder175;
        private object holder176;
        private object holder177;
        private object holder178;
        private object holder179;
        private object holder180;
        private object holder181;
        private object holder182;
        private object holder183;
        private object holder184;
        private object holder185;
        private object holder186;
        private object holder187;
        private object holder188;
        private object holder189;
        private object holder190;
        private object holder191;
        private object holder192;
        private object holder193;
        private object holder194;
        private object holder195;
        /// <summary>
        /// Receives the page, line, column and X/Y text built by ShowPointerPosition.
        /// </summary>
        private object statusLabel;
        private object holder197;
        private object holder198;
        private object holder199;
        private object holder200;
        private object holder201;
        private object holder202;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sNewID">记录编号</param>
        public EditorForm(string sNewID)
        {
            // Runs first so that the controls exist and this.Text already holds its designer value
            // before the record's values are appended to it.
            InitializeComponent();
            // The record fetched here is the one SaveTemplate later updates, so loading and saving
            // always act on a single instance.
            templateRecord = NHDBHelper.FindById<DocumentRecord>(sNewID);
            // The title is the existing text, followed by the Wsfl and Wsmc values of the record,
            // each preceded by a resource string.
            this.Text = string.Concat(new string[] { this.Text, (string)GetResourceById(38814), (string)GetRecordWsfl(templateRecord), (string)GetResourceById(36928), (string)GetRecordWsmc(templateRecord) });
        }

        #region 事件处理
        /// <summary>
        /// 窗体加达
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadTemplateContent(object sender, EventArgs e)
        {
            // The controller is attached and started before any content is loaded, so the editor's
            // commands are ready whether or not the record has content.
            SetCommandControler(editorControl, commandController);
            StartCommandControler(GetCommandControler(editorControl));
            string content = (string)GetRecordWsnr(templateRecord);
            // A null or empty Wsnr leaves the editor with whatever InitializeComponent gave it.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            // Wsnr holds Base64 text; a value that is not valid Base64 makes
            // Convert.FromBase64String throw a FormatException.
            MemoryStream stream = new MemoryStream(Convert.FromBase64String(content));
            LoadDocumentFromStream(editorControl, stream, GetResourceById(26868));
        }
        /// <summary>
        /// 检测光标位置
        /// </summary>
        private void UpdateContextMenu()
        {
            bool result = false;
            // Math.Abs lets a length of 1 or -1 count as one selected element, whichever way the
            // selection was made.
            if (Math.Abs(GetSelectionLength(editorControl.Selection)) == 1)
            {
                // With exactly one element selected, the first content element is that element; if
                // it is an image, the image menu wins and the table checks are skipped.
                if (((List<XTextElement>)GetSelectionContentElements(editorControl.Selection))[0] is XTextImageElement)
                {
                    ShowWriterContextMenu(editorControl, imageContextMenu);
                    return;
                }
            }

            object cells = GetSelectionCells(editorControl.Selection);
            // Selected cells are checked first; the caret position is consulted only when none are
            // selected.
            if (cells != null && GetListCount(cells) > 0)
            {
                result = true;
            }
            else
            {
                XTextContainerElement outer = null;
                int offset = 0;
                ((XTextContent)GetDocumentContent(GetWriterDocument(editorControl))).GetCurrentPositionInfo(ref outer, ref offset);
                // The caret counts as being in a table if its container is a cell itself, or if
                // that container has an owner cell, such as content nested inside a cell.
                if (outer is XTextTableCellElement)
                {
                    result = true;
                }
                else if (GetElementOwnerCell(outer) != null)
                {
                    result = true;
                }
            }

            // Exactly one of the two menus is shown, so the menu always follows the latest caret
            // position.
            if (result)
            {
                ShowWriterContextMenu(editorControl, tableContextMenu);
            }
            else
            {
                ShowWriterContextMenu(editorControl, defaultContextMenu);
            }
        }
        /// <summary>
        /// 显示光标所在的页、行、列及位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowPointerPosition(object sender, DCSoft.Writer.WriterEventArgs e)
        {
            // The current content element's line may be null, and a line may have no owner page;
            // either case skips the status update.
            XTextLine currentLine = (XTextLine)GetCurrentLine(GetDocumentCurrentContentElement(GetWriterDocument(editorControl)));
            if (currentLine != null && GetLineOwnerPage(currentLine) != null)
            {
                // The resource string is used as a format template with three slots, filled with
                // the page index, the line index within the page and the column index.
                string text = string.Format((string)GetResourceById(38826), GetCurrentLineOwnerPageIndex(editorControl).ToString(), GetCurrentLineIndexInPage(editorControl).ToString(), GetCurrentColumnIndex(editorControl).ToString());
                System.Drawing.Point p = GetSelectionStartPosition(editorControl);
                // Resource strings are placed before the X and Y of the selection start, and the
                // result is appended after the page/line/column text.
                SetToolStripItemText(statusLabel, string.Concat(new object[] { text, GetResourceById(38876), p.X, GetResourceById(38886), p.Y }));
            }
            // Called outside the null check, so the context menu is refreshed even when no status
            // text could be built.
            UpdateContextMenu();
        }
        /// <summary>
        /// 鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInputFieldClick(object sender, DCSoft.Writer.ElementMouseEventArgs e)
        {
            // Only input-field elements open the dialog; clicks on other elements are ignored.
            if (e.Element is XTextInputFieldElement)
            {
                XTextInputFieldElement fld1 = e.Element as XTextInputFieldElement;
                // Passes the clicked field instead of a kind number, so the dialog opens with that
                // existing field.
                new InsertTextField((string)GetRecordWsfl(templateRecord), (string)GetRecordWsmc(templateRecord), editorControl, fld1).ShowDialog();
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveTemplate();
        }
        /// <summary>
        /// 另存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveAsClick(object sender, EventArgs e)
        {
            SaveTemplate();
        }
        /// <summary>
        /// 保存模板到数据库
        /// </summary>
        private void SaveTemplate()
        {
            string str;
            MemoryStream stream2 = new MemoryStream();
            try
            {
                // UTF8Encoding(true) writes a byte order mark, so the saved bytes begin with the
                // UTF-8 BOM.
                StreamWriter writer = new StreamWriter(stream2, new System.Text.UTF8Encoding(true));
                try
                {
                    // Runs an editor command named by a resource string, writing the document
                    // through the writer into stream2.
                    ExecuteWriterCommand(editorControl, GetResourceById(38896), false, writer);
                    // The stream bytes are Base64-encoded so they fit the same string field that
                    // LoadTemplateContent decodes.
                    str = Convert.ToBase64String(stream2.ToArray());
                    SetRecordWsnr(templateRecord, str);
                    // Sets the record's Dwid to the Dwid of the GetSysDwInfo result each time it
                    // is saved.
                    SetRecordDwid(templateRecord, GetRecordDwid(GetSysDwInfo()));
                    // The version goes up by one on each successful save, e.g. a record at version
                    // 3 is stored as 4.
                    SetRecordVersion(templateRecord, GetRecordVersion(templateRecord) + 1);
                    // Save or update on the same record that the constructor loaded; if any
                    // earlier step throws, nothing is stored and no message appears.
                    NHDBHelper.SaveOrUpdate<DocumentRecord>(templateRecord);
                    // Reached only after the database call returns without throwing.
                    ShowMessage(GetResourceById(21428));
                }
                finally
                {
                    // The writer is disposed before the stream, in the inner finally, so both are
                    // released even when the command or the save throws.
                    if (writer != null)
                    {
                        ((IDisposable)writer).Dispose();
                    }
                }
            }
            finally
            {
                // The outer finally releases the memory stream last, after the writer that wraps
                // it.
                if (stream2 != null)
                {
                    ((IDisposable)stream2).Dispose();
                }
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 插入字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertFieldKindZero(object sender, EventArgs e)
        {
            // Kind 0 is passed to the dialog together with the record's Wsfl and Wsmc values; the
            // kind's meaning is defined by InsertTextField.
            new InsertTextField((string)GetRecordWsfl(templateRecord), (string)GetRecordWsmc(templateRecord), editorControl, 0).ShowDialog();
        }
        /// <summary>
        /// 插入字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertFieldKindOne(object sender, EventArgs e)
        {
            // Same dialog as the other insert handlers, with kind 1.
            new InsertTextField((string)GetRecordWsfl(templateRecord), (string)GetRecordWsmc(templateRecord), editorControl, 1).ShowDialog();
        }
        /// <summary>
        /// 插入字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertFieldKindTwo(object sender, EventArgs e)
        {
            // Same dialog as the other insert handlers, with kind 2.
            new InsertTextField((string)GetRecordWsfl(templateRecord), (string)GetRecordWsmc(templateRecord), editorControl, 2).ShowDialog();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose (disposing true) and
            // only if it was created.
            if (disposing && (disposableStream != null))
            {
                disposableStream.Dispose();
            }
            // Always runs, so the base form frees its own resources on both dispose paths.
            base.Dispose(disposing);
        }
    }
}
