/*
 * WCF contract for Sys/Poru pairing one string query with one void update.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Poru/）
    /// </summary>
    [ServiceContract]
    public interface IPoru
    {
        [OperationContract]
        string GetPostRuleInfo(string jsonData);

        [OperationContract]
        void UpdPostPrintRule(string jsonData);
    }
}
