/*
 * Declares a WCF service contract whose operations each take one JSON string and return a string,
 * an int or nothing. No operation sets IsOneWay, so even the void ones are request-reply. The
 * caller waits until the service finishes and receives any fault it raises.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Procedure/）
    /// </summary>
    [ServiceContract]
    public interface IProcedure
    {
        [OperationContract]
        string GetPlanListByMoid(string jsonData);

        [OperationContract]
        string AddPlanBill(string jsonData);

        [OperationContract]
        string CreateBox(string jsonData);

        [OperationContract]
        void AddPlanBoxDetail(string jsonData);

        [OperationContract]
        void DelPlanBoxDetail(string jsonData);

        [OperationContract]
        void AddPlanBox(string jsonData);

        [OperationContract]
        void DelPlanBox(string jsonData);

        [OperationContract]
        void RePacketBox(string jsonData);

        [OperationContract]
        void ApproveBill(string jsonData);

        /// <summary>
        /// Returns a bare int rather than JSON. Changing this return type changes the wire contract
        /// and breaks clients built against it.
        /// </summary>
        [OperationContract]
        int GetPlanReviewedQty(string jsonData);

        [OperationContract]
        string AddTranInBox(string jsonData);

        [OperationContract]
        void DelJITBox(string jsonData);

        [OperationContract]
        void CheckIncoInPlan(string jsonData);

        [OperationContract]
        string GetWeightOrderInfo(string jsonData);

        [OperationContract]
        string CheckHandBoxCode(string jsonData);

        [OperationContract]
        string GetPackTheoryWeight(string jsonData);
    }
}
