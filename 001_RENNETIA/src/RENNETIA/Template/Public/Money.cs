/*
 * Spells a positive double out as an uppercase Chinese currency amount in yuan, jiao and fen.
 * Convert splits the number's string form at the decimal point. It passes the integer digits to
 * _ConvertInteger and the fraction digits to _Decimal. _ConvertInteger cuts the integer into
 * groups of up to four digits joined by 万 and 亿. Each group goes through _Convert4, _Convert3 and
 * _Convert2, which all work on the digit-by-digit numerals made by Number. Any doubled 零 left
 * where the pieces join is collapsed at the end.
 */
using System;

namespace RENNETIA.Template.Public
{
    public class Money
    {
        double _Money;
        #region Chinese number list
        /// <summary>
        /// Indexed by digit value, so Number maps '7' to the entry at index 7.
        /// </summary>
        string[] _Number = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        #endregion
        /// <summary>
        /// 构造，只有一个参数
        /// </summary>
        /// <param name="m"></param>
        public Money(double m) { _Money = m; }

        /// <summary>
        /// 判断是否超出范围
        /// </summary>
        /// <returns></returns>
        private bool _CheckRange()
        {
            // Zero and negative amounts fail this check, so Convert throws for them.
            if (_Money  <= 0 || _Money > double.MaxValue)
                return false;
            return true;
        }
        /// <summary>
        /// 将金额转换成人民币大小写
        /// </summary>
        /// <returns></returns>
        public string Convert()
        {
            string ret = "";
            if (_CheckRange() == false)
                throw new FormatException("数字超出范围");
            // A whole value such as 12 gives one piece, while 12.05 gives "12" and "05".
            string[] strs = _Money.ToString().Split(new char[] { '.' }); ;
            if (strs.Length == 1)
            {
                ret = _ConvertInteger(strs[0]) + "元整";
                // Collapses the 零零 that forms where pieces join: 10050 gives 壹万零零伍拾 before this
                // step and 壹万零伍拾 after it.
                ret = ret.Replace("零零", "零");
            }
            else
            {
                ret = _ConvertInteger(strs[0]) + "元";
                ret = ret + _Decimal(strs[1]);
                ret = ret.Replace("零零", "零");
            }
            return ret;
        }
        /// <summary>
        /// 小数，只能是两位小数
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        private string _Decimal(string m)
        {
            string ret;
            // Fractions longer than two digits, which are finer than one fen, are rejected with an
            // exception.
            if (m.Length > 2)
                throw new FormatException("格式错误");
            string n = Number(m);
            // A leading 零 means there are no jiao, so "05" becomes 零伍分. Otherwise every 零 is
            // dropped, so "5" gives 伍角 and "12" gives 壹角贰分.
            if (n.IndexOf("零") == 0)
            {
                ret = n + "分";
            }
            else
            {
                n = n.Replace("零", "");
                if (n.Length == 1)
                    ret = n.Substring(0, 1) + "角";
                else
                {
                    ret = n.Substring(0, 1) + "角";
                    ret = ret + n.Substring(1, 1) + "分";
                }
            }
            return ret;
        }
        //////////////////////////////////////////////
        ///   以下是一些使用的子函数
        //转换小数点前的数字
        private string _ConvertInteger(string m)
        {
            string ret = "";
            // Numbers with more than 12 digits fall through every branch and give an empty string.
            if (m.Length <= 4)
            {
                ret = _Convert4(m);
            }
            else if (m.Length <= 8)
            {
                // The top group may be shorter than four digits. The low group is always exactly
                // four digits, so it may start with 零.
                ret = _Convert4(m.Substring(0, m.Length - 4)) + "万";
                ret = ret + _Convert4(m.Substring(m.Length - 4, 4));
            }
            else if (m.Length <= 12)
            {
                ret = _Convert4(m.Substring(0, m.Length - 8)) + "亿";
                // An all-zero middle group adds no 万, only a 零 when the low group is nonzero:
                // 100000005 gives 壹亿零零伍, which is collapsed later to 壹亿零伍.
                if (_Convert4(m.Substring(m.Length - 8, 4)) == "")
                {
                    if (_Convert4(m.Substring(m.Length - 4, 4)) != "")
                        ret = ret + "零";
                }
                else
                {
                    ret = ret + _Convert4(m.Substring(m.Length - 8, 4)) + "万";
                }
                ret = ret + _Convert4(m.Substring(m.Length - 4, 4));
            }
            return ret;
        }

