/*
 * Declares a WCF contract with one void request-reply operation that takes a JSON string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Reco/）
    /// </summary>
    [ServiceContract]
    public interface IReco
    {
        [OperationContract]
        void AddRecord(string jsonData);
    }
}
