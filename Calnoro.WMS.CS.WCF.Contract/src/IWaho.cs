/*
 * Declares a WCF service contract of request-reply operations, each taking one JSON string and
 * returning a string, a bool or nothing. Void operations still block the caller until the service
 * replies and pass back faults. Renaming any method changes its wire name.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Waho/）
    /// </summary>
    [ServiceContract]
    public interface IWaho
    {
        [OperationContract]
        string GetTaskList(string jsonData);

        [OperationContract]
        string GetTaskWaid(string jsonData);

        /// <summary>
        /// Returns a plain bool rather than JSON.
        /// </summary>
        [OperationContract]
        bool IsExists(string jsonData);

        [OperationContract]
        string GetTask(string jsonData);

        [OperationContract]
        void AllotExpessNo(string jsonData);

        [OperationContract]
        void AutoSetLoco(string jsonData);

        [OperationContract]
        string GetMoveWhidByUser(string jsonData);

        [OperationContract]
        string GetWhcoInfo(string jsonData);

        [OperationContract]
        string GetWhidByWhidOrWhidcode(string jsonData);

        [OperationContract]
        string GetWHBarcodeDataForPrint(string jsonData);

        [OperationContract]
        void GetCHECKWAITFORDELAY(string jsonData);
    }
}
