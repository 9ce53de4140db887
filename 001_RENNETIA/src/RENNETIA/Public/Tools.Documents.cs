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

        /// <summary>
        /// Offers the users' names as the officers (执法人员) to check; the checked names are the
        /// edit's value, joined by its separator. Written from its callers, which read that value
        /// as names separated by ',' and look each up with GetUserZjhByName.
        /// </summary>
        public static void CreateZFRYChkBox(DevExpress.XtraEditors.CheckedComboBoxEdit edit)
        {
            edit.Properties.Items.Clear();
            foreach (TelriRa.User user in NHDBHelper.GetAll<TelriRa.User>())
            {
                edit.Properties.Items.Add(user.UserName);
            }
        }

        /// <summary>
        /// The text without the line breaks ("\r\n") at its end; null stays null. Written from its
        /// caller, the on-the-spot penalty print, which fits the text into a box.
        /// </summary>
        public static string RemoveEndRN(string text)
        {
            return text == null ? null : text.TrimEnd('\r', '\n');
        }

        /// <summary>
        /// Loads the choices kept under the key (SelectItemForm's CommonSelectItem records) into
        /// the combo box's items, in their order. Written from its callers, which reload the list
        /// with it after SelectItemForm closes with OK.
        /// </summary>
        public static void SetSelectItemValue(DevExpress.XtraEditors.ComboBoxEdit comboBox, string propertyName)
        {
            System.Collections.Generic.List<TelriRa.CommonSelectItem> stored = new System.Collections.Generic.List<TelriRa.CommonSelectItem>(NHDBHelper.GetAll<TelriRa.CommonSelectItem>("PropertyName", propertyName));
            stored.Sort((a, b) => a.IndexOrder.CompareTo(b.IndexOrder));
            comboBox.Properties.Items.Clear();
            foreach (TelriRa.CommonSelectItem item in stored)
            {
                comboBox.Properties.Items.Add(item.ItemValue);
            }
        }

        /// <summary>
        /// The seconds since 1970-01-01 (UTC), which the callers store as a record's version.
        /// </summary>
        public static int GetTimestamp()
        {
            return (int)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
