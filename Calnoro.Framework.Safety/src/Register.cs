/*
 * A process-wide dictionary maps each registered client type to its device limit, and Verification
 * checks only that a key is present.
 */
using System.Collections.Generic;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 注册信息（无授权文件时使用）
    /// </summary>
    public static class Register
    {
        /// <summary>
        /// 已注册的端类型（AT/HT/CT/DN/CS）及其设备限制
        /// </summary>
        public static IDictionary<string, RegisterInfo> objRegisterInfo = new Dictionary<string, RegisterInfo>();

        /// <summary>
        /// 端类型是否已注册
        /// </summary>
        public static bool Verification(string clientCategory)
        {
            // Null or empty input is rejected before the lookup. The dictionary uses the default
            // comparer, so "AT" and "at" are different keys.
            return !string.IsNullOrEmpty(clientCategory) && objRegisterInfo.ContainsKey(clientCategory);
        }
    }

    /// <summary>
    /// 端类型注册信息
    /// </summary>
    public class RegisterInfo
    {
        /// <summary>自购设备限制数，空为不限</summary>
        public string Limited { get; set; }
    }
}
