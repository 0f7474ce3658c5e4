/*
 * Declares a WCF service contract of request-reply operations, each taking a single JSON string
 * and returning a string, an int or nothing. Wire names come from the method names, so renaming or
 * overloading a method changes the contract and breaks existing clients. Void operations are not
 * one-way: callers wait for completion and receive service faults.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Stock
{
    /// <summary>
    /// 服务接口（Stock/Pvma/）
    /// </summary>
    [ServiceContract]
    public interface IPvma
    {
        [OperationContract]
        string GetPvmaBiid(string jsonData);

        [OperationContract]
        string GetBaco(string jsonData);

        [OperationContract]
        string AddReCheckBillDetailJIT(string jsonData);

        [OperationContract]
        void AddReCheckBillJIT(string jsonData);

        [OperationContract]
        string GetJITTipData(string jsonData);

        [OperationContract]
        string GetJITDetailData(string jsonData);

        [OperationContract]
        void FinishRechek(string jsonData);

        /// <summary>
        /// Shares its name with an operation on IProcedure; that causes no clash, because the two
        /// sit on separate contracts and are addressed through separate endpoints.
        /// </summary>
        [OperationContract]
        void RePacketBox(string jsonData);

        [OperationContract]
        string GetPvmaInfo(string jsonData);

        /// <summary>
        /// Returns a bare int rather than a JSON string. Changing this type, or
        /// GetPackingBocoNum's, breaks clients compiled against the contract.
        /// </summary>
        [OperationContract]
        int GetCurrentBocoNum(string jsonData);

        [OperationContract]
        string GetBocoDetail(string jsonData);

        [OperationContract]
        string GetScanDetailWaitSaleReturn(string jsonData);

        [OperationContract]
        string GetScanDeatilWaitPurchasReturn(string jsonData);

        [OperationContract]
        string GetBoxedBoco(string jsonData);

        [OperationContract]
        void BocoBindingTnco(string jsonData);

        [OperationContract]
        string GetBocoPackDetail(string jsonData);

        [OperationContract]
        int GetPackingBocoNum(string jsonData);

        [OperationContract]
        string GetPlanAndPackQty(string jsonData);

        [OperationContract]
        void DeleteBoxDetail(string jsonData);

        [OperationContract]
        string GetPlanCompositelnQty(string jsonData);

        [OperationContract]
        string GetApprovePoinDetail(string jsonData);

        [OperationContract]
        string GetPackBoxDataByDety(string jsonData);

        [OperationContract]
        string AddPackBoxOptBill(string jsonData);

        [OperationContract]
        string AddPackBoxOptDetail(string jsonData);

        [OperationContract]
        string PackBoxOptApprove(string jsonData);

        [OperationContract]
        string GetPackBoxDetail(string jsonData);

        [OperationContract]
        string GetInwh_JIT(string jsonData);
    }
}
