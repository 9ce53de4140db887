namespace RENNETIA.Public
{
    /// <summary>
    /// 基础代码类别
    /// </summary>
    public static class BCodeType
    {
        /// <summary>
        /// 年份: the current year, which the callers store as a new record's year
        /// </summary>
        public static readonly string NF = System.DateTime.Now.Year.ToString();
    }
}
