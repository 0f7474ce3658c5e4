/*
 * Declares a WCF service contract with four request-reply operations, each taking a JSON string
 * and returning either a string or nothing.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Strf/）
    /// </summary>
    [ServiceContract]
    public interface IStrf
    {
        [OperationContract]
        string GetStoreData(string jsonData);

        [OperationContract]
        void OnUpdateReportName(string jsonData);

        [OperationContract]
        string GetReportName(string jsonData);

        [OperationContract]
        string GetAllStoreData(string jsonData);
    }
}
