/*
 * Handles a writer print request by choosing a print helper from the values of sourceName and
 * sourceText, then passing each text input field of the current document to it. Each helper is
 * built from dynamicTarget. The helper method is named by a LookupValue string and invoked through
 * a C# dynamic call site. That call site is cached in a static field, so it is created once and
 * reused by all forms.
 */
using App.Check.Print;
using App.Enforcement.Inspection.Print;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using DevExpress.XtraEditors;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.Documents
{
    internal partial class DocumentForm : XtraForm
    {
        /// <summary>
        /// Created on the first call to InvokeFieldMethod and reused afterwards, because it is
        /// static and only assigned while still null.
        /// </summary>
        private static CallSite<Action<CallSite, object, XTextInputFieldElement>> fieldMethodSite;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandlePrintRequest(object sender, WriterEventArgs e)
        {
            object printer = null;
            // The sourceText chain runs only when sourceName matches this value. The first
            // matching text wins. Two different text values lead to TextFieldPrint, and two others
            // to TextInputFieldPrint2. If no text matches, printer stays null and no field is
            // visited.
            if ((string)sourceName == (string)LookupValue(58888))
            {
                string text = (string)sourceText;
                if (text == (string)LookupValue(2654))
                {
                    printer = new CHOUYANGQRDPrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(58952))
                {
                    printer = new TextInputFieldPrint2(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(32378))
                {
                    printer = new CPQRTZSPrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(58984))
                {
                    printer = new TextFieldPrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(2510))
                {
                    printer = new CHOUYANGDANPrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(59008))
                {
                    printer = new FieldValuePrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(58896))
                {
                    printer = new TextFieldPrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(2576))
                {
                    printer = new CheckSlipPrint(dynamicTarget);
                    ApplyToInputFields(printer);
                }
                else if (text == (string)LookupValue(58922))
                {
                    printer = new TextInputFieldPrint2(dynamicTarget);
                    ApplyToInputFields(printer);
                }
            }
            // This is a separate test rather than an else branch, so for this sourceName the
            // helper type does not depend on sourceText.
            if ((string)sourceName == (string)LookupValue(33858))
            {
                printer = new DANGCHANGCHUFAJDSPrint(dynamicTarget);
                ApplyToInputFields(printer);
            }
        }

        private void ApplyToInputFields(object printer)
        {
            // The cast expects a List. Every element is gathered by the type
            // XTextInputFieldElement, so the as-cast below yields that field type.
            List<XTextElement> elements = (List<XTextElement>)GetElementsOfType(GetDocumentBody(GetWriterDocument(document)), typeof(XTextInputFieldElement));
            foreach (XTextElement element in elements)
            {
                InvokeFieldMethod(printer, element as XTextInputFieldElement);
            }
        }

        private void InvokeFieldMethod(object printer, XTextInputFieldElement field)
        {
            if (fieldMethodSite == null)
            {
                // The first argument is bound by its runtime type. The field is bound by its
                // compile-time type XTextInputFieldElement. Any return value is discarded. If the
                // helper has no matching member, the runtime binder throws when the call is made.
                fieldMethodSite = CallSite<Action<CallSite, object, XTextInputFieldElement>>.Create(Binder.InvokeMember(CSharpBinderFlags.ResultDiscarded, (string)LookupValue(59044), null, typeof(DocumentForm), new CSharpArgumentInfo[]
                {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null)
                }));
            }
            // The call site binds per helper type on first use and reuses that binding for later
            // calls.
            fieldMethodSite.Target(fieldMethodSite, printer, field);
        }
    }
}