        //转换
        private string _Convert4(string m)
        {
            string ret = "";
            if (m.Length == 1)
            {
                ret = Number(m);
            }
            else if (m.Length == 2)
            {
                ret = Number(m);
                ret = _Convert2(ret);
            }
            else if (m.Length == 3)
            {
                ret = Number(m);
                ret = _Convert3(ret);
            }
            else
            {
                ret = Number(m);
                string first = "";
                // A four-digit group of all zeros gives an empty string, so no digits are written
                // for it.
                if (ret.Substring(0, 4) == "零零零零")
                {
                    ret = ret.Replace("零零零零", "");
                }
                else if (ret.Substring(0, 3) == "零零零")
                {
                    // Three leading zeros keep a single 零, so 0005 gives 零伍.
                    ret = ret.Replace("零零零", "零");
                }
                else
                {
                    // Here a run of three zeros can only sit in the last three places, so 1000
                    // shrinks to 壹 and becomes 壹仟. In every other case the string keeps all four
                    // characters.
                    ret = ret.Replace("零零零", "");
                    if (ret.Length == 1)
                    {
                        ret = ret.Substring(0, 1) + "仟";
                    }
                    else
                    {
                        // A leading 零 is kept without a unit, so 0234 gives 零贰佰叁拾肆.
                        if (ret.Substring(0, 1) != "零" && ret.Substring(0, 2) != "零")
                            first = ret.Substring(0, 1) + "仟";
                        else
                            first = ret.Substring(0, 1);
                        ret = first + _Convert3(ret.Substring(1, 3));
                    }
                }
            }
            return ret;
        }

        private string _Convert3(string m)
        {
            string ret = "";
            string first = "";
            // Takes three numerals, not digits: 零零伍 becomes 零伍, 伍零零 drops its zeros to give 伍佰,
            // 伍零伍 gives 伍佰零伍, and 零伍零 gives 零伍拾.
            if (m.Substring(0, 2) == "零零")
            {
                ret = m.Replace("零零", "零");
            }
            else
            {
                ret = m.Replace("零零", "");
                if (ret.Length == 1)
                {
                    ret = ret.Substring(0, 1) + "佰";
                }
                else
                {
                    if (ret.Substring(0, 1) != "零")
                        first = ret.Substring(0, 1) + "佰";
                    else
                        first = ret.Substring(0, 1);
                    ret = first + _Convert2(ret.Substring(1, 2));
                }
            }
            return ret;
        }

        private string _Convert2(string m)
        {
            string ret = "";
            // Takes two numerals. A pair that starts with 零 is returned as it is. Otherwise 伍零
            // gives 伍拾 and 伍叁 gives 伍拾叁, and a number from ten to nineteen keeps its 壹, as in 壹拾.
            if (m.Substring(0, 1) == "零")
            {
                ret = m;
            }
            else
            {
                string digits = m.Replace("零", "");
                ret = digits.Substring(0, 1) + "拾";
                if (digits.Length != 1)
                    ret = ret + digits.Substring(1, 1);
            }
            return ret;
        }

        private string Number(string m)
        {
            string ret = "";
            for (int i = 0; i < m.Length; i++)
            {
                // Every character must be a decimal digit, and int.Parse throws for anything else,
                // such as a sign or an exponent.
                ret += _Number[int.Parse(m.Substring(i, 1))];
               

            }
            return ret;

        }
    }
}
