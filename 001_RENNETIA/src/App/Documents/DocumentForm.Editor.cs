/*
 * Saves the editor's document into its attachment record, and sets the right-click menu and status
 * text from where the caret is. SerializeAndSave runs a writer command into an in-memory UTF-8
 * stream, stores the bytes as Base64, stamps the user, time, unit and version, then persists the
 * record. LogCaretPosition handles writer events: it updates the position label, then calls
 * FindCurrentElement so the menu follows each caret move.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using TelriRa;
using RENNETIA;

namespace App.Documents
{
    internal partial class DocumentForm : DevExpress.XtraEditors.XtraForm
    {
        #region 保存文书
        private void SerializeAndSave()
        {
            string content = null;
            using (MemoryStream stream = new MemoryStream())
            using (StreamWriter writer = new StreamWriter(stream, (System.Text.Encoding)GetUtf8Encoding()))
            {
                // The command writes through the UTF-8 writer into the memory stream; the stream's
                // bytes are then Base64-encoded so the record holds text.
                ExecuteWriterCommand(document, LookupValue(38896), false, writer);
                content = (string)EncodeBase64(ToByteArray(stream));

                SetRecordWsnr(templateRecord, content);
                SetRecordModifiedBy(templateRecord, GetUserName(GetCurrentUser()));
                SetRecordModifiedDate(templateRecord, GetCurrentTime());
                SetRecordDwId(templateRecord, GetBdwxxDwId(GetDwInfo()));
                // The version grows by one on each save, e.g. 3 becomes 4, before SaveOrUpdate
                // writes the record.
                SetRecordVersion(templateRecord, GetRecordVersion(templateRecord) + 1);

                NHDBHelper.SaveOrUpdate<AttachmentRecord>((AttachmentRecord)templateRecord);
                ShowMessage(LookupValue(21428));
            }
        }
        #endregion

        #region 根据当前元素设置右键菜单
        private void FindCurrentElement()
        {
            bool inTable = false;

            // The absolute value is used because a selection made backwards has a negative length,
            // so -1 and 1 both mean one element. Only a lone image gets the image menu, and the
            // method returns early.
            if (GetAbsoluteValue(GetSelectionLength(GetWriterSelection(document))) == 1
                && ((List<XTextElement>)GetSelectionContentElements(GetWriterSelection(document)))[0] is XTextImageElement)
            {
                AttachContextMenu(document, imageContextMenu);
                return;
            }

            if (GetSelectionCells(GetWriterSelection(document)) != null
                && GetListCount(GetSelectionCells(GetWriterSelection(document))) > 0)
            {
                inTable = true;
            }
            else
            {
                // With no selected cells, the caret's container decides: a cell itself, or any
                // element owned by a cell, counts as inside a table.
                XTextContainerElement container = null;
                int position = 0;
                ((XTextContent)GetDocumentContent(GetWriterDocument(document))).GetCurrentPositionInfo(ref container, ref position);

                if (container is XTextTableCellElement)
                {
                    inTable = true;
                }
                else if (GetElementOwnerCell(container) != null)
                {
                    inTable = true;
                }
            }

            if (inTable)
            {
                AttachContextMenu(document, tableContextMenu);
            }
            else
            {
                AttachContextMenu(document, defaultContextMenu);
            }
        }
        #endregion

        #region 光标位置显示
        private void LogCaretPosition(object sender, WriterEventArgs e)
        {
            XTextLine line = (XTextLine)GetCurrentLine(GetCurrentContentElement(GetWriterDocument(document)));

            if (line != null && GetLineOwnerPage(line) != null)
            {
                string positionText = (string)FormatText(
                    LookupValue(38826),
                    ConvertToText(GetCurrentLineOwnerPageIndex(document)),
                    ConvertToText(GetCurrentLineIndexInPage(document)),
                    ConvertToText(GetCurrentColumnIndex(document)));
                Point point = GetSelectionStartPosition(document);
                // The label shows the page/line/column text followed by the X and Y coordinates of
                // the selection start.
                SetToolItemText(positionLabel, ConcatObjects(new object[] { positionText, LookupValue(38876), point.X, LookupValue(38886), point.Y }));
            }

            FindCurrentElement();
        }
        #endregion
    }
}
