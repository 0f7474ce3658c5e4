/*
 * Declares a WCF service contract with one void request-reply operation that takes a JSON string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Return
{
    /// <summary>
    /// 服务接口（Return/Rsma/）
    /// </summary>
    [ServiceContract]
    public interface IRsma
    {
        [OperationContract]
        void OnUpdateRsmaRema(string jsonData);
    }
}
