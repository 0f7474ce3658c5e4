/*
 * WCF contract for Stock/Pama with three lookups, each taking a jsonData string and returning a
 * string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Stock
{
    /// <summary>
    /// 服务接口（Stock/Pama/）
    /// </summary>
    [ServiceContract]
    public interface IPama
    {
        [OperationContract]
        string GetTranInScanDetail(string jsonData);

        [OperationContract]
        string GetBoxedBoco(string jsonData);

        [OperationContract]
        string GetBoxedBocoTranIn(string jsonData);
    }
}
