/*
 * Declares a WCF service contract with one request-reply operation that takes a JSON string and
 * returns a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Prct/）
    /// </summary>
    [ServiceContract]
    public interface IPrct
    {
        [OperationContract]
        string GetLastPrintTimeUser(string jsonData);
    }
}
