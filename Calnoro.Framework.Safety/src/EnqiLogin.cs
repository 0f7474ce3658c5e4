/*
 * A plain record of one device's login: when it was last seen, its client type, its MAC address
 * and its device type.
 */
using System;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 设备登录信息
    /// </summary>
    public class EnqiLogin
    {
        /// <summary>最近一次访问时间</summary>
        public DateTime BoardTime { get; set; }
        /// <summary>端类型</summary>
        public string client { get; set; }
        public string mac { get; set; }
        /// <summary>Let：授权设备；Pur：自购设备</summary>
        public string type { get; set; }
    }
}
