/*
 * WCF contract for In/Ltde, the largest in this group. Every operation takes one jsonData string
 * and returns a string, bool, int or nothing. Several names repeat those on IFsma. That is allowed
 * because each contract is its own service, while WCF requires operation names to be unique within
 * one contract. Callers must therefore use the right contract for the right endpoint, since
 * identical names do not mean a shared implementation.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Ltde/）
    /// </summary>
    [ServiceContract]
    public interface ILtde
    {
        [OperationContract]
        string GetStockPlanDt(string jsonData);

        [OperationContract]
        string GetPlanDetailDt(string jsonData);

        [OperationContract]
        string GetOutStockPlanData(string jsonData);

        [OperationContract]
        string GetOutPlanDetailData(string jsonData);

        /// <summary>
        /// Bool checks like this and IsNotPrintOrder return the answer directly for the caller to
        /// branch on.
        /// </summary>
        [OperationContract]
        bool IsTaskUsed(string jsonData);

        /// <summary>
        /// Returns an int to the caller, unlike the void update operations around it.
        /// </summary>
        [OperationContract]
        int UpdPlanTask(string jsonData);

        [OperationContract]
        bool IsNotPrintOrder(string jsonData);

        [OperationContract]
        string GetPlanStat(string jsonData);

        /// <summary>
        /// Void, but request-reply, so the caller blocks until the server finishes and sees any
        /// fault.
        /// </summary>
        [OperationContract]
        void UpdPlanStat(string jsonData);

        [OperationContract]
        string GetPrintData(string jsonData);

        [OperationContract]
        void UpdPrintTimes(string jsonData);

        [OperationContract]
        void UpdInvoicePrintTimes(string jsonData);

        [OperationContract]
        string GetPlanWaitReCheckedData(string jsonData);

        [OperationContract]
        string GetPlanReCheckedData(string jsonData);

        [OperationContract]
        string GetPlanAbnormalOrder(string jsonData);

        [OperationContract]
        string GetBillDataBatch(string jsonData);

        [OperationContract]
        string GetCencelBillDataBatch(string jsonData);

        [OperationContract]
        string GetPlanNoByExpressNo(string jsonData);

        [OperationContract]
        void SureStat(string jsonData);

        /// <summary>
        /// Int result returned directly to the caller.
        /// </summary>
        [OperationContract]
        int CountOrderPrint(string jsonData);

        [OperationContract]
        void UpdateStockPlanTaskWaid(string jsonData);

        [OperationContract]
        void GetBiidPrintFlat(string jsonData);

        [OperationContract]
        string GetStockBatchPlanDt(string jsonData);

        [OperationContract]
        string GetBatchPalnDatile(string jsonData);

        [OperationContract]
        string GetNotExpressNoOrders(string jsonData);

        [OperationContract]
        string GetPlanDetailByNo(string jsonData);

        [OperationContract]
        string GetPrintReCheckedLpco(string jsonData);
    }
}
