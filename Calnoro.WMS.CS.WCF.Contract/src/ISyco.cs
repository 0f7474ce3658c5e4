/*
 * Declares a WCF service contract of request-reply operations, each taking one JSON string and
 * returning either a string or an int. Every operation's wire name is its method name.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Syco/）
    /// </summary>
    [ServiceContract]
    public interface ISyco
    {
        [OperationContract]
        string GetSysSetValue(string jsonData);

        [OperationContract]
        string GetSysSetInfo(string jsonData);

        /// <summary>
        /// Returns a bare int rather than JSON, as does UpdateWeightSystemSetting; changing either
        /// type breaks existing clients.
        /// </summary>
        [OperationContract]
        int UpdSysSet(string jsonData);

        [OperationContract]
        string GetSNSubstrRule(string jsonData);

        [OperationContract]
        string GetVersion(string jsonData);

        [OperationContract]
        string GetRegisterInfo(string jsonData);

        [OperationContract]
        int UpdateWeightSystemSetting(string jsonData);

        [OperationContract]
        string GetWeigthSystemSetting(string jsonData);
    }
}
