namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// status "0" means success and any other value means failure. Both properties are null until
    /// assigned.
    /// </summary>
    public class BankRst
    {
        /// <summary>
        /// 0成功，其他失败
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 表示信息
        /// </summary>
        public string info { get; set; }
    }
}
