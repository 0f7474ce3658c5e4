namespace Calnoro.WMS.CS.WCF.Contract
{
    /// <summary>
    /// 命名空间占位：业务类引用此命名空间，其中暂无服务接口
    /// </summary>
    internal static class NamespaceDoc { }
}

namespace Calnoro.WMS.CS.WCF.Contract.Base
{
    /// <summary>
    /// 命名空间占位：业务类引用此命名空间，其中暂无服务接口
    /// </summary>
    internal static class NamespaceDoc { }
}

namespace Calnoro.WMS.CS.WCF.Contract.Bi
{
    /// <summary>
    /// 命名空间占位：业务类引用此命名空间，其中暂无服务接口
    /// </summary>
    internal static class NamespaceDoc { }
}
