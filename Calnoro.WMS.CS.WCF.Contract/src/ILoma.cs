/*
 * WCF contract for Out/Loma; every operation takes one jsonData string and returns a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Loma/）
    /// </summary>
    [ServiceContract]
    public interface ILoma
    {
        [OperationContract]
        string GetTranferBiid(string jsonData);

        [OperationContract]
        string GetWaitOrder(string jsonData);

        [OperationContract]
        string GetFulfilOrder(string jsonData);

        [OperationContract]
        string VerificationExpressAndOrderBill(string jsonData);

        /// <summary>
        /// The three truck operations return strings, so results and any identifiers come back as
        /// text for the caller to interpret.
        /// </summary>
        [OperationContract]
        string AddTruckOrderOptBill(string jsonData);

        [OperationContract]
        string AddTruckOrderOptDetail(string jsonData);

        [OperationContract]
        string TruckOrderOptApprove(string jsonData);
    }
}
