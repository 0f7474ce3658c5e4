/*
 * Declares a WCF service contract of five request-reply operations, each taking a JSON string.
 * Four return a string and one returns nothing, but all of them block the caller until the service
 * replies.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Spde/）
    /// </summary>
    [ServiceContract]
    public interface ISpde
    {
        [OperationContract]
        string GetSeparationInfo(string jsonData);

        [OperationContract]
        string GetProcSeparationInfo(string jsonData);

        [OperationContract]
        string GetSecondSeparationNo(string jsonData);

        [OperationContract]
        string GetGoodsPickInfo(string jsonData);

        [OperationContract]
        void RefreshSecondSeparation(string jsonData);
    }
}
