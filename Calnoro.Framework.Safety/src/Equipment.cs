/*
 * Holds device authorization data: five per-client-type limits kept as text, plus the list of
 * authorized devices with MAC, serial number and expiry date.
 */
namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 设备授权：各端类型的自购设备限制数（空为不限）及授权设备列表
    /// </summary>
    public class Equipment
    {
        /// <summary>
        /// Kept as a string so that an empty value can stand for no limit.
        /// </summary>
        public string at_count { get; set; }
        public string ht_count { get; set; }
        public string ct_count { get; set; }
        public string dn_count { get; set; }
        public string cs_count { get; set; }
        /// <summary>授权设备</summary>
        public EquipmentItem[] list { get; set; }
    }

    /// <summary>
    /// 授权设备
    /// </summary>
    public class EquipmentItem
    {
        public string mac { get; set; }
        public string sn { get; set; }
        /// <summary>到期日期 yyyy-MM-dd</summary>
        public string date { get; set; }
    }
}
