/*
 * Escapes a string so it can be spliced between quotes into hand-built JSON text.
 */
using System.Text;

namespace Calnoro.Framework.CaiNiao
{
    /// <summary>
    /// 菜鸟打印报文辅助方法
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// 转义字符串，用于手工拼接的json值
        /// </summary>
        public static string StringToJson(this string s)
        {
            // s must not be null, since its Length is read before any check.
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
