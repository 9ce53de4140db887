/*
 * A form loads a maintenance record's stored document into the DataBinder writer control, lets the
 * user edit it, and writes it back either to the same record or as a new template row. The
 * constructor looks up the record and a check object by id, copies check details onto the record
 * and sets the form's Text. ExportDocument then decodes the record's Base64 Wsnr content into the
 * writer and builds the side trees. Both save paths serialize the writer through the same command
 * into a UTF-8 stream and store it as Base64, so loading and saving must stay symmetric. Caret
 * events refresh the status label and pick the context menu for images, tables or other text.
 */
namespace TemplateEditor2
{
    using DCSoft.Writer.Dom;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using DCSoft.Writer;
    using System.IO;
    using System.Collections.Generic;
    using TelriRa;
    using RENNETIA;
    using DevExpress.XtraEditors;

    internal partial class TemplateEditorForm : XtraForm
    {
        /// <summary>
        /// Holds the MaintenanceRecord found in the constructor. SaveDocumentContent casts it back
        /// to that type, so nothing else may be stored here.
        /// </summary>
        private Object currentDocument;
        /// <summary>
        /// Set to an empty string in the constructor, before the components exist.
        /// </summary>
        private Object pendingText;
        /// <summary>
        /// Holds the CheckObject found by checkObjectId. Only its id and Qymdmc are read, and only
        /// in the constructor.
        /// </summary>
        private Object checkObject;
        private Object components;
        /// <summary>
        /// The writer control that every load, save, caret and context-menu call goes through. It
        /// is internal, not private, so other types in the assembly can reach it.
        /// </summary>
        internal Object DataBinder;
        /// <summary>
        /// Context menu used when the selection is neither a single image nor inside a table. See
        /// UpdateSelectionContext.
        /// </summary>
        private Object defaultContextMenu;
        private Object control1;
        /// <summary>
        /// Handed to DataBinder as its command controller in ExportDocument, before the controller
        /// is started.
        /// </summary>
        private Object pageSetup;
        private Object control2;
        private Object control3;
        private Object control4;
        private Object control5;
        private Object control6;
        private Object control7;
        private Object control8;
        private Object control9;
        private Object control10;
        private Object control11;
        private Object control12;
        private Object control13;
        private Object control14;
        private Object control15;
        private Object control16;
        private Object control17;
        private Object control18;
        private Object control19;
        private Object control20;
        private Object control21;
        private Object control22;
        private Object control23;
        private Object control24;
        private Object control25;
        private Object control26;
        private Object control27;
        private Object control28;
        private Object control29;
        private Object control30;
        private Object control31;
        private Object control32;
        private Object control33;
        private Object control34;
        private Object control35;
        private Object control36;
        private Object control37;
        private Object control38;
        private Object control39;
        private Object control40;
        private Object control41;
        private Object control42;
        private Object control43;
        private Object control44;
        private Object control45;
        private Object control46;
        private Object control47;
        private Object control48;
        private Object control49;
        private Object control50;
        private Object control51;
        private Object control52;
        private Object control53;
        private Object control54;
        private Object control55;
        private Object control56;
        private Object control57;
        private Object control58;
        private Object control59;
        private Object control60;
        private Object control61;
        private Object control62;
        /// <summary>
        /// Context menu chosen when exactly one element is selected and that element is an image.
        /// </summary>
        private Object imageContextMenu;
        private Object control63;
        private Object control64;
        private Object control65;
        private Object control66;
        private Object control67;
        private Object control68;
        private Object control69;
        private Object control70;
        private Object control71;
        private Object control72;
        private Object control73;
        private Object control74;
        private Object control75;
        private Object control76;
        private Object control77;
        private Object control78;
        private Object control79;
        private Object control80;
        private Object control81;
        private Object control82;
        /// <summary>
        /// Context menu chosen when the selection has table cells or the caret sits in a cell.
        /// </summary>
        private Object tableContextMenu;
        private Object control83;
        private Object control84;
        private Object control85;
        private Object control86;
        private Object control87;
        private Object control88;
        private Object control89;
        private Object control90;
        private Object control91;
        private Object control92;
        private Object control93;
        private Object control94;
        private Object control95;
        private Object control96;
        private Object control97;
        private Object control98;
        private Object control99;
        private Object control100;
        private Object control101;
        private Object control102;
        private Object control103;
        private Object control104;
        private Object control105;
        private Object control106;
        private Object control107;
        private Object control108;
        private Object control109;
        private Object control110;
        private Object control111;
        private Object control112;
        private Object control113;
        private Object control114;
        private Object control115;
        private Object control116;
        private Object control117;
        private Object control118;
        private Object control119;
        private Object control120;
        private Object control121;
        private Object control122;
        private Object control123;
        private Object control124;
        private Object control125;
        private Object control126;
        private Object control127;
        private Object control128;
        private Object control129;
        private Object control130;
        private Object control131;
        private Object control132;
        private Object control133;
        private Object control134;
        private Object control135;
        private Object control136;
        private Object control137;
        private Object control138;
        private Object control139;
        private Object control140;
        private Object control141;
        private Object control142;
        private Object control143;
        private Object control144;
        private Object control145;
        private Object control146;
        private Object control147;
        private Object control148;
        private Object control149;
        private Object control150;
        private Object control151;
        private Object control152;
        private Object control153;
        private Object control154;
        private Object control155;
        private Object control156;
        private Object control157;
        private Object control158;
        private Object control159;
        private Object control160;
        private Object control161;
        private Object control162;
        private Object control163;
        private Object control164;
        private Object control165;
        private Object control166;
        private Object control167;
        private Object control168;
        private Object control169;
        private Object control170;
        private Object control171;
        private Object control172;
        private Object control173;
        private Object control174;
        private Object control175;
        private Object control176;
        private Object control177;
        private Object control178;
        private Object control179;
        private Object control180;
        private Object control181;
        private Object control182;
        private Object control183;
        private Object control184;
        private Object control185;
        private Object control186;
        private Object control187;
        private Object control188;
        /// <summary>
        /// Status strip item that ShowCaretPosition fills with page, line, column and pixel
        /// position.
        /// </summary>
        private Object statusPositionLabel;
        private Object control189;
        private Object control190;
        private Object control191;
        private Object control192;
        private Object navigationTree;
        private Object control193;
        private Object control194;
        private Object itemTree;
        private Object control195;
        private Object control196;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TemplateEditorForm(String documentId, String checkObjectId)
        {
            // RunStartup runs before InitializeComponent, while every designer-created field is
            // still unset.
            RunStartup();
            pendingText = "";
            InitializeComponent();
            // With an empty documentId the form keeps its default Text. It gets no record, no
            // check object and no input-field handler. The load and save handlers all read
            // currentDocument.
            if (IsNullOrEmptyText(documentId))
            {
                return;
            }
            currentDocument = RENNETIA.NHDBHelper.FindById<MaintenanceRecord>(documentId);
            checkObject = NHDBHelper.FindById<TelriRa.CheckObject>(checkObjectId);
            // The record's Dsr id and name are overwritten from the check object on every open.
            // They persist only once the record is saved.
            SetDsrId(currentDocument, GetCheckId(checkObject));
            SetDsrName(currentDocument, GetCheckQymdmc(checkObject));
            SetControlText(this, GetWsmc(currentDocument));
            // Version counts saves, because SaveDocumentContent adds one each time.
            // ProcessInputFields is therefore attached only while Version is still 0. A new record
            // gets the handler; after one save its Version is 1 and the next open skips it.
            if (GetVersion(currentDocument) == 0)
            {
                AddWriterEventHandler(DataBinder, new WriterEventHandler(ProcessInputFields));
            }
        }
        /// <summary>
        /// Fills the editor. The command controller is set and started before any content is
        /// loaded. BuildTree and LoadCommonItems run after loading, so they see the loaded
        /// document. An empty Wsnr leaves the writer as it is, but the trees are still built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportDocument(Object sender, EventArgs e)
        {
            SetCommandControler(DataBinder, pageSetup);
            StartCommandControler(GetCommandControler(DataBinder));
            if (!IsNullOrEmptyText(GetWsnr(currentDocument)))
            {
                // Wsnr holds the Base64 text produced by SaveDocumentContent. Its decoded bytes
                // are wrapped in a stream for the writer to read.
                MemoryStream stream = new MemoryStream((Byte[])DecodeBase64(GetWsnr(currentDocument)));
                LoadDocumentFromStream(DataBinder, stream, GetObjectById(26868));
            }
            BuildTree();
            LoadCommonItems();
        }
        /// <summary>
        /// Same as OnSaveClicked. Both call SaveDocumentContent, so any change to saving belongs
        /// there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveRequested(Object sender, EventArgs e)
        {
            SaveDocumentContent();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveAsTemplateClicked(Object sender, EventArgs e)
        {
            RENNETIA.Template.SaveAsTemplateForm form = new RENNETIA.Template.SaveAsTemplateForm((String)GetWsmc(currentDocument));
            // Any result other than OK, including closing the dialog, creates nothing.
            if (ShowFormDialog(form) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The new template copies Wsfl and Wsmc from the record and takes Mbmc and Bz from the
            // dialog. Version starts at 0. Creator and modifier are both set to the current user's
            // name, not the user code the record uses.
            TelriRa.Template template = new TelriRa.Template();
            SetTemplateWsfl(template, GetWsfl(currentDocument));
            SetTemplateWsmc(template, GetWsmc(currentDocument));
            SetTemplateMbmc(template, form.TemplateName);
            SetTemplateBz(template, form.Description);
            // The unit value comes from GetBdwxxId here, whereas SaveDocumentContent reads
            // GetBdwxxDwid from the same DwInfo.
            SetTemplateDwid(template, GetBdwxxId(GetDwInfo()));
            SetTemplateCreatedBy(template, GetUserName(GetCurrentUser()));
            SetTemplateCreatedDate(template, GetCurrentTime());
            SetTemplateModifiedBy(template, GetUserName(GetCurrentUser()));
            SetTemplateModifiedDate(template, GetCurrentTime());
            SetTemplateVersion(template, 0);
            // Serializes the writer exactly as SaveDocumentContent does, so MbText and Wsnr share
            // the same UTF-8 plus Base64 form.
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter((Stream)stream, (Encoding)GetUtf8Encoding()))
                {
                    ExecuteWriterCommand(this.DataBinder, GetObjectById(38896), false, writer);
                    String content = (String)EncodeBase64(ToByteArray(stream));
                    SetTemplateMbText(template, content);
                }
            }
            // Only the template row is written. The record's Wsnr and Version stay as they were.
            RENNETIA.NHDBHelper.SaveOrUpdate((object)template);
            ShowMessage(GetObjectById(21428));
        }
        /// <summary>
        /// Same as OnSaveRequested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveClicked(Object sender, EventArgs e)
        {
            SaveDocumentContent();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormClosing(Object sender, EventArgs e)
        {
            // Only delegates to CloseForm with this form; nothing is saved here.
            CloseForm(this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveDocumentContent()
        {
            // The writer command writes the document through a UTF-8 StreamWriter into memory. The
            // stream's bytes are then Base64-encoded into Wsnr.
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter((Stream)stream, (Encoding)GetUtf8Encoding()))
                {
                    ExecuteWriterCommand(DataBinder, GetObjectById(38896), false, writer);
                    String content = (String)EncodeBase64(ToByteArray(stream));
                    SetWsnr(currentDocument, content);
                    // Both the created and modified stamps are set to the current user and time on
                    // every save. The user code goes into the By fields and the user name into the
                    // ByName fields.
                    SetCreatedBy(currentDocument, GetUserCode(GetCurrentUser()));
                    SetCreatedByName(currentDocument, GetUserName(GetCurrentUser()));
                    SetCreatedDate(currentDocument, GetCurrentTime());
                    SetModifiedBy(currentDocument, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(currentDocument, GetUserName(GetCurrentUser()));
                    SetModifiedDate(currentDocument, GetCurrentTime());
                    Object document = currentDocument;
                    // Increments the saved count, for example 0 to 1 on the first save. From then
                    // on the constructor no longer attaches ProcessInputFields for this record.
                    SetVersion(document, GetVersion(document) + 1);
                    // Dwid is refreshed from the current DwInfo on every save.
                    SetDwid(currentDocument, GetBdwxxDwid(GetDwInfo()));
                    NHDBHelper.SaveOrUpdate<MaintenanceRecord>((MaintenanceRecord)currentDocument);
                    // The same confirmation as the template path is shown once SaveOrUpdate
                    // returns.
                    ShowMessage(GetObjectById(21428));
                }
            }
        }
        /// <summary>
        /// Picks one of three context menus for DataBinder from the current selection and caret.
        /// Image wins over table, and table wins over the default menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSelectionContext()
        {
            Boolean inTable = false;
            DCSoft.Writer.Dom.XTextContainerElement container = null;
            Int32 position = 0;
            // The absolute value lets a one-element selection count in either direction. When that
            // element is an image, the image menu is set and the table checks are skipped.
            if (GetAbsoluteValue(GetSelectionLength(GetSelection(DataBinder))) == 1
                && ((List<DCSoft.Writer.Dom.XTextElement>)GetContentElements(GetSelection(DataBinder)))[0] is DCSoft.Writer.Dom.XTextImageElement)
            {
                SetContextMenu(DataBinder, imageContextMenu);
                return;
            }
            // A selection that reports any cells counts as being in a table without looking at the
            // caret.
            if (GetCells(GetSelection(DataBinder)) != null && GetListCount(GetCells(GetSelection(DataBinder))) > 0)
            {
                inTable = true;
            }
            else
            {
                ((DCSoft.Writer.Dom.XTextContent)GetDocumentContent(GetDocument(DataBinder))).GetCurrentPositionInfo(ref container, ref position);
                // Otherwise the caret's container decides. It counts as a table when the container
                // is itself a cell, or when its owner cell is not null.
                if (container is DCSoft.Writer.Dom.XTextTableCellElement || GetOwnerCell(container) != null)
                {
                    inTable = true;
                }
            }
            if (inTable)
            {
                SetContextMenu(DataBinder, tableContextMenu);
            }
            else
            {
                SetContextMenu(DataBinder, defaultContextMenu);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCaretPosition(Object sender, DCSoft.Writer.WriterEventArgs e)
        {
            DCSoft.Writer.Dom.XTextLine line = (DCSoft.Writer.Dom.XTextLine)GetCurrentLine(GetCurrentContentElement(GetDocument(DataBinder)));
            // The label is updated only when the current line has an owner page. Otherwise it
            // keeps its previous text.
            if (line != null && GetOwnerPage(line) != null)
            {
                // Page index, line index within the page and column index are formatted into one
                // string. The X and Y of the selection start are then appended, each after its own
                // separator.
                String text = (String)FormatString(GetObjectById(38826), IntToString(GetCurrentLineOwnerPageIndex(DataBinder)), IntToString(GetCurrentLineIndexInPage(DataBinder)), IntToString(GetCurrentColumnIndex(DataBinder)));
                Point point = GetSelectionStartPosition(DataBinder);
                SetToolStripItemText(statusPositionLabel, ConcatStrings(new Object[] { text, GetObjectById(38876), point.X, GetObjectById(38886), point.Y }));
            }
            // Runs even when the line check fails, so the context menu follows every caret event.
            UpdateSelectionContext();
        }
    }
}
