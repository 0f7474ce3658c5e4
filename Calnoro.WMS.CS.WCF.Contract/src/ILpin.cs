/*
 * WCF contract for Sys/Lpin covering template and express lookups; each operation takes one
 * jsonData string. Queries return strings, and the two On-prefixed updates return nothing.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Lpin/）
    /// </summary>
    [ServiceContract]
    public interface ILpin
    {
        [OperationContract]
        string GetExpressTemplateDataByPaging(string jsonData);

        [OperationContract]
        string GetTemplateSetting(string jsonData);

        [OperationContract]
        void OnUpdateTemplate(string jsonData);

        [OperationContract]
        string GetExpressName(string jsonData);

        [OperationContract]
        string GetExpressData(string jsonData);

        [OperationContract]
        string GetExpessNo(string jsonData);

        /// <summary>
        /// Carries all its inputs inside jsonData, so a caller with separate values must pack them
        /// into that one string.
        /// </summary>
        [OperationContract]
        void OnUpdatePrintCopies(string jsonData);

        [OperationContract]
        string GetExpressInfoData(string jsonData);

        [OperationContract]
        string GetExpressInfoNameData(string jsonData);
    }
}
