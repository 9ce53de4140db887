/*
 * Handles mouse clicks on input-field elements and refreshes every input field in the editor's
 * document body. Each field has two attributes, a type and a format, that drive both paths. The
 * type chooses the branch, and the format goes to FormatDate, to TextLinesDialog or to the record
 * lookup. Lookups use the shared documentCategory to pick checkRecord through LookupWithThreeArgs
 * or inspectionRecord through ResolveWithThreeArgs. Both paths write through SetElementText.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using DatePicker;
using DevExpress.XtraEditors.DXErrorProvider;
using DCSoft.Writer.Dom;
using TextLines.Dialogs;
using DevExpress.LookAndFeel;
using DCSoft.Writer;
namespace DocumentFieldEditor
{
	internal partial class FieldEditorForm : DevExpress.XtraEditors.XtraForm
	{
        private void HandleFieldClick(object sender, ElementMouseEventArgs e)
        {
            // Clicks on any element that is not an input field are ignored, and GetEventElement is
            // called again below to get the typed reference.
            if (!(GetEventElement(e) is XTextInputFieldElement))
            {
                return;
            }
            XTextInputFieldElement inputField = GetEventElement(e) as XTextInputFieldElement;
            // A type that matches none of the three values compared below leaves the field
            // unchanged.
            string fieldType = (string)GetAttributeValue(GetElementAttributes(inputField), ResolveResource(57028));
            string fieldFormat = (string)GetAttributeValue(GetElementAttributes(inputField), ResolveResource(57048));
            if (AreStringsEqual(fieldType, ResolveResource(57070)))
            {
                DatePickerDialog datePickerDialog = new DatePickerDialog();
                // Cancelling the date dialog leaves the field's text as it was.
                if (ShowFormDialog(datePickerDialog) != DialogResult.OK)
                {
                    return;
                }
                SetElementText(inputField, FormatDate(datePickerDialog.SelectedDate, fieldFormat));
            }
            else if (AreStringsEqual(fieldType, ResolveResource(55358)))
            {
                TextLinesDialog textLinesDialog = new TextLinesDialog(fieldFormat);
                if (ShowFormDialog(textLinesDialog) != DialogResult.OK)
                {
                    return;
                }
                // An OK with a null or empty result is treated like a cancel, so this dialog never
                // blanks the field.
                if (IsNullOrEmptyString(textLinesDialog.Result))
                {
                    return;
                }
                SetElementText(inputField, textLinesDialog.Result);
            }
            else if (AreStringsEqual(fieldType, ResolveResource(55302)))
            {
                // The two documentCategory checks are separate ifs, not else-if, so if both comparisons
                // matched, the second result would overwrite the first.
                if (AreStringsEqual(documentCategory, ResolveResource(26714)))
                {
                    string sourceValue = (string)LookupWithThreeArgs(Editor, checkRecord, fieldFormat);
                    // A result equal to the resource string compared here is not written, and the
                    // field keeps its current text.
                    if (AreStringsDifferent(sourceValue, ResolveResource(30074)))
                    {
                        SetElementText(inputField, sourceValue);
                    }
                }
                if (AreStringsEqual(documentCategory, ResolveResource(32290)))
                {
                    // The inspection lookup goes through ResolveWithThreeArgs with
                    // inspectionRecord, not the function used for checkRecord above.
                    string keyValue = (string)ResolveWithThreeArgs(Editor, inspectionRecord, fieldFormat);
                    if (AreStringsDifferent(keyValue, ResolveResource(30074)))
                    {
                        SetElementText(inputField, keyValue);
                    }
                }
            }
        }

        private void ClearInputFields(object sender, WriterEventArgs e)
        {
            // Every element of the input-field type in the document body is handed on to
            // RefreshFieldValue.
            foreach (XTextElement item in (List<XTextElement>)GetElementsByType3(GetDocumentBody(GetDocument(Editor)), typeof(XTextInputFieldElement)))
            {
                // The as-cast yields null for any element that is not an XTextInputFieldElement,
                // and RefreshFieldValue returns early on null.
                RefreshFieldValue(item as XTextInputFieldElement);
            }
        }

        private void RefreshFieldValue(XTextInputFieldElement inputField)
        {
            if (inputField == null)
            {
                return;
            }
            string fieldType = (string)GetAttributeValue(GetElementAttributes(inputField), ResolveResource(57028));
            string fieldFormat = (string)GetAttributeValue(GetElementAttributes(inputField), ResolveResource(57048));
            if (AreStringsEqual(fieldType, ResolveResource(57070)))
            {
                // Only this one format gets the current time from GetNow, and fields of this type
                // with other formats are left untouched.
                if (AreStringsEqual(fieldFormat, ResolveResource(57082)))
                {
                    SetElementText(inputField, FormatDate(GetNow(), fieldFormat));
                }
            }
            else if (AreStringsEqual(fieldType, ResolveResource(55302)))
            {
                if (AreStringsEqual(documentCategory, ResolveResource(26714)))
                {
                    // Unlike the click path, the lookup result is written without comparing it to
                    // the excluded resource string.
                    SetElementText(inputField, LookupWithThreeArgs(Editor, checkRecord, fieldFormat));
                }
                if (AreStringsEqual(documentCategory, ResolveResource(32290)))
                {
                    SetElementText(inputField, ResolveWithThreeArgs(Editor, inspectionRecord, fieldFormat));
                }
            }
        }
    }
}
