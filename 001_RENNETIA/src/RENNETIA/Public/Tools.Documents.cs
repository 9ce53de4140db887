namespace RENNETIA.Public
{
    public static partial class Tools
    {
        /// <summary>
        /// The text of a stored value: bytes are read as UTF-8, any other value as its text.
        /// Written from its callers (the printers' display of long case texts).
        /// </summary>
        public static string ExtractTextFromBytes(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The certificate number (ZJH) of the user of that name; "" when there is none.
        /// </summary>
        public static string GetUserZjhByName(string userName)
        {
            TelriRa.User user = NHDBHelper.GetObjectByPropertyName<TelriRa.User>("UserName", userName);
            return user == null ? "" : user.ZJH;
        }
    }
}
