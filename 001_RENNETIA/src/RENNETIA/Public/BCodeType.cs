namespace RENNETIA.Public
{
    /// <summary>
    /// 基础代码类别
    /// </summary>
    public static class BCodeType
    {
        /// <summary>
        /// 年份
        /// </summary>
        public const string NF = "NF";
    }
}
