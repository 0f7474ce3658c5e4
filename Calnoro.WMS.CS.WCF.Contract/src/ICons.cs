/*
 * WCF contract for Sys/Cons; two queries return strings, while AddCons returns nothing but still
 * waits for the server reply.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Cons/）
    /// </summary>
    [ServiceContract]
    public interface ICons
    {
        [OperationContract]
        string GetPackCons(string jsonData);

        [OperationContract]
        void AddCons(string jsonData);

        [OperationContract]
        string GetNwcoList(string jsonData);
    }
}
