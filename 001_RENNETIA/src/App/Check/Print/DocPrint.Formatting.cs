using System;

namespace App.Check.Print
{
    public partial class DocPrint
    {
        /// <summary>
        /// The obfuscator's per-instance start-up hook, which is not in the repository; like
        /// Startup.Startup2.Prepare it does nothing.
        /// </summary>
        internal static void InitializeInstance(object a)
        {
        }

        // The printers turn a record's value into a field's text through these; written from
        // their callers (TextFieldPrint, CPQRTZSPrint, TextInputFieldPrint): null gives "".
        protected string FormatValue(object value)
        {
            return Convert.ToString(value);
        }

        protected string GetFieldText(object value)
        {
            return Convert.ToString(value);
        }

        protected string ConvertToString(object value)
        {
            return Convert.ToString(value);
        }
    }
}
