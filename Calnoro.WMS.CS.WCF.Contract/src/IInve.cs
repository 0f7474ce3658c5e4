/*
 * WCF contract for Sys/Inve; all operations take a jsonData string and mostly return strings.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Inve/）
    /// </summary>
    [ServiceContract]
    public interface IInve
    {
        [OperationContract]
        string GetPackingMaterialInfo(string jsonData);

        [OperationContract]
        string GetSNManageType(string jsonData);

        [OperationContract]
        string GetGoodsInfoDataForPrint(string jsonData);

        [OperationContract]
        string GetPackingDetail(string jsonData);

        /// <summary>
        /// Returns nothing, but the call is still request-reply and waits for completion.
        /// </summary>
        [OperationContract]
        void WeightInco(string jsonData);

        [OperationContract]
        string GetProductByNwba(string jsonData);

        [OperationContract]
        string GetIncoInfoByISBN(string jsonData);

        /// <summary>
        /// The only int-returning operation here; the caller receives the number directly rather
        /// than a string.
        /// </summary>
        [OperationContract]
        int IsNegative(string jsonData);
    }
}
