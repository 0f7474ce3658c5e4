/*
 * Declares a WCF service contract with one request-reply operation that takes a JSON string and
 * returns a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Tnov/）
    /// </summary>
    [ServiceContract]
    public interface ITnov
    {
        [OperationContract]
        string GetTnovInfoByTnco(string jsonData);
    }
}
