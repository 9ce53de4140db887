namespace RENNETIA.Public
{
    using System;
    using System.Collections.Generic;
    using TelriRa;

    /// <summary>
    /// The helpers the document text filler (ReportText.ReportFormatter) calls. Written from that
    /// caller: the legal-basis texts are read from the FGYJ row whose NO is the violation code, the
    /// officers' certificate numbers from the users named in the officer field.
    /// </summary>
    public static partial class Tools
    {
        private static FGYJ GetFGYJByWFXWCode(string code)
        {
            return NHDBHelper.FindById<FGYJ>(code);
        }

        /// <summary>
        /// The violated rule (WFFG) of the violation code; "" when the code has no row.
        /// </summary>
        public static string GetWFFGByWFXWCode(string code)
        {
            FGYJ fgyj = GetFGYJByWFXWCode(code);
            return fgyj == null ? "" : fgyj.WFFG;
        }

        /// <summary>
        /// The text of the violated rule (WFFGJITWNR).
        /// </summary>
        public static string GetWFFGJTWNRByWFXWCode(string code)
        {
            FGYJ fgyj = GetFGYJByWFXWCode(code);
            return fgyj == null ? "" : fgyj.WFFGJITWNR;
        }

        /// <summary>
        /// The penalty basis (CFYJ).
        /// </summary>
        public static string GetCFYJByWFXWCode(string code)
        {
            FGYJ fgyj = GetFGYJByWFXWCode(code);
            return fgyj == null ? "" : fgyj.CFYJ;
        }

        /// <summary>
        /// The text of the penalty basis (CFYJJTWNR).
        /// </summary>
        public static string GetCFYJJTWNRByWFXWCode(string code)
        {
            FGYJ fgyj = GetFGYJByWFXWCode(code);
            return fgyj == null ? "" : fgyj.CFYJJTWNR;
        }

        /// <summary>
        /// The penalty range (CFZLJFD).
        /// </summary>
        public static string GetCFZLJFDByWFXWCode(string code)
        {
            FGYJ fgyj = GetFGYJByWFXWCode(code);
            return fgyj == null ? "" : fgyj.CFZLJFD;
        }

        /// <summary>
        /// The officer field holds user names joined by ','; gives their certificate numbers (ZJH)
        /// in the same order, joined the same way. A name with no user gives an empty entry.
        /// </summary>
        public static string GetZjhListByUserNames(string userNames)
        {
            List<string> zjhs = new List<string>();
            foreach (string name in userNames.Split(new char[] { ',' }))
            {
                zjhs.Add(GetUserZjhByName(name.Trim()));
            }
            return string.Join(",", zjhs);
        }

        /// <summary>
        /// A date written in Chinese numerals, as dates stand in official documents: 2026-12-04
        /// gives "二〇二六年十二月四日". The year is read digit by digit, month and day as numbers.
        /// </summary>
        public static string ToCNDateFormat(DateTime date)
        {
            string year = "";
            foreach (char digit in date.Year.ToString())
            {
                year += digit == '0' ? "〇" : ChineseDigits[digit - '0'];
            }
            return year + "年" + DigitToChinese(date.Month) + "月" + DigitToChinese(date.Day) + "日";
        }
    }
}
