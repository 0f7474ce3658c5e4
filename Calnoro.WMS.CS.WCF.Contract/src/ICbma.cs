/*
 * WCF contract for In/Cbma; every operation takes one jsonData string and returns a string, a bool
 * or nothing.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.In
{
    /// <summary>
    /// 服务接口（In/Cbma/）
    /// </summary>
    [ServiceContract]
    public interface ICbma
    {
        [OperationContract]
        string GetCancelUpToRackDt(string jsonData);

        [OperationContract]
        string GetCancelUpToRackNo(string jsonData);

        /// <summary>
        /// The bool results here and on the two CancelBack operations let callers branch without
        /// parsing a string.
        /// </summary>
        [OperationContract]
        bool IsExistsRackCar(string jsonData);

        [OperationContract]
        void AddBillCancelBack(string jsonData);

        [OperationContract]
        string CreateBill(string jsonData);

        [OperationContract]
        bool AddDetailCancelBack(string jsonData);

        [OperationContract]
        bool BillApproveCancelBack(string jsonData);
    }
}
