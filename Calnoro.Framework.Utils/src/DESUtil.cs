/*
 * Encrypts UTF-8 text with DES into Base64 and back, and GetKeys derives an eight-character key
 * from a seed. Encrypt and Decrypt need the same key, because Transform uses it as both key and
 * IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// DES 加解密：密钥取前 8 个字符，同时作向量，密文为 Base64
    /// </summary>
    public static class DESUtil
    {
        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), key, true));
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), key, false));
        }

        /// <summary>
        /// 由种子（硬件标识）生成 8 位密钥：种子 MD5 的前 8 位
        /// </summary>
        public static string GetKeys(string seed)
        {
            // MDString yields 32 uppercase hex characters. The first eight are ASCII, so they
            // always make exactly the 8 bytes DES needs.
            return MD5Util.MDString(seed).Substring(0, 8);
        }

        private static byte[] Transform(byte[] data, string key, bool encrypt)
        {
            // A key shorter than eight characters makes Substring throw. Non-ASCII characters
            // would produce more than 8 bytes, which DES rejects.
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            using (var des = new DESCryptoServiceProvider { Key = keyBytes, IV = keyBytes })
            using (ICryptoTransform transform = encrypt ? des.CreateEncryptor() : des.CreateDecryptor())
            {
                // With the provider's default CBC mode and PKCS7 padding, 5 bytes of text become
                // one 8-byte block (12 Base64 characters), and 8 bytes become two blocks (24
                // characters).
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
