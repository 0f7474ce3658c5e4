/*
 * Declares a WCF service contract of request-reply operations, each taking one JSON string and
 * returning a string or nothing.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Sysc/）
    /// </summary>
    [ServiceContract]
    public interface ISysc
    {
        [OperationContract]
        string GetSKUByIDCode(string jsonData);

        [OperationContract]
        string GetServiceBaseBy(string jsonData);

        [OperationContract]
        string GetSupplierInfo(string jsonData);

        [OperationContract]
        string GetSupplierBrand(string jsonData);

        [OperationContract]
        string GetPlanNoInfor(string jsonData);

        [OperationContract]
        string IncoGetTSwhid(string jsonData);

        /// <summary>
        /// Void yet request-reply, so a fault raised by the service reaches the caller as an
        /// exception.
        /// </summary>
        [OperationContract]
        void CheckBarcode(string jsonData);
    }
}
