/*
 * Replaces the program's culture with a copy of the current one whose date patterns read
 * yyyy-MM-dd and whose time patterns use 24-hour HH:mm, for this thread and as the default for new
 * threads.
 */
using System.Globalization;
using System.Threading;

namespace RENNETIA.Public
{
    /// <summary>
    /// 设置程序的日期时间格式
    /// </summary>
    public static class SetSysDateFormat
    {
        public static void SetDateTimeFormat()
        {
            // Cloning gives a writable copy, since the current culture may be read-only, and the
            // copy keeps its other settings.
            CultureInfo culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongDatePattern = "yyyy年M月d日";
            culture.DateTimeFormat.ShortTimePattern = "HH:mm";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            Thread.CurrentThread.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }
    }
}
