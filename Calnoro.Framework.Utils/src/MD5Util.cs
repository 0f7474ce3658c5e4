/*
 * Hashes UTF-8 text with MD5 and formats the 16 digest bytes as 32 uppercase hex characters, two
 * per byte via "X2". DESUtil.GetKeys takes its key from this output.
 */
using System.Security.Cryptography;
using System.Text;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// MD5 摘要
    /// </summary>
    public static class MD5Util
    {
        /// <summary>
        /// 文本（UTF-8）的 MD5，32 位大写十六进制
        /// </summary>
        public static string MDString(string text)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
