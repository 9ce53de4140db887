/*
 * Fills a tree with stored items and inserts text or a table into the writer editor when its nodes
 * are clicked. LoadItemTree lists every CommonItem as a node and adds one extra node with an empty
 * Name. A click on a node with a Name opens a text dialog and inserts what it returns. A click on
 * the extra node builds a four-column table from the pages chosen in a dialog and inserts it. A
 * separate click handler looks up text from the current check or inspection record and inserts it
 * at the editor.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace DocumentFieldEditor
{
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using TelriRa;
    using RENNETIA;
    using RENNETIA.Template.Public;
    using DCSoft.Writer.Dom;
    using DCSoft.Drawing;
    using TextLines.Dialogs;

    internal partial class FieldEditorForm : XtraForm
    {
        /// <summary>
        /// Each CommonItem becomes a node whose Name holds the item's id and whose Text holds its
        /// name, so later click handlers can read the id back from the node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadItemTree()
        {
            TreeNode node;
            // The enumerator is driven by hand, and the finally block disposes it even if building
            // a node throws partway through.
            IEnumerator<CommonItem> enumerator = NHDBHelper.GetAll<CommonItem>().GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    CommonItem current = enumerator.Current;
                    node = new TreeNode();
                    SetTreeNodeName(node, GetCommonItemId(current));
                    SetTreeNodeText(node, GetCommonItemName(current));
                    AddTreeNode(GetTreeViewNodes(this.itemTree), node);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }

            // The extra node is added after all items, so it is always last. Its empty Name is
            // what sends HandleAddTemplateClick to its table branch instead of the text dialog.
            node = new TreeNode();
            SetTreeNodeName(node, "");
            // HandleAddTemplateClick compares the clicked node's Text with this same resource, so
            // the two calls must keep using the same id or the table branch is never reached.
            SetTreeNodeText(node, ResolveResource(27724));
            AddTreeNode(GetTreeViewNodes(this.itemTree), node);
        }

        /// <summary>
        /// Inserts text looked up by the clicked node's Text. Which lookup runs depends on
        /// documentCategory. If it matches neither resource, text stays empty and nothing is inserted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root-level nodes are skipped here, so only nested nodes start a lookup.
            if (GetTreeNodeLevel(GetClickedNode(e)) == 0)
            {
                return;
            }

            string text = "";
            // The check-record branch first tries the direct lookup. It falls back to the
            // form-based lookup only when that gives empty text or the resource value 30074.
            if (AreStringsEqual(this.documentCategory, ResolveResource(26714)))
            {
                text = (string)LookupWithThreeArgs(this.Editor, this.checkRecord, GetTreeNodeText(GetClickedNode(e)));
                if (IsNullOrEmptyString(text) || AreStringsEqual(text, ResolveResource(30074)))
                {
                    text = (string)ShowFormForText(this.Editor, this.checkRecord, GetTreeNodeText(GetClickedNode(e)));
                }
            }

            // This check is not an else branch. If it also matched, its result would replace the
            // text from the branch above.
            if (AreStringsEqual(this.documentCategory, ResolveResource(32290)))
            {
                text = (string)ResolveWithThreeArgs(this.Editor, this.inspectionRecord, GetTreeNodeText(GetClickedNode(e)));
                if (IsNullOrEmptyString(text) || AreStringsEqual(text, ResolveResource(30074)))
                {
                    text = (string)BuildReportText(this.Editor, this.inspectionRecord, GetTreeNodeText(GetClickedNode(e)));
                }
            }

            if (!IsNullOrEmptyString(text))
            {
                // The found text is handed to the editor as the argument of the writer command
                // named by resource 57486. The same command inserts the dialog result in
                // HandleAddTemplateClick.
                ExecuteWriterCommand(this.Editor, ResolveResource(57486), false, text);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleAddTemplateClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A non-empty Name means the node came from a CommonItem, and its id is passed to the
            // dialog. A CommonItem whose id is empty would fall through to the Text comparison
            // below instead.
            if (!IsNullOrEmptyString(GetTreeNodeName(GetClickedNode(e))))
            {
                TextLines.Dialogs.TextLinesDialog current = new TextLines.Dialogs.TextLinesDialog((string)GetTreeNodeName(GetClickedNode(e)));
                // Cancelling the dialog, or confirming with empty Result, inserts nothing.
                if (ShowFormDialog(current) != DialogResult.OK)
                {
                    return;
                }

                if (IsNullOrEmptyString(current.Result))
                {
                    return;
                }

                ExecuteWriterCommand(this.Editor, ResolveResource(57486), false, current.Result);
                return;
            }

            // Only the trailing node from LoadItemTree is expected to reach here. Any other node
            // with an empty Name and different text does nothing.
            string text = (string)GetTreeNodeText(GetClickedNode(e));
            if (AreStringsEqual(text, ResolveResource(27724)))
            {
                this.BuildTemplateTable();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildTemplateTable()
        {
            // If the dialog is not confirmed, the method returns before anything is built, so the
            // document is left unchanged.
            JNMLForm jNMLForm = new JNMLForm();
            if (jNMLForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            List<PageModel> returnMLS = jNMLForm.ReturnMLS;
            // The header cells use this style and the body cells use documentContentStyle2. Both
            // get the same borders, padding and font but are kept as separate objects.
            DocumentContentStyle documentContentStyle = new DocumentContentStyle();
            SetBorderLeft(documentContentStyle, true);
            SetBorderTop(documentContentStyle, true);
            SetBorderRight(documentContentStyle, true);
            SetBorderBottom(documentContentStyle, true);
            SetContentBorderWidth(documentContentStyle, 1f);
            SetContentBorderColor(documentContentStyle, GetBlackColor());
            SetContentPaddingTop(documentContentStyle, 10f);
            SetContentPaddingBottom(documentContentStyle, 10f);
            SetContentFont(documentContentStyle, new XFontValue(new Font((string)ResolveResource(58598), 14.25f)));
            DocumentContentStyle documentContentStyle2 = new DocumentContentStyle();
            SetBorderLeft(documentContentStyle2, true);
            SetBorderTop(documentContentStyle2, true);
            SetBorderRight(documentContentStyle2, true);
            SetBorderBottom(documentContentStyle2, true);
            SetContentBorderWidth(documentContentStyle2, 1f);
            SetContentBorderColor(documentContentStyle2, GetBlackColor());
            SetContentPaddingTop(documentContentStyle2, 10f);
            SetContentPaddingBottom(documentContentStyle2, 10f);
            SetContentFont(documentContentStyle2, new XFontValue(new Font((string)ResolveResource(58598), 14.25f)));
            // The table is given the editor's document as its owner before columns and cells are
            // created from it.
            XTextTableElement xTextTableElement = new XTextTableElement();
            SetElementOwnerDocument(xTextTableElement, GetDocument(this.Editor));
            XTextTableColumnElement item = (XTextTableColumnElement)CreateTableColumn(xTextTableElement);
            item = (XTextTableColumnElement)CreateTableColumn(xTextTableElement);
            // The four columns added are 100, 700, 300 and 300 wide, matching the four cells
            // filled in every row below.
            SetElementWidth(item, 100f);
            AddListElement(GetTableColumns(xTextTableElement), item);
            item = (XTextTableColumnElement)CreateTableColumn(xTextTableElement);
            SetElementWidth(item, 700f);
            AddListElement(GetTableColumns(xTextTableElement), item);
            item = (XTextTableColumnElement)CreateTableColumn(xTextTableElement);
            SetElementWidth(item, 300f);
            AddListElement(GetTableColumns(xTextTableElement), item);
            item = (XTextTableColumnElement)CreateTableColumn(xTextTableElement);
            SetElementWidth(item, 300f);
            AddListElement(GetTableColumns(xTextTableElement), item);
            // This first row is the header. Its four captions come from resources 20588, 58614,
            // 58634 and 25730.
            XTextTableRowElement xTextTableRowElement = (XTextTableRowElement)CreateTableRow(xTextTableElement);
            TryAppendChild(xTextTableElement, xTextTableRowElement);
            XTextTableCellElement xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
            // The style is turned into an index within the document's content styles, and the cell
            // keeps that index rather than the style object.
            SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle));
            TryAppendChild(xTextTableRowElement, xTextTableCellElement);
            AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), ResolveResource(20588));
            xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
            SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle));
            TryAppendChild(xTextTableRowElement, xTextTableCellElement);
            AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), ResolveResource(58614));
            xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
            SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle));
            TryAppendChild(xTextTableRowElement, xTextTableCellElement);
            AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), ResolveResource(58634));
            xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
            SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle));
            TryAppendChild(xTextTableRowElement, xTextTableCellElement);
            AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), ResolveResource(25730));
            // The counter numbers the body rows from 1. For example, three returned pages give the
            // first cells 1, 2 and 3.
            int num = 1;
            List<PageModel>.Enumerator enumerator = returnMLS.GetEnumerator();
            try
            {
                // Each returned page adds one row: its running number, then the values read by
                // GetTemplateModel, GetPageNumber and GetZone, in that order. An empty list leaves
                // only the header row, and the table is still inserted.
                while (enumerator.MoveNext())
                {
                    PageModel current = enumerator.Current;
                    xTextTableRowElement = (XTextTableRowElement)CreateTableRow(xTextTableElement);
                    TryAppendChild(xTextTableElement, xTextTableRowElement);

                    xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
                    SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle2));
                    TryAppendChild(xTextTableRowElement, xTextTableCellElement);
                    AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), num.ToString());
                    // The counter goes up right after its value is written, so the next row gets
                    // the following number.
                    num++;

                    xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
                    SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle2));
                    TryAppendChild(xTextTableRowElement, xTextTableCellElement);
                    AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), GetTemplateModel(current));

                    xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
                    SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle2));
                    TryAppendChild(xTextTableRowElement, xTextTableCellElement);
                    AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), GetPageNumber(current));

                    xTextTableCellElement = (XTextTableCellElement)CreateTableCell(xTextTableElement);
                    SetElementStyleIndex(xTextTableCellElement, FindStyleIndex(GetContentStyles(GetDocument(this.Editor)), documentContentStyle2));
                    TryAppendChild(xTextTableRowElement, xTextTableCellElement);
                    AppendTextToBuilder(GetContentBuilder(xTextTableCellElement), GetZone(current));
                }
            }
            finally
            {
                // The List enumerator is a struct and is never null, so it is disposed without a
                // null check.
                enumerator.Dispose();
            }

            // The finished table goes through a different writer command, resource 52926, with the
            // table element itself as the argument instead of text.
            ExecuteWriterCommand(this.Editor, ResolveResource(52926), false, xTextTableElement);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // cachedValue005 is released only during explicit disposal and only when it was set.
            // base.Dispose runs in every case.
            if (disposing && this.cachedValue005 != null)
            {
                DisposeObject(this.cachedValue005);
            }

            base.Dispose(disposing);
        }
    }
}
