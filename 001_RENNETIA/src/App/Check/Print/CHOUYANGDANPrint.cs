namespace App.Check.Print
{
    public partial class CHOUYANGDANPrint : DocPrint
    {
        /// <summary>
        /// Typed as object, so readers must cast before use.
        /// </summary>
        private object printerHandle;
        private dynamic documentHandle;

        /// <summary>
        /// DocumentForm hands over the one record it shows; every field is read from it.
        /// </summary>
        public CHOUYANGDANPrint(dynamic obj)
        {
            documentHandle = obj;
        }
    }
}
