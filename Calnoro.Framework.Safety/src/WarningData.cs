using System.Collections.Generic;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 授权到期预警
    /// </summary>
    public static class WarningData
    {
        /// <summary>
        /// 即将到期的授权项及剩余天数
        /// </summary>
        public static Dictionary<string, int> WillExpireList = new Dictionary<string, int>();
    }
}
