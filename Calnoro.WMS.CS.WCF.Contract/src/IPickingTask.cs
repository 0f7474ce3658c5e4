/*
 * WCF contract for In/PickingTask; all three operations return nothing. Each still waits for the
 * server reply.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/PickingTask/）
    /// </summary>
    [ServiceContract]
    public interface IPickingTask
    {
        [OperationContract]
        void GetPickingTask(string jsonData);

        [OperationContract]
        void GetAndFinishPickingTask(string jsonData);

        [OperationContract]
        void FinishPickingTask(string jsonData);
    }
}
