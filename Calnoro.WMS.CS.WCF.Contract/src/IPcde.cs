/*
 * WCF contract for Out/Pcde; every operation, including the Add one, takes jsonData and returns a
 * string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Pcde/）
    /// </summary>
    [ServiceContract]
    public interface IPcde
    {
        [OperationContract]
        string AddPackingOptDetail(string jsonData);

        [OperationContract]
        string GetPackageInfoOrder(string jsonData);

        [OperationContract]
        string GetPackageDataDetailInfo(string jsonData);
    }
}
