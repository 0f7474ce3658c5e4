/*
 * WCF contract for Sys/Dept with one jsonData query returning a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Dept/）
    /// </summary>
    [ServiceContract]
    public interface IDept
    {
        [OperationContract]
        string GetDepartment(string jsonData);
    }
}
