/*
 * WCF contract for Out/Pick exposing one string-in, string-out operation.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Pick/）
    /// </summary>
    [ServiceContract]
    public interface IPick
    {
        [OperationContract]
        string Showpickpath(string jsonData);
    }
}
