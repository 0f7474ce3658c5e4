namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 客户端类别
    /// </summary>
    public static class ClientCategory
    {
        /// <summary>
        /// 桌面客户端
        /// </summary>
        public const string CS = "CS";
    }
}
