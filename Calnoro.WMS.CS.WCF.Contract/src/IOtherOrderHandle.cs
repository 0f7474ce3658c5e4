/*
 * WCF contract for In/OtherOrderHandle with one void operation taking jsonData.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/OtherOrderHandle/）
    /// </summary>
    [ServiceContract]
    public interface IOtherOrderHandle
    {
        [OperationContract]
        void CreateOtherOrderTask(string jsonData);
    }
}
