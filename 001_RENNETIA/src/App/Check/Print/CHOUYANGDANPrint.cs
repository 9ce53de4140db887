namespace App.Check.Print
{
    public partial class CHOUYANGDANPrint : DocPrint
    {
        /// <summary>
        /// Typed as object, so readers must cast before use.
        /// </summary>
        private object printerHandle;
        private object documentHandle;
    }
}
