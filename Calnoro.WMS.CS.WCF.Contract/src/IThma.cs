/*
 * Declares a WCF service contract with five request-reply operations, each taking one JSON string.
 * Three return a string and two return nothing, but callers of the void ones still wait for the
 * reply.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Stock
{
    /// <summary>
    /// 服务接口（Stock/Thma/）
    /// </summary>
    [ServiceContract]
    public interface IThma
    {
        [OperationContract]
        string GetThmaOptData(string jsonData);

        [OperationContract]
        string GetBiidInfo(string jsonData);

        [OperationContract]
        void AddThmaOptBill(string jsonData);

        [OperationContract]
        string AddThmaOptDetail(string jsonData);

        [OperationContract]
        void ThmaOptApprove(string jsonData);
    }
}
