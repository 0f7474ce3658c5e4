/*
 * Declares a WCF service contract with three request-reply operations, each taking one JSON string
 * and returning a string or nothing.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Rexm/）
    /// </summary>
    [ServiceContract]
    public interface IRexm
    {
        [OperationContract]
        void AddNew(string jsonData);

        [OperationContract]
        string GetRexmInfo(string jsonData);

        [OperationContract]
        void Releasewaid(string jsonData);
    }
}
