/*
 * Declares a WCF service contract whose request-reply operations each take one JSON string and
 * return either a string or nothing. Each operation's wire name is its method name, so renaming a
 * method breaks existing clients.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Psma/）
    /// </summary>
    [ServiceContract]
    public interface IPsma
    {
        /// <summary>
        /// Void but still request-reply: the caller blocks until the service finishes and receives
        /// any fault it raises.
        /// </summary>
        [OperationContract]
        void AddPoinBillNoSou(string jsonData);

        [OperationContract]
        string AddPoinDetail(string jsonData);

        [OperationContract]
        string PoinApprove(string jsonData);

        [OperationContract]
        string GetPoinDetail(string jsonData);

        [OperationContract]
        void OnUpdatePsmaRema(string jsonData);

        [OperationContract]
        string GetNoSoueseBiidInfo(string jsonData);

        [OperationContract]
        string AddPoinBill(string jsonData);

        [OperationContract]
        string GetBoxedBocoPoin(string jsonData);

        [OperationContract]
        string GetPivotDetailInfo(string jsonData);

        [OperationContract]
        string GetPoinPlanData(string jsonData);
    }
}
