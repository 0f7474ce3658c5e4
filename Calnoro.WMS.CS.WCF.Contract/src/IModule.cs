/*
 * WCF contract for Sys/Module with two queries, each taking and returning a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Module/）
    /// </summary>
    [ServiceContract]
    public interface IModule
    {
        [OperationContract]
        string GetModuByUser(string jsonData);

        [OperationContract]
        string GetMoleByUserAndModu(string jsonData);
    }
}
