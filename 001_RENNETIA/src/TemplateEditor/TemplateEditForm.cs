/*
 * Edits one stored template inside a rich-text writer control. The constructor loads the template
 * record by id and builds the window caption from its fields. The load handler attaches the
 * command controller and fills the control from the template's Base64 text. Saving runs a writer
 * command into a UTF-8 stream, re-encodes the bytes as Base64 and writes them back with user
 * fields and a higher version number. In between, the status handler updates a label and picks the
 * context menu (image, table or default), while field clicks and the insert menu items open the
 * InsertTextField dialog for the current template.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;

namespace TemplateEditor {
    internal partial class TemplateEditForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Loaded record, kept as object and cast to TelriRa.Template where a typed member is read.
        /// Later handlers use it with no null check, so the id given to the constructor must match
        /// a stored record.
        /// </summary>
        object template;
        object components;
        /// <summary>
        /// Editor control that is also handed to InsertTextField dialogs, cast to WriterControl.
        /// </summary>
        internal object writerControl;
        /// <summary>
        /// Context menu shown when the selection is neither a single image nor in a table.
        /// </summary>
        object defaultContextMenu;
        object stateField05;
        /// <summary>
        /// Set on the writer control in HandleFormLoad before that control's controller is started.
        /// </summary>
        object commandController;
        object stateField07;
        object stateField08;
        object stateField09;
        object stateField10;
        object stateField11;
        object stateField12;
        object stateField13;
        object stateField14;
        object stateField15;
        object stateField16;
        object stateField17;
        object stateField18;
        object stateField19;
        object stateField20;
        object stateField21;
        object stateField22;
        object stateField23;
        object stateField24;
        object stateField25;
        object stateField26;
        object stateField27;
        object stateField28;
        object stateField29;
        object stateField30;
        object stateField31;
        object stateField32;
        object stateField33;
        object stateField34;
        object stateField35;
        object stateField36;
        object stateField37;
        object stateField38;
        object stateField39;
        object stateField40;
        object stateField41;
        object stateField42;
        object stateField43;
        object stateField44;
        object stateField45;
        object stateField46;
        object stateField47;
        object stateField48;
        object stateField49;
        object stateField50;
        object stateField51;
        object stateField52;
        object stateField53;
        object stateField54;
        object stateField55;
        object stateField56;
        object stateField57;
        object stateField58;
        object stateField59;
        object stateField60;
        object stateField61;
        object stateField62;
        object stateField63;
        object stateField64;
        object stateField65;
        object stateField66;
        object stateField67;
        object stateField68;
        /// <summary>
        /// Context menu shown when the selection spans exactly one element and that element is an
        /// image.
        /// </summary>
        object imageContextMenu;
        object stateField70;
        object stateField71;
        object stateField72;
        object stateField73;
        object stateField74;
        object stateField75;
        object stateField76;
        object stateField77;
        object stateField78;
        object stateField79;
        object stateField80;
        object stateField81;
        object stateField82;
        object stateField83;
        object stateField84;
        object stateField85;
        object stateField86;
        object stateField87;
        object stateField88;
        object stateField89;
        /// <summary>
        /// Context menu shown when the selection covers table cells or the caret sits inside a
        /// cell.
        /// </summary>
        object tableContextMenu;
        object stateField91;
        object stateField92;
        object stateField93;
        object stateField94;
        object stateField95;
        object stateField96;
        object stateField97;
        object stateField98;
        object stateField99;
        object stateField100;
        object stateField101;
        object stateField102;
        object stateField103;
        object stateField104;
        object stateField105;
        object stateField106;
        object stateField107;
        object stateField108;
        object stateField109;
        object stateField110;
        object stateField111;
        object stateField112;
        object stateField113;
        object stateField114;
        object stateField115;
        object stateField116;
        object stateField117;
        object stateField118;
        object stateField119;
        object stateField120;
        object stateField121;
        object stateField122;
        object stateField123;
        object stateField124;
        object stateField125;
        object stateField126;
        object stateField127;
        object stateField128;
        object stateField129;
        object stateField130;
        object stateField131;
        object stateField132;
        object stateField133;
        object stateField134;
        object stateField135;
        object stateField136;
        object stateField137;
        object stateField138;
        object stateField139;
        object stateField140;
        object stateField141;
        object stateField142;
        object stateField143;
        object stateField144;
        object stateField145;
        object stateField146;
        object stateField147;
        object stateField148;
        object stateField149;
        object stateField150;
        object stateField151;
        object stateField152;
        object stateField153;
        object stateField154;
        object stateField155;
        object stateField156;
        object stateField157;
        object stateField158;
        object stateField159;
        object stateField160;
        object stateField161;
        object stateField162;
        object stateField163;
        object stateField164;
        object stateField165;
        object stateField166;
        object stateField167;
        object stateField168;
        object stateField169;
        object stateField170;
        object stateField171;
        object stateField172;
        object stateField173;
        object stateField174;
        object stateField175;
        object stateField176;
        object stateField177;
        object stateField178;
        object stateField179;
        object stateField180;
        object stateField181;
        object stateField182;
        object stateField183;
        object stateField184;
        object stateField185;
        object stateField186;
        object stateField187;
        object stateField188;
        object stateField189;
        object stateField190;
        object stateField191;
        object stateField192;
        object stateField193;
        object stateField194;
        object stateField195;
        object stateField196;
        /// <summary>
        /// Receives the page, line and column text plus the selection start point from
        /// UpdateStatusBar.
        /// </summary>
        object statusLabel;
        object stateField198;
        object stateField199;
        object stateField200;
        object stateField201;
        object stateField202;
        object stateField203;
        /// <summary>
        /// Hidden at the end of HandleFormLoad.
        /// </summary>
        object saveButton;

        /// <summary>
        /// PrepareForm runs before InitializeComponent, and the record is fetched only after both,
        /// so the caption built next starts from the text the form already has once it is
        /// initialized.
        /// </summary>
        public TemplateEditForm(string id) {
            PrepareForm(this);
            InitializeComponent();
            template = RENNETIA.NHDBHelper.FindById<TelriRa.Template>(id);
            // Seven strings are joined in order: the existing caption, lookup 38814, the Wsfl
            // field, lookup 36928, the Wsmc field, lookup 36928 again, and the Mbmc field.
            SetControlText(this, ConcatStrings(new string[]{(string)GetControlText(this), (string)ResolveLookupValue(38814), (string)GetTemplateWsfl(template), (string)ResolveLookupValue(36928), (string)GetTemplateWsmc(template), (string)ResolveLookupValue(36928), (string)GetTemplateMbmc(template)}));
        }

        /// <summary>
        /// The controller is set on the control first and then started through GetCommandControler.
        /// Starting therefore uses whatever the control holds, not the field directly.
        /// </summary>
        void HandleFormLoad(object sender, EventArgs e) {
            SetCommandControler(writerControl, commandController);
            StartCommandControler(GetCommandControler(writerControl));
            // A template with null or empty text opens an empty document. Otherwise the text is
            // Base64-decoded to bytes and loaded from a memory stream, passing lookup 26868.
            if (!IsNullOrEmptyString(GetTemplateMbText(template))) {
                MemoryStream stream = new MemoryStream((byte[])DecodeBase64(GetTemplateMbText(template)));
                LoadDocumentFromStream(writerControl, stream, ResolveLookupValue(26868));
            }
            // The save toolbar button is hidden once loading finishes.
            SetToolStripItemVisible(saveButton, false);
        }

        /// <summary>
        /// Picks one of three menus in priority order: a single selected image wins, then any table
        /// context, then the default menu.
        /// </summary>
        void RefreshSelectionState() {
            // Taking the absolute value makes a length of -1 count the same as 1. Indexing [0]
            // relies on the content list holding an element whenever the length is one.
            if (AbsoluteValue(GetSelectionLength(GetSelection(writerControl))) == 1
                && ((List<XTextElement>)GetSelectionContentElements(GetSelection(writerControl)))[0] is XTextImageElement) {
                ShowContextMenu(writerControl, imageContextMenu);
                return;
            }
            bool inTable = false;
            // Table context is checked first from the selected cells, which must be non-null and
            // non-empty; this covers selections spanning cells.
            if (GetSelectionCells(GetSelection(writerControl)) != null
                && GetElementCount(GetSelectionCells(GetSelection(writerControl))) > 0) {
                inTable = true;
            } else {
                // With no selected cells, the caret's container comes from the document content.
                // It counts as in a table if it is a cell itself or has an owning cell.
                XTextContainerElement container = null;
                int position = 0;
                ((XTextContent)GetDocumentContent(GetDocument(writerControl))).GetCurrentPositionInfo(ref container, ref position);
                if (container is XTextTableCellElement || GetElementOwnerCell(container) != null) {
                    inTable = true;
                }
            }
            if (inTable) {
                ShowContextMenu(writerControl, tableContextMenu);
            } else {
                ShowContextMenu(writerControl, defaultContextMenu);
            }
        }

        /// <summary>
        /// The label is rewritten only when the current line exists and belongs to a page;
        /// otherwise it keeps its old text. The context menu is refreshed in both cases.
        /// </summary>
        void UpdateStatusBar(object sender, WriterEventArgs e) {
            XTextLine line = (XTextLine)GetCurrentLine(GetCurrentContentElement(GetDocument(writerControl)));
            if (line != null && GetLineOwnerPage(line) != null) {
                // Lookup 38826 serves as a format string filled with the page index, the line
                // index within the page and the column index, each converted to text.
                string text = (string)FormatString(ResolveLookupValue(38826), IntToString(GetCurrentLineOwnerPageIndex(writerControl)), IntToString(GetCurrentLineIndexInPage(writerControl)), IntToString(GetCurrentColumnIndex(writerControl)));
                Point position = GetSelectionStartPosition(writerControl);
                // The selection start point's X and Y follow lookups 38876 and 38886. For example,
                // the text, lookup, 120, lookup and 45 are concatenated in that order.
                SetToolStripItemText(statusLabel, ConcatObjects(new object[]{text, ResolveLookupValue(38876), position.X, ResolveLookupValue(38886), position.Y}));
            }
            RefreshSelectionState();
        }

        /// <summary>
        /// Only clicks on input field elements do anything. The dialog receives that existing
        /// field, whereas the insert menu handlers pass a kind number instead.
        /// </summary>
        void HandleElementMouseDown(object sender, ElementMouseEventArgs e) {
            if (GetEventElement(e) is XTextInputFieldElement) {
                XTextInputFieldElement field = GetEventElement(e) as XTextInputFieldElement;
                ShowFormDialog(new RENNETIA.Template.InsertTextField((string)GetTemplateWsfl(template), (string)GetTemplateWsmc(template), (WriterControl)writerControl, field));
            }
        }

        /// <summary>
        /// The button and the menu item below both route to the same SaveTemplate.
        /// </summary>
        void OnSaveClick(object sender, EventArgs e) {
            SaveTemplate();
        }

        void OnSaveMenuClick(object sender, EventArgs e) {
            SaveTemplate();
        }

        /// <summary>
        /// Serializes the document by running the writer command named by lookup 38896, with the
        /// UTF-8 writer as its argument. The stream's bytes are then stored Base64-encoded in the
        /// template text.
        /// </summary>
        void SaveTemplate() {
            using (MemoryStream stream = new MemoryStream()) {
                using (StreamWriter writer = new StreamWriter(stream, (System.Text.Encoding)GetUtf8Encoding())) {
                    ExecuteWriterCommand(writerControl, ResolveLookupValue(38896), false, writer);
                    string content = (string)EncodeBase64(ToByteArray(stream));
                    SetTemplateMbText(template, content);
                    // The created-by, created-name and created-date fields are set only on a
                    // template that has no creator yet; the modified fields below on every save.
                    if (IsNullOrEmptyString(((TelriRa.Template)template).CreatedBy)) {
                        SetTemplateCreatedBy(template, GetUserCode(GetCurrentUser()));
                        SetTemplateCreatedByName(template, GetUserName(GetCurrentUser()));
                        SetTemplateCreatedDate(template, GetCurrentDateTime());
                    }
                    // The modifier fields are overwritten on every save from the current user, and
                    // so is the Dw id, taken from GetDwInfo.
                    SetTemplateModifiedByName(template, GetUserName(GetCurrentUser()));
                    SetTemplateModifiedBy(template, GetUserCode(GetCurrentUser()));
                    SetTemplateModifiedDate(template, GetCurrentDateTime());
                    SetTemplateDwId(template, GetBdwxxId(GetDwInfo()));
                    // The version rises by one on each save, so 3 becomes 4 even when nothing was
                    // edited.
                    SetTemplateVersion(template, GetTemplateVersion(template) + 1);
                    // SaveOrUpdate writes the whole record. The success message appears only if
                    // that call returns without throwing.
                    RENNETIA.NHDBHelper.SaveOrUpdate<TelriRa.Template>((TelriRa.Template)template);
                    ShowMessage(ResolveLookupValue(21428));
                }
            }
        }

        /// <summary>
        /// Closes the form; nothing in this handler saves first.
        /// </summary>
        void OnCloseClick(object sender, EventArgs e) {
            CloseForm(this);
        }

        /// <summary>
        /// Passes kind 0 to InsertTextField along with the template's Wsfl and Wsmc fields and the
        /// shared control. The next two handlers differ only in passing 1 and 2.
        /// </summary>
        void OnInsertFieldKind0Click(object sender, EventArgs e) {
            ShowFormDialog(new RENNETIA.Template.InsertTextField((string)GetTemplateWsfl(template), (string)GetTemplateWsmc(template), (WriterControl)writerControl, 0));
        }

        void OnInsertFieldKind1Click(object sender, EventArgs e) {
            ShowFormDialog(new RENNETIA.Template.InsertTextField((string)GetTemplateWsfl(template), (string)GetTemplateWsmc(template), (WriterControl)writerControl, 1));
        }

        void OnInsertFieldKind2Click(object sender, EventArgs e) {
            ShowFormDialog(new RENNETIA.Template.InsertTextField((string)GetTemplateWsfl(template), (string)GetTemplateWsmc(template), (WriterControl)writerControl, 2));
        }

        /// <summary>
        /// The designer component container is disposed only on an explicit dispose. The base form
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                DisposeObject(components);
            }
            base.Dispose(disposing);
        }
    }
}
