/*
 * WCF contract for In/Pkln; queries return strings and SkipPickDetail returns nothing, all taking
 * jsonData.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Pkln/）
    /// </summary>
    [ServiceContract]
    public interface IPkln
    {
        [OperationContract]
        string GetPickDetail(string jsonData);

        [OperationContract]
        string GetShipData(string jsonData);

        [OperationContract]
        void SkipPickDetail(string jsonData);

        [OperationContract]
        string GetWhidbyProduct(string jsonData);
    }
}
