/*
 * WCF contract for Out/Oltm; three string queries and three void actions, all taking a jsonData
 * string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Oltm/）
    /// </summary>
    [ServiceContract]
    public interface IOltm
    {
        [OperationContract]
        string GetPackDetailData(string jsonData);

        [OperationContract]
        string GetPackData(string jsonData);

        [OperationContract]
        string GetWaitPackData(string jsonData);

        /// <summary>
        /// Void actions still wait for the server reply, so failures surface to the caller.
        /// </summary>
        [OperationContract]
        void PackAction(string jsonData);

        [OperationContract]
        void AddPackDetail(string jsonData);

        [OperationContract]
        void RePack(string jsonData);
    }
}
