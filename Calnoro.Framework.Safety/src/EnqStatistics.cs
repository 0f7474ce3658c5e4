namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 端类型的设备登录统计
    /// </summary>
    public class EnqStatistics
    {
        /// <summary>允许的自购设备数（-1 不限，-2 不可用）</summary>
        public int Register { get; set; }
        /// <summary>已登录的自购设备数</summary>
        public int Login { get; set; }
    }
}
