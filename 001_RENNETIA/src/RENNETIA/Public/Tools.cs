namespace RENNETIA.Public
{
    /// <summary>
    /// Shared helpers. Only the members the built files call are here; other areas add theirs.
    /// </summary>
    public static partial class Tools
    {
        private static readonly string[] ChineseDigits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// Writes a heading number in Chinese numerals: 1 gives "一", 10 gives "十", 12 gives "十二",
        /// 20 gives "二十". The headings number at most eight groups, so two digits suffice.
        /// </summary>
        public static string DigitToChinese(int number)
        {
            if (number < 10)
            {
                return ChineseDigits[number];
            }
            if (number < 20)
            {
                return "十" + (number % 10 == 0 ? "" : ChineseDigits[number % 10]);
            }
            return ChineseDigits[number / 10] + "十" + (number % 10 == 0 ? "" : ChineseDigits[number % 10]);
        }

        /// <summary>
        /// Writes an item number in Chinese numerals, as DigitToChinese does: the numbered penalty
        /// terms read "一、...；二、...". Written from its caller (NumberedItemEvent).
        /// </summary>
        public static string NumToUpper(int number)
        {
            return DigitToChinese(number);
        }
    }
}
