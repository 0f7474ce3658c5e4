/*
 * Extension methods that turn loosely typed values, including DBNull cells, into strings, numbers,
 * booleans and dates without throwing. Everything goes through ToTrimString first, so null and
 * DBNull act like an empty string, which then fails to parse and yields the default.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 类型转换扩展
    /// </summary>
    public static class ConvertExt
    {
        #region 字符串

        /// <summary>
        /// 转成去首尾空格的字符串，null 和 DBNull 为空串
        /// </summary>
        public static string ToTrimString(this object obj)
        {
            return obj == null || obj == DBNull.Value ? string.Empty : obj.ToString().Trim();
        }

        /// <summary>
        /// 去首尾空格，单引号转义为两个单引号
        /// </summary>
        public static string ToReplaceString(this object obj)
        {
            // Doubling the quotes makes the text usable inside a single-quoted SQL literal: O'Neil
            // becomes O''Neil.
            return obj.ToTrimString().Replace("'", "''");
        }

        /// <summary>
        /// 控制字符（回车、换行、制表符等，扫描枪常带）换成空格后去首尾空格
        /// </summary>
        public static string ToReplaceSpecial(this object obj)
        {
            // Each run of control characters collapses to one space and the result is trimmed
            // again, so "A\r\nB\r\n" becomes "A B".
            return Regex.Replace(obj.ToTrimString(), @"\p{Cc}+", " ").Trim();
        }

        /// <summary>
        /// 列表用逗号连接成一个字符串
        /// </summary>
        public static string ToStringByList(this List<string> list)
        {
            return list == null ? string.Empty : string.Join(",", list);
        }

        #endregion

        #region 数值

        /// <summary>
        /// 转整数，转换失败为 0
        /// </summary>
        public static int ToInt32(this object obj)
        {
            return obj.ToInt32(0);
        }

        /// <summary>
        /// 转整数，转换失败为默认值；bool 为 1/0
        /// </summary>
        public static int ToInt32(this object obj, int defaultValue)
        {
            if (obj is bool) return (bool)obj ? 1 : 0;
            // Parsing goes through decimal and the cast truncates toward zero. So "3.7" gives 3,
            // "-2.5" gives -2 and "1e3" gives 1000.
            decimal value = obj.ToDecimal(defaultValue);
            // Values outside the int range, such as "3000000000", fall back to defaultValue
            // instead of overflowing.
            return value >= int.MinValue && value <= int.MaxValue ? (int)value : defaultValue;
        }

        /// <summary>
        /// 转双精度数，转换失败为 0
        /// </summary>
        public static double ToDouble(this object obj)
        {
            return obj.ToDouble(0d);
        }

        /// <summary>
        /// 转双精度数，转换失败为默认值
        /// </summary>
        public static double ToDouble(this object obj, double defaultValue)
        {
            double value;
            return double.TryParse(obj.ToTrimString(), out value) ? value : defaultValue;
        }

        /// <summary>
        /// 转十进制数，转换失败为默认值
        /// </summary>
        public static decimal ToDecimal(this object obj, decimal defaultValue)
        {
            decimal value;
            // NumberStyles.Float allows a sign, a decimal point and an exponent, but not thousands
            // separators, so "1,000" returns defaultValue. The current culture decides the decimal
            // separator.
            return decimal.TryParse(obj.ToTrimString(), System.Globalization.NumberStyles.Float, null, out value) ? value : defaultValue;
        }

        #endregion

        #region 其它

        /// <summary>
        /// 转布尔："1"、"True" 为 true；"0"、"False"、空及其它为 false
        /// </summary>
        public static bool ToBoolean(this object obj)
        {
            if (obj is bool) return (bool)obj;
            string text = obj.ToTrimString();
            bool value;
            // bool.TryParse ignores case, so "true" and "TRUE" count as true, while "yes" or "2"
            // give false.
            return text == "1" || (bool.TryParse(text, out value) && value);
        }

        /// <summary>
        /// 转日期，转换失败为 DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(this object obj)
        {
            if (obj is DateTime) return (DateTime)obj;
            DateTime value;
            // Strings are parsed with the current culture's date formats.
            return DateTime.TryParse(obj.ToTrimString(), out value) ? value : DateTime.MinValue;
        }

        #endregion
    }
}
