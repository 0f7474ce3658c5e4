/*
 * WCF contract for Sys/Dtso; each operation takes one jsonData string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Dtso/）
    /// </summary>
    [ServiceContract]
    public interface IDtso
    {
        [OperationContract]
        string GetGoodsDetailed(string jsonData);

        /// <summary>
        /// The only operation here returning an int; the two Update operations differ only in
        /// return type.
        /// </summary>
        [OperationContract]
        int UpdateGoodsDetailed(string jsonData);

        [OperationContract]
        string GetGoodsCodeInfor(string jsonData);

        [OperationContract]
        void UpdateGoodsDetailedOrde(string jsonData);
    }
}
