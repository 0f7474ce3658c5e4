/*
 * Declares a WCF service contract whose four request-reply operations each take one JSON string
 * and return a string whose format the contract leaves open.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Ppde/）
    /// </summary>
    [ServiceContract]
    public interface IPpde
    {
        [OperationContract]
        string GetJITReCheckData(string jsonData);

        [OperationContract]
        string GetJITReCheckData_Other(string jsonData);

        [OperationContract]
        string GetJITRechekInfo(string jsonData);

        [OperationContract]
        string GetForwarderInfo(string jsonData);
    }
}
