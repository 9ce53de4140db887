/*
 * Fills input fields of the writer document and inserts text from two side trees, using DataBinder
 * and currentDocument as shared state. On a mouse-down on an input field, two attributes are read
 * from the element: a type and a name. The type selects the source of the new text: a date picker,
 * a text-lines dialog, or a value fetched through DataBinder. ApplyFieldDefaults runs a similar
 * type switch without any dialog, and ProcessInputFields applies it to each element returned from
 * the document body. BuildTree and LoadCommonItems fill navigationTree and itemTree, and clicks on
 * tree nodes send text to the document through ExecuteWriterCommand.
 */
namespace TemplateEditor2
{
    using System.Collections.Generic;
    using RENNETIA;
    using TelriRa;

    internal partial class TemplateEditorForm : DevExpress.XtraEditors.XtraForm
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleInputFieldMouseDown(object sender, DCSoft.Writer.ElementMouseEventArgs e)
        {
            // The `is` test is false for null and for any element that is not an input field, so
            // those events return here with nothing changed.
            if (!(GetEventElement(e) is DCSoft.Writer.Dom.XTextInputFieldElement))
            {
                return;
            }
            DCSoft.Writer.Dom.XTextInputFieldElement field = GetEventElement(e) as DCSoft.Writer.Dom.XTextInputFieldElement;
            // Both attributes are read with keys from GetObjectById. The type picks the branch
            // below, and the name goes along to the converter, the dialog or the binder helper.
            string fieldType = (string)GetAttributeValue(GetElementAttributes(field), GetObjectById(57028));
            string fieldName = (string)GetAttributeValue(GetElementAttributes(field), GetObjectById(57048));
            // Only three type values have a branch, so a field of any other type keeps its current
            // text.
            if (AreStringsEqual(fieldType, GetObjectById(57070)))
            {
                DatePicker.DatePickerDialog datePicker = new DatePicker.DatePickerDialog();
                // The text changes only on OK, so cancelling the picker leaves the field as it
                // was.
                if (ShowFormDialog(datePicker) == System.Windows.Forms.DialogResult.OK)
                {
                    // ConvertDateValue receives the field name together with the chosen date.
                    SetElementText(field, ConvertDateValue(datePicker.SelectedDate, fieldName));
                }
            }
            else if (AreStringsEqual(fieldType, GetObjectById(55358)))
            {
                TextLines.Dialogs.TextLinesDialog textDialog = new TextLines.Dialogs.TextLinesDialog(fieldName);
                // `&&` short-circuits, so Result is read only after OK. An empty result is also
                // ignored, so confirming with nothing entered cannot clear the field.
                if (ShowFormDialog(textDialog) == System.Windows.Forms.DialogResult.OK && !IsNullOrEmptyText(textDialog.Result))
                {
                    SetElementText(field, textDialog.Result);
                }
            }
            else if (AreStringsEqual(fieldType, GetObjectById(55302)))
            {
                // The fetched value is written unless it equals the GetObjectById(30074) value,
                // which OnTreeNodeClick also treats as no usable result.
                string value = (string)InvokeHelperThreeArgs(DataBinder, currentDocument, fieldName);
                if (AreStringsNotEqual(value, GetObjectById(30074)))
                {
                    SetElementText(field, value);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ProcessInputFields(object sender, DCSoft.Writer.WriterEventArgs e)
        {
            // The filter type is resolved from a metadata token. The result is cast to
            // List<XTextElement>, so any other runtime type would throw InvalidCastException
            // before the loop starts.
            foreach (DCSoft.Writer.Dom.XTextElement element in (List<DCSoft.Writer.Dom.XTextElement>)GetElementsOfType(GetDocumentBody(GetDocument(DataBinder)), ResolveType(GetTypeHandleFromToken(16777618))))
            {
                // `as` yields null for elements that are not input fields, and ApplyFieldDefaults
                // returns on null, so those elements are skipped instead of failing.
                ApplyFieldDefaults(element as DCSoft.Writer.Dom.XTextInputFieldElement);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFieldDefaults(DCSoft.Writer.Dom.XTextInputFieldElement field)
        {
            // This guard is what lets ProcessInputFields pass mixed element types through an `as`
            // cast.
            if ((object)field == null)
            {
                return;
            }
            string fieldType = (string)GetAttributeValue(GetElementAttributes(field), GetObjectById(57028));
            string fieldName = (string)GetAttributeValue(GetElementAttributes(field), GetObjectById(57048));
            if (AreStringsEqual(fieldType, GetObjectById(57070)))
            {
                // Among date fields, only the one whose name matches GetObjectById(57082) gets the
                // current time. Other date fields keep their text until they are clicked.
                if (AreStringsEqual(fieldName, GetObjectById(57082)))
                {
                    SetElementText(field, ConvertDateValue(GetCurrentTime(), fieldName));
                }
            }
            else if (AreStringsEqual(fieldType, GetObjectById(55302)))
            {
                // Binder values are filled in only when GetDsrId returns non-empty text for
                // currentDocument. This path uses InvokeHelperWithState, while the mouse-down path
                // uses InvokeHelperThreeArgs with no such check.
                if (!IsNullOrEmptyText(GetDsrId(currentDocument)))
                {
                    SetElementText(field, InvokeHelperWithState(DataBinder, currentDocument, fieldName));
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuildTree()
        {
            // Each group collects its children before it is added to navigationTree. The groups
            // are added in this order and hold six, fifteen, two and one children.
            System.Windows.Forms.TreeNode firstGroup = new System.Windows.Forms.TreeNode((string)GetObjectById(57094));
            AddTreeNodeByText(GetTreeNodes(firstGroup), GetObjectById(23256));
            AddTreeNodeByText(GetTreeNodes(firstGroup), GetObjectById(57106));
            AddTreeNodeByText(GetTreeNodes(firstGroup), GetObjectById(57122));
            AddTreeNodeByText(GetTreeNodes(firstGroup), GetObjectById(57138));
            AddTreeNodeByText(GetTreeNodes(firstGroup), GetObjectById(2266));
            AddTreeNodeByText(GetTreeNodes(firstGroup), GetObjectById(57150));
            AddTreeNode(GetTreeViewNodes(navigationTree), firstGroup);

            System.Windows.Forms.TreeNode secondGroup = new System.Windows.Forms.TreeNode((string)GetObjectById(20690));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57172));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57186));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57200));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57214));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57228));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57246));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57266));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57286));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57306));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57330));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57350));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57368));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57388));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57414));
            AddTreeNodeByText(GetTreeNodes(secondGroup), GetObjectById(57434));
            AddTreeNode(GetTreeViewNodes(navigationTree), secondGroup);

            System.Windows.Forms.TreeNode thirdGroup = new System.Windows.Forms.TreeNode((string)GetObjectById(55416));
            AddTreeNodeByText(GetTreeNodes(thirdGroup), GetObjectById(57454));
            // This key matches the date-field name that ApplyFieldDefaults fills with the current
            // time.
            AddTreeNodeByText(GetTreeNodes(thirdGroup), GetObjectById(57082));
            AddTreeNode(GetTreeViewNodes(navigationTree), thirdGroup);

            System.Windows.Forms.TreeNode fourthGroup = new System.Windows.Forms.TreeNode((string)GetObjectById(57466));
            AddTreeNodeByText(GetTreeNodes(fourthGroup), GetObjectById(57478));
            AddTreeNode(GetTreeViewNodes(navigationTree), fourthGroup);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadCommonItems()
        {
            // Each item becomes a root node of itemTree, with its id as Name and its display name
            // as Text. OnTreeNodeEdit reads the Name, and OnTreeNodeClick reads the Text.
            foreach (TelriRa.CommonItem item in RENNETIA.NHDBHelper.GetAll<TelriRa.CommonItem>())
            {
                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
                SetTreeNodeName(node, GetCommonItemId(item));
                SetTreeNodeText(node, GetCommonItemName(item));
                AddTreeNode(GetTreeViewNodes(itemTree), node);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTreeNodeClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // The text stays empty when there is no DsrId, so the check at the end inserts
            // nothing.
            string text = "";
            if (!IsNullOrEmptyText(GetDsrId(currentDocument)))
            {
                // The node text is the lookup key. InvokeHelperWithState is tried first. If it
                // returns empty text or the GetObjectById(30074) value, InvokeHelperThreeArgs is
                // asked instead, and its result is then only checked for emptiness.
                text = (string)InvokeHelperWithState(DataBinder, currentDocument, GetTreeNodeText(GetClickedTreeNode(e)));
                if (IsNullOrEmptyText(text) || AreStringsEqual(text, GetObjectById(30074)))
                {
                    text = (string)InvokeHelperThreeArgs(DataBinder, currentDocument, GetTreeNodeText(GetClickedTreeNode(e)));
                }
            }
            if (!IsNullOrEmptyText(text))
            {
                // The command id from GetObjectById(57486) is the same one OnTreeNodeEdit uses, so
                // both tree actions insert text in the same way.
                ExecuteWriterCommand(DataBinder, GetObjectById(57486), false, text);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTreeNodeEdit(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // The node Name is passed to the dialog, so a node without a Name is skipped.
            if (IsNullOrEmptyText(GetTreeNodeName(GetClickedTreeNode(e))))
            {
                return;
            }
            TextLines.Dialogs.TextLinesDialog textDialog = new TextLines.Dialogs.TextLinesDialog((string)GetTreeNodeName(GetClickedTreeNode(e)));
            // Cancelling ends the edit without a writer command, and an OK with empty text is also
            // dropped below.
            if (ShowFormDialog(textDialog) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (!IsNullOrEmptyText(textDialog.Result))
            {
                ExecuteWriterCommand(DataBinder, GetObjectById(57486), false, textDialog.Result);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, and base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                DisposeResource(components);
            }
            base.Dispose(disposing);
        }
    }
}
