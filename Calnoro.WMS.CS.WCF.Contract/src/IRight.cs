/*
 * Declares a WCF service contract mixing JSON-string operations with two that take typed
 * arguments.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Right/）
    /// </summary>
    [ServiceContract]
    public interface IRight
    {
        [OperationContract]
        string GetUserRightDt(string jsonData);

        [OperationContract]
        string GetUserNotRightDt(string jsonData);

        /// <summary>
        /// Takes typed arguments instead of JSON; WCF serializes the List&lt;string&gt; as an
        /// array, and the int result is returned directly.
        /// </summary>
        [OperationContract]
        int DelUserRight(string clientCategory, string terminalMark, string usid, List<string> rightIdStr);

        [OperationContract]
        int AddUserRight(string clientCategory, string terminalMark, string usid, List<string> rightIdStr);

        [OperationContract]
        string HavaSpecialRight(string jsonData);
    }
}
