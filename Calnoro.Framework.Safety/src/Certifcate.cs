namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 授权证书内容（解密后的 JSON）
    /// </summary>
    public class Certifcate
    {
        /// <summary>起始日期 yyyy-MM-dd</summary>
        public string startDate { get; set; }
        /// <summary>到期日期 yyyy-MM-dd</summary>
        public string endDate { get; set; }
        /// <summary>系统版本级别</summary>
        public string systemLevel { get; set; }
        /// <summary>到期预警天数</summary>
        public string warningTime { get; set; }
        /// <summary>机器码（硬件标识的 MD5）</summary>
        public string machineID { get; set; }
        /// <summary>设备授权</summary>
        public Equipment equipment { get; set; }
        /// <summary>各服务路径的到期日期</summary>
        public TerminalItem[] terminal { get; set; }
    }

    /// <summary>
    /// 服务路径授权
    /// </summary>
    public class TerminalItem
    {
        /// <summary>服务路径</summary>
        public string value { get; set; }
        /// <summary>到期日期，空为证书到期日期</summary>
        public string date { get; set; }
    }
}
