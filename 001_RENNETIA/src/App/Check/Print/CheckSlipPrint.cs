/*
 * Declares part of a DocPrint subclass holding one untyped field.
 */
using System.Windows.Forms;
using TelriRa;

namespace App.Check.Print
{
    public partial class CheckSlipPrint : DocPrint
    {
        /// <summary>
        /// Typed as object and starts null until something assigns it.
        /// </summary>
        private object printPayload = null;
    }
}
