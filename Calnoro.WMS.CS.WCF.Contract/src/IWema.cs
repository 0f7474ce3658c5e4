/*
 * Declares a WCF service contract with two request-reply operations, each taking a JSON string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Wema/）
    /// </summary>
    [ServiceContract]
    public interface IWema
    {
        [OperationContract]
        void WeightBoco(string jsonData);

        [OperationContract]
        string GetWemaSoco(string jsonData);
    }
}
