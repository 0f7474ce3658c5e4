/*
 * WCF contract for Sys/Post; each operation takes one jsonData string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Post/）
    /// </summary>
    [ServiceContract]
    public interface IPost
    {
        [OperationContract]
        string GetPostPrintInfo(string jsonData);

        [OperationContract]
        void DelPostPrint(string jsonData);

        [OperationContract]
        string GetNoSettingDetail(string jsonData);

        /// <summary>
        /// Returns an int directly, while the delete and time update return nothing.
        /// </summary>
        [OperationContract]
        int AddPostPrintSetting(string jsonData);

        [OperationContract]
        void UpdPostRechckPirntTime(string jsonData);
    }
}
