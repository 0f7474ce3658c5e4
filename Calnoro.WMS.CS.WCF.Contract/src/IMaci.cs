/*
 * WCF contract for Sys/Maci mixing void adds with string queries.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Maci/）
    /// </summary>
    [ServiceContract]
    public interface IMaci
    {
        [OperationContract]
        void AddMaci(string jsonData);

        /// <summary>
        /// Takes no parameters at all, unlike the rest, and returns a string.
        /// </summary>
        [OperationContract]
        string GetMaicInfo();

        [OperationContract]
        string GetCpuUer();

        [OperationContract]
        string GetPhysicalMemoryUse();

        [OperationContract]
        string GetLockInfo(string jsonData);
    }
}
