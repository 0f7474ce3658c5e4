/*
 * WCF contract for In/Fsma with two string queries and three void updates, each taking a jsonData
 * string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Fsma/）
    /// </summary>
    [ServiceContract]
    public interface IFsma
    {
        [OperationContract]
        string GetOutStockPlanData(string jsonData);

        [OperationContract]
        string GetOutPlanDetailData(string jsonData);

        /// <summary>
        /// Void operations still use request-reply, so a server-side failure reaches the caller.
        /// </summary>
        [OperationContract]
        void UpdPlanStat(string jsonData);

        [OperationContract]
        void UpdPrintTimes(string jsonData);

        [OperationContract]
        void UpdInvoicePrintTimes(string jsonData);
    }
}
