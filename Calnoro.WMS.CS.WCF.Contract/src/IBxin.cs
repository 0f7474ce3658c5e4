/*
 * WCF contract for Out/Bxin with two lookups, each taking a jsonData string and returning a
 * string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Bxin/）
    /// </summary>
    [ServiceContract]
    public interface IBxin
    {
        [OperationContract]
        string GetBacoType(string jsonData);

        [OperationContract]
        string GetBacoInfo(string jsonData);
    }
}
