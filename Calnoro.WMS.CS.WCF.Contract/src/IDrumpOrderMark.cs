/*
 * WCF contract for In/DrumpOrderMark with a single void operation taking jsonData.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/DrumpOrderMark/）
    /// </summary>
    [ServiceContract]
    public interface IDrumpOrderMark
    {
        [OperationContract]
        void OnDrumpOrderMark(string jsonData);
    }
}
