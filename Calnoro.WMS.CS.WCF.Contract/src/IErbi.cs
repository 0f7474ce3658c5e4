/*
 * WCF contract for In/Erbi whose one operation takes three strings and a byte array b1, rather
 * than jsonData.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Erbi/）
    /// </summary>
    [ServiceContract]
    public interface IErbi
    {
        [OperationContract]
        void UpdStatus(string clientCategory, string terminalMark, string userCode, byte[] b1);
    }
}
