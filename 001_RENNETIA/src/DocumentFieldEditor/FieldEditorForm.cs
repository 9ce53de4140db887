/*
 * Loads a stored document record into a writer control, lets the user edit it, and saves it back
 * or stores it as a reusable template. The constructor sets up the writer and looks up records
 * from the category and ids it is given. LoadDocumentContent then decodes the record's base64
 * content into the editor and builds the trees. SaveDocumentContent and SaveAsTemplate serialize
 * the editor the same way, as UTF-8 text through the same writer command, base64-encoded and
 * persisted with NHDBHelper.SaveOrUpdate. Caret movement updates the status label and switches the
 * editor's context menu between image, table and default menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DCSoft.Writer;
using DCSoft.Writer.Dom;

namespace DocumentFieldEditor
{
    /// <summary>
    /// 文书编辑窗体
    /// </summary>
    internal partial class FieldEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The AttachmentRecord found by documentId. It is assigned only in the constructor and
        /// only when documentId is non-empty, and loading and both save paths read it.
        /// </summary>
        private object zfwsRecord;
        /// <summary>
        /// Set from recordId in the constructor only when the category matches its resource string.
        /// </summary>
        private object checkRecord;
        /// <summary>
        /// Set from recordId in the constructor only when the category matches the second resource
        /// string.
        /// </summary>
        private object inspectionRecord;
        /// <summary>
        /// The category passed to the constructor, kept as given and used to choose which record
        /// type recordId is looked up as.
        /// </summary>
        private object documentCategory;
        private object cachedValue005;
        /// <summary>
        /// The writer control that every editing, loading, serializing and selection call in this
        /// form goes through.
        /// </summary>
        internal object Editor;
        /// <summary>
        /// Context menu used when the caret is neither on a single selected image nor inside a
        /// table cell.
        /// </summary>
        private object defaultContextMenu;
        private object cachedValue008;
        /// <summary>
        /// Attached to Editor and started each time LoadDocumentContent runs.
        /// </summary>
        private object commandController;
        private object cachedValue010;
        private object cachedValue011;
        private object cachedValue012;
        private object cachedValue013;
        private object cachedValue014;
        private object cachedValue015;
        private object cachedValue016;
        private object cachedValue017;
        private object cachedValue018;
        private object cachedValue019;
        private object cachedValue020;
        private object cachedValue021;
        private object cachedValue022;
        private object cachedValue023;
        private object cachedValue024;
        private object cachedValue025;
        private object cachedValue026;
        private object cachedValue027;
        private object cachedValue028;
        private object cachedValue029;
        private object cachedValue030;
        private object cachedValue031;
        private object cachedValue032;
        private object cachedValue033;
        private object cachedValue034;
        private object cachedValue035;
        private object cachedValue036;
        private object cachedValue037;
        private object cachedValue038;
        private object cachedValue039;
        private object cachedValue040;
        private object cachedValue041;
        private object cachedValue042;
        private object cachedValue043;
        private object cachedValue044;
        private object cachedValue045;
        private object cachedValue046;
        private object cachedValue047;
        private object cachedValue048;
        private object cachedValue049;
        private object cachedValue050;
        private object cachedValue051;
        private object cachedValue052;
        private object cachedValue053;
        private object cachedValue054;
        private object cachedValue055;
        private object cachedValue056;
        private object cachedValue057;
        private object cachedValue058;
        private object cachedValue059;
        private object cachedValue060;
        private object cachedValue061;
        private object cachedValue062;
        private object cachedValue063;
        private object cachedValue064;
        private object cachedValue065;
        private object cachedValue066;
        private object cachedValue067;
        private object cachedValue068;
        private object cachedValue069;
        private object cachedValue070;
        /// <summary>
        /// Context menu used when the selection is exactly one image element.
        /// </summary>
        private object imageContextMenu;
        private object cachedValue072;
        private object cachedValue073;
        private object cachedValue074;
        private object cachedValue075;
        private object cachedValue076;
        private object cachedValue077;
        private object cachedValue078;
        private object cachedValue079;
        private object cachedValue080;
        private object cachedValue081;
        private object cachedValue082;
        private object cachedValue083;
        private object cachedValue084;
        private object cachedValue085;
        private object cachedValue086;
        private object cachedValue087;
        private object cachedValue088;
        private object cachedValue089;
        private object cachedValue090;
        private object cachedValue091;
        /// <summary>
        /// Context menu used when the selection covers cells or the caret sits inside a table cell.
        /// </summary>
        private object tableContextMenu;
        private object cachedValue093;
        private object cachedValue094;
        private object cachedValue095;
        private object cachedValue096;
        private object cachedValue097;
        private object cachedValue098;
        private object cachedValue099;
        private object cachedValue100;
        private object cachedValue101;
        private object cachedValue102;
        private object cachedValue103;
        private object cachedValue104;
        private object cachedValue105;
        private object cachedValue106;
        private object cachedValue107;
        private object cachedValue108;
        private object cachedValue109;
        private object cachedValue110;
        private object cachedValue111;
        private object cachedValue112;
        private object cachedValue113;
        private object cachedValue114;
        private object cachedValue115;
        private object cachedValue116;
        private object cachedValue117;
        private object cachedValue118;
        private object cachedValue119;
        private object cachedValue120;
        private object cachedValue121;
        private object cachedValue122;
        private object cachedValue123;
        private object cachedValue124;
        private object cachedValue125;
        private object cachedValue126;
        private object cachedValue127;
        private object cachedValue128;
        private object cachedValue129;
        private object cachedValue130;
        private object cachedValue131;
        private object cachedValue132;
        private object cachedValue133;
        private object cachedValue134;
        private object cachedValue135;
        private object cachedValue136;
        private object cachedValue137;
        private object cachedValue138;
        private object cachedValue139;
        private object cachedValue140;
        private object cachedValue141;
        private object cachedValue142;
        private object cachedValue143;
        private object cachedValue144;
        private object cachedValue145;
        private object cachedValue146;
        private object cachedValue147;
        private object cachedValue148;
        private object cachedValue149;
        private object cachedValue150;
        private object cachedValue151;
        private object cachedValue152;
        private object cachedValue153;
        private object cachedValue154;
        private object cachedValue155;
        private object cachedValue156;
        private object cachedValue157;
        private object cachedValue158;
        private object cachedValue159;
        private object cachedValue160;
        private object cachedValue161;
        private object cachedValue162;
        private object cachedValue163;
        private object cachedValue164;
        private object cachedValue165;
        private object cachedValue166;
        private object cachedValue167;
        private object cachedValue168;
        private object cachedValue169;
        private object cachedValue170;
        private object cachedValue171;
        private object cachedValue172;
        private object cachedValue173;
        private object cachedValue174;
        private object cachedValue175;
        private object cachedValue176;
        private object cachedValue177;
        private object cachedValue178;
        private object cachedValue179;
        private object cachedValue180;
        private object cachedValue181;
        private object cachedValue182;
        private object cachedValue183;
        private object cachedValue184;
        private object cachedValue185;
        private object cachedValue186;
        private object cachedValue187;
        private object cachedValue188;
        private object cachedValue189;
        private object cachedValue190;
        private object cachedValue191;
        private object cachedValue192;
        private object cachedValue193;
        private object cachedValue194;
        private object cachedValue195;
        private object cachedValue196;
        private object cachedValue197;
        private object cachedValue198;
        /// <summary>
        /// Receives the page, line, column and start-position text built in OnCaretPositionChanged.
        /// </summary>
        private object statusLabel;
        private object cachedValue200;
        private object cachedValue201;
        private object cachedValue202;
        private object cachedValue203;
        private object fieldTree;
        private object cachedValue205;
        private object cachedValue206;
        private object itemTree;
        private object cachedValue208;
        private object cachedValue209;
        private object cachedValue210;
        /// <summary>
        /// Hidden at the end of LoadDocumentContent.
        /// </summary>
        private object saveToolItem;

        /// <summary>
        /// Writer setup, form preparation and component initialization run first, and a register
        /// code is applied to Editor before any record is looked up.
        /// </summary>
        public FieldEditorForm(string category, string recordId, string documentId)
        {
            InitializeWriter();
            PrepareForm(this);
            InitializeComponent();
            SetWriterRegisterCode(Editor, ResolveResource(38950));
            documentCategory = category;
            // The category string selects which record type recordId is looked up as; a category
            // matching neither comparison leaves both checkRecord and inspectionRecord unset.
            if (AreStringsEqual(documentCategory, ResolveResource(26714)))
            {
                checkRecord = RENNETIA.NHDBHelper.FindById<CheckRecord>(recordId);
            }
            if (AreStringsEqual(documentCategory, ResolveResource(32290)))
            {
                inspectionRecord = RENNETIA.NHDBHelper.FindById<InspectionBasicInfo>(recordId);
            }
            if (!IsNullOrEmptyString(documentId))
            {
                // Only this branch loads the attachment record and sets the form title from its
                // document name.
                zfwsRecord = RENNETIA.NHDBHelper.FindById<AttachmentRecord>(documentId);
                SetControlText(this, GetWsMc(zfwsRecord));
                // A version of 0 means SaveDocumentContent has not yet incremented it. For
                // example, a fresh record at version 0 gets ClearInputFields attached. After one
                // save the version is 1, so reopening that record no longer attaches the handler.
                if (GetRecordVersion(zfwsRecord) == 0)
                {
                    AddWriterEventHandler(Editor, new WriterEventHandler(ClearInputFields));
                }
            }
        }

        /// <summary>
        /// 加载文书内容
        /// </summary>
        private void LoadDocumentContent(object sender, EventArgs e)
        {
            // The controller must be attached to Editor before it is started, because the start
            // call reads it back from Editor.
            SetCommandController(Editor, commandController);
            StartCommandController(GetCommandController(Editor));
            // Empty stored content skips loading and leaves the editor as initialized, but the
            // trees are still built and the save item is still hidden.
            if (!IsNullOrEmptyString(GetWsNr(zfwsRecord)))
            {
                // The stored content is base64 text, so it is decoded to bytes and loaded through
                // a memory stream using a format named by a resource string.
                MemoryStream stream = new MemoryStream((byte[])DecodeBase64(GetWsNr(zfwsRecord)));
                LoadDocumentFromStream(Editor, stream, ResolveResource(26868));
            }
            BuildTree();
            LoadItemTree();
            SetItemVisible(saveToolItem, false);
        }

        private void OnSaveMenuClick(object sender, EventArgs e)
        {
            // The menu handler and OnSaveButtonClick both delegate to the same save routine.
            SaveDocumentContent();
        }

        /// <summary>
        /// 另存为模板
        /// </summary>
        private void SaveAsTemplate(object sender, EventArgs e)
        {
            // The dialog is pre-filled with the document name. Any result other than OK returns
            // before a template is created or anything is saved.
            RENNETIA.Template.SaveAsTemplateForm form = new RENNETIA.Template.SaveAsTemplateForm((string)GetWsMc(zfwsRecord));
            if (ShowFormDialog(form) != DialogResult.OK)
            {
                return;
            }
            // Category and document name come from the attachment record, and the template name
            // and description come from the dialog. Creator and modifier are both the current
            // user, and the version starts at 0.
            TelriRa.Template template = new TelriRa.Template();
            SetTemplateWsFl(template, GetWsFl(zfwsRecord));
            SetTemplateWsMc(template, GetWsMc(zfwsRecord));
            SetTemplateMbMc(template, form.TemplateName);
            SetTemplateBz(template, form.Description);
            SetTemplateDwId(template, GetBdwxxId(GetDwInfo()));
            SetTemplateCreatedBy(template, GetUserName(GetCurrentUser()));
            SetTemplateCreatedDate(template, GetNow());
            SetTemplateModifiedBy(template, GetUserName(GetCurrentUser()));
            SetTemplateModifiedDate(template, GetNow());
            SetTemplateVersion(template, 0);
            // The editor writes its content into the StreamWriter through a command named by a
            // resource string. The stream's bytes are then base64-encoded into the template text,
            // in the same way SaveDocumentContent stores documents.
            using (MemoryStream stream = new MemoryStream())
            using (StreamWriter writer = new StreamWriter(stream, (Encoding)GetUtf8Encoding()))
            {
                ExecuteWriterCommand(Editor, ResolveResource(38896), false, writer);
                string content = (string)ToBase64String(MemoryStreamToArray(stream));
                SetTemplateMbText(template, content);
            }
            // The template is saved as a new record, and the same confirmation message as a
            // document save is shown.
            RENNETIA.NHDBHelper.SaveOrUpdate((object)template);
            ShowMessage(ResolveResource(21428));
        }

        private void OnSaveButtonClick(object sender, EventArgs e)
        {
            SaveDocumentContent();
        }

        /// <summary>
        /// Closes the form (the close menu item).
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// 保存文书内容
        /// </summary>
        private void SaveDocumentContent()
        {
            // Serialization matches SaveAsTemplate: the writer command output is written as UTF-8
            // into the memory stream and then base64-encoded.
            using (MemoryStream stream = new MemoryStream())
            using (StreamWriter writer = new StreamWriter(stream, (Encoding)GetUtf8Encoding()))
            {
                ExecuteWriterCommand(Editor, ResolveResource(38896), false, writer);
                string content = (string)ToBase64String(MemoryStreamToArray(stream));
                // An id is generated only when the record has none. It is a new Guid string with
                // every occurrence of a resource-defined substring replaced by nothing, so an
                // existing id is kept across saves.
                if (IsNullOrEmptyString(GetZfwsId(zfwsRecord)))
                {
                    SetZfwsId(zfwsRecord, ReplaceText(NewGuid().ToString(), ResolveResource(21422), ""));
                }
                SetZfwsNr(zfwsRecord, content);
                // Creator and modifier fields are both overwritten on every save, so after any
                // save they hold the current user and time rather than those of the first save.
                SetZfwsCreatedBy(zfwsRecord, GetUserCode(GetCurrentUser()));
                SetZfwsCreatedByName(zfwsRecord, GetUserName(GetCurrentUser()));
                SetZfwsCreatedDate(zfwsRecord, GetNow());
                SetZfwsModifiedBy(zfwsRecord, GetUserCode(GetCurrentUser()));
                SetZfwsModifiedByName(zfwsRecord, GetUserName(GetCurrentUser()));
                SetZfwsModifiedDate(zfwsRecord, GetNow());
                object record = zfwsRecord;
                // Each save raises the version by one, for example from 0 to 1. That stops the
                // constructor from attaching ClearInputFields the next time the record is opened.
                SetZfwsVersion(record, GetRecordVersion(record) + 1);
                // The unit id comes from GetBdwxxDwId, which is a different accessor from the
                // GetBdwxxId call that SaveAsTemplate uses.
                SetZfwsDwId(zfwsRecord, GetBdwxxDwId(GetDwInfo()));
                // The record is cast to AttachmentRecord and saved or updated, and then a
                // confirmation is shown.
                RENNETIA.NHDBHelper.SaveOrUpdate<AttachmentRecord>((AttachmentRecord)zfwsRecord);
                ShowMessage(ResolveResource(21428));
            }
        }

        /// <summary>
        /// 根据光标位置切换鼠标样式
        /// </summary>
        private void RefreshCaretContext()
        {
            // The length is taken as an absolute value so that a selection made in either
            // direction counts. For example, selecting one picture backwards gives length -1,
            // which becomes 1. An image check that passes returns early, so an image inside a
            // table cell gets the image menu rather than the table menu.
            if (AbsoluteValue(GetSelectionLength(GetSelection(Editor))) == 1
                && ((List<XTextElement>)GetSelectionContentElements(GetSelection(Editor)))[0] is XTextImageElement)
            {
                SetContextMenu(Editor, imageContextMenu);
                return;
            }
            bool inTableCell = false;
            // The caret counts as being in a table when the selection spans cells, or when the
            // caret's container is a cell or lies inside one.
            if (GetSelectionCells(GetSelection(Editor)) != null
                && GetListCount(GetSelectionCells(GetSelection(Editor))) > 0)
            {
                inTableCell = true;
            }
            else
            {
                XTextContainerElement container = null;
                int index = 0;
                ((XTextContent)GetDocumentContent(GetDocument(Editor))).GetCurrentPositionInfo(ref container, ref index);
                // GetOwnerCell covers content nested inside a cell, such as a paragraph in a cell,
                // where the container itself is not the cell element.
                if (container is XTextTableCellElement || GetOwnerCell(container) != null)
                {
                    inTableCell = true;
                }
            }
            if (inTableCell)
            {
                SetContextMenu(Editor, tableContextMenu);
            }
            else
            {
                SetContextMenu(Editor, defaultContextMenu);
            }
        }

        /// <summary>
        /// 光标位置改变时刷新状态栏
        /// </summary>
        private void OnCaretPositionChanged(object sender, WriterEventArgs e)
        {
            // The status text is built only when the current line exists and belongs to a page.
            // Otherwise the label keeps its previous text.
            XTextLine line = (XTextLine)GetCurrentLine(GetCurrentContentElement(GetDocument(Editor)));
            if (line != null && GetOwnerPage(line) != null)
            {
                // The page index, line index within the page and column index are formatted into a
                // resource template. The selection start's X and Y are then appended, each after
                // its own resource separator.
                string position = (string)FormatString(
                    ResolveResource(38826),
                    IntToString(GetCurrentLineOwnerPageIndex(Editor)),
                    IntToString(GetCurrentLineIndexInPage(Editor)),
                    IntToString(GetCurrentColumnIndex(Editor)));
                Point start = GetSelectionStartPosition(Editor);
                SetItemText(statusLabel, ConcatObjects(new object[] { position, ResolveResource(38876), start.X, ResolveResource(38886), start.Y }));
            }
            // The context menu is refreshed on every caret change, even when the status label was
            // not updated.
            RefreshCaretContext();
        }
    }
}
