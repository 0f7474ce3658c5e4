/*
 * Declares a WCF service contract whose request-reply operations each take a single JSON string
 * and return a string, a bool, an int or nothing. Every operation's wire name is its method name.
 * Void operations still block the caller until the service completes and pass back any fault.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Rema/）
    /// </summary>
    [ServiceContract]
    public interface IRema
    {
        [OperationContract]
        string GetReCheckNo(string jsonData);

        /// <summary>
        /// The only operation here that returns a bool; it arrives as a plain boolean in the reply,
        /// not as JSON.
        /// </summary>
        [OperationContract]
        bool IsReCheck(string jsonData);

        [OperationContract]
        string GetReCheckedData(string jsonData);

        [OperationContract]
        string GetWaitReCheckData(string jsonData);

        [OperationContract]
        string GetReCheckedDataInfo(string jsonData);

        /// <summary>
        /// Like the other int operations here, the result comes back as a bare integer; changing
        /// the type alters the wire contract.
        /// </summary>
        [OperationContract]
        int ApproveReCheckOrder(string jsonData);

        [OperationContract]
        int AddReCheckOrderDetail(string jsonData);

        [OperationContract]
        string GetOrderDetailData(string jsonData);

        [OperationContract]
        string GetReCheckInfo(string jsonData);

        [OperationContract]
        int AddReCheckBill(string jsonData);

        [OperationContract]
        void AddReCheckBillOther(string jsonData);

        [OperationContract]
        int BatchApproveReCheck(string jsonData);

        [OperationContract]
        void QuickReCheck(string jsonData);

        [OperationContract]
        int ApproveSingleOrder(string jsonData);

        [OperationContract]
        string AddReCheckByorder(string jsonData);

        [OperationContract]
        string GetOrderDetail(string jsonData);

        [OperationContract]
        string GetPickUser(string jsonData);

        [OperationContract]
        string GetOrderRecheckDetail(string jsonData);

        [OperationContract]
        void RapidlyReCheck(string jsonData);
    }
}
