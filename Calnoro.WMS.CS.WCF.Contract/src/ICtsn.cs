/*
 * WCF contract for Sys/Ctsn exposing one string-in, string-out query.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Ctsn/）
    /// </summary>
    [ServiceContract]
    public interface ICtsn
    {
        [OperationContract]
        string GetOnlycodeInfor(string jsonData);
    }
}
