/*
 * WCF contract for In/Obma, the widest order-side contract here. Most operations take one jsonData
 * string. Two take separate parameters with a byte array or a List<string>, which WCF serializes
 * as binary data and a collection respectively. Returns vary between string, bool, int and
 * nothing, so each caller must match the return type of the operation it calls. Void operations
 * are request-reply and still report server faults.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Obma/）
    /// </summary>
    [ServiceContract]
    public interface IObma
    {
        [OperationContract]
        string GetOrderDt(string jsonData);

        [OperationContract]
        string GetBatchUpdateExpressData(string jsonData);

        [OperationContract]
        void UpdExpressNo(string jsonData);

        [OperationContract]
        void DoMakebaco(string jsonData);

        /// <summary>
        /// Int result comes back directly; the other updates return nothing.
        /// </summary>
        [OperationContract]
        int UpdInvoiceNo(string jsonData);

        /// <summary>
        /// Takes positional arguments, including a byte array zipbufferExpress and a bool
        /// isUpdStat, instead of jsonData. The order must match on client and server.
        /// </summary>
        [OperationContract]
        void FillUpExpressNo(string clientCategory, string terminalMark, string usid, string planNo, string operateType, byte[] zipbufferExpress, bool isUpdStat);

        [OperationContract]
        void UpdExpress(string jsonData);

        [OperationContract]
        void UpdPrintDate(string jsonData);

        [OperationContract]
        void UpdPrintTimes(string jsonData);

        [OperationContract]
        string GetSetType(string jsonData);

        /// <summary>
        /// Bool checks such as this one return the answer without any string parsing.
        /// </summary>
        [OperationContract]
        bool IsCancel(string jsonData);

        [OperationContract]
        string GetCancelOrderNo(string jsonData);

        /// <summary>
        /// The List&lt;string&gt; of express numbers is passed as a collection, and a single bool
        /// is returned for the whole list.
        /// </summary>
        [OperationContract]
        bool IsExsitsExpressNo(string clientCategory, string terminalMark, string usid, List<string> expressNoList);

        [OperationContract]
        string GetOrderNoByExpressNo(string jsonData);

        [OperationContract]
        bool CheckOrderNoAndExpressNo(string jsonData);

        [OperationContract]
        string GetOtherOrderDt(string jsonData);

        [OperationContract]
        bool ValidateOtherOrder(string jsonData);

        [OperationContract]
        string GetOrderDtByExpressNo(string jsonData);

        [OperationContract]
        string GetOrderDetailDtByExpressNo(string jsonData);

        [OperationContract]
        void OrderReCheck(string jsonData);

        [OperationContract]
        void PrintRecord(string jsonData);

        [OperationContract]
        string GetOrderControl(string jsonData);

        [OperationContract]
        string GetDeliveryData(string jsonData);

        [OperationContract]
        string GetCancelDetail(string jsonData);

        [OperationContract]
        string IsPrinterSummary(string jsonData);
    }
}
