/*
 * Declares a WCF service contract with two request-reply operations, each taking a JSON string and
 * returning a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Ptma/）
    /// </summary>
    [ServiceContract]
    public interface IPtma
    {
        [OperationContract]
        string GetTaskNoByExpressNo(string jsonData);

        [OperationContract]
        string GetUserTaskNoIncoSumQty(string jsonData);
    }
}
