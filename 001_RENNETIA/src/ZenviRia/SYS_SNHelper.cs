namespace ZenviRia
{
    /// <summary>
    /// The SQL that Common.CheckSN runs: how many registered serial numbers (table SYS_SN) match {0}.
    /// </summary>
    public static class SYS_SNHelper
    {
        public const string SQL_SELECT_SN = "select count(*) from SYS_SN where SN='{0}'";
    }
}
