/*
 * WCF contract for Sys/Owin; three queries, each taking a jsonData string and returning a string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Owin/）
    /// </summary>
    [ServiceContract]
    public interface IOwin
    {
        [OperationContract]
        string GetOwinInfoByPaging(string jsonData);

        [OperationContract]
        string GetOwin(string jsonData);

        [OperationContract]
        string GetCotlInfoByOwco(string jsonData);
    }
}
