namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 固定密钥的 DES 加解密（用于配置项）
    /// </summary>
    public static class DES
    {
        private const string Key = "Gw@lWmsC";

        /// <summary>
        /// 加密为 Base64 串
        /// </summary>
        public static string Encrypt(this string text)
        {
            return DESUtil.Encrypt(text, Key);
        }

        /// <summary>
        /// 解密 Base64 串
        /// </summary>
        public static string Decrypt(this string cipherText)
        {
            return DESUtil.Decrypt(cipherText, Key);
        }
    }
}
