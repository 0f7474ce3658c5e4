/*
 * WCF contract for Sys/Log made only of void write operations. These take individual string
 * parameters instead of a single jsonData string.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Log/）
    /// </summary>
    [ServiceContract]
    public interface ILog
    {
        /// <summary>
        /// Seven positional strings, so callers must pass them in exactly this order.
        /// </summary>
        [OperationContract]
        void WriteLog(string clientCategory, string usid, string orderNo, string soty, string printDate, string expressNo, string printer);

        [OperationContract]
        void WriteErrLog(string clientCategory, string usid, string moid, string msg);

        [OperationContract]
        void WriteAutoGetErrLog(string clientCategory, string usid, string moid, string biid, string msg);

        [OperationContract]
        void WriteUpdExpressNoLog(string clientCategory, string usid, string biid, string loco);
    }
}
