using TelriRa;



namespace RENNETIA.Public
{
    /// <summary>
    /// 系统公用
    /// </summary>
    public static class SysPublicObj
    {
        /// <summary>
        /// Set once by the static constructor from BCodeType.NF; any screen may overwrite it, and
        /// the new value is then seen by every later reader.
        /// </summary>
        public static string LocalizedText;

        /// <summary>
        /// Stays null until a screen assigns DWInfo; readers must handle null.
        /// </summary>
        private static DwInfo dwInfo=null;
        /// <summary>
        /// 单位信息
        /// </summary>
        public static DwInfo DWInfo
        {
            get { return SysPublicObj.dwInfo; }
            set { SysPublicObj.dwInfo = value; }
        }

        /// <summary>
        /// The selection of the editor the template-choosing form works in (TemplateEditor2); written
        /// from that caller, which reads it and sets it nowhere, so it stays null.
        /// </summary>
        public static DCSoft.Writer.Dom.XTextSelection Selection;

        private static TelriRa.User currentUser;
        /// <summary>
        /// 当前登陆用户
        /// </summary>
        public static TelriRa.User CurrentUser
        {
            get { return SysPublicObj.currentUser; }
            set { SysPublicObj.currentUser = value; }
        }

        /// <summary>
        /// Runs before first access to any member, so LocalizedText is never read unset.
        /// </summary>
        static SysPublicObj()
        {
            LocalizedText = BCodeType.NF;

        }

    }
}
