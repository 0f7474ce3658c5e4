/*
 * WCF contract for Sys/Modu with three string-returning queries, each taking one jsonData string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Modu/）
    /// </summary>
    [ServiceContract]
    public interface IModu
    {
        [OperationContract]
        string GetTopModuInfo(string jsonData);

        [OperationContract]
        string GetLevelModuInfo(string jsonData);

        [OperationContract]
        string GetUserModuInfo(string jsonData);
    }
}
