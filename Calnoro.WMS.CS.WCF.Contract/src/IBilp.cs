/*
 * WCF service contract for the Out/Bilp operations; clients call through it and the server
 * implements it. Nearly every operation takes one string named jsonData, so request fields travel
 * inside that string rather than as typed parameters. Results come back as a string, an int or
 * nothing.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Out
{
    /// <summary>
    /// 服务接口（Out/Bilp/）
    /// </summary>
    [ServiceContract]
    public interface IBilp
    {
        [OperationContract]
        void UpdOrderWeight(string jsonData);

        [OperationContract]
        void BatchUpdOrderWeight(string jsonData);

        [OperationContract]
        void CheckOrderWeight(string jsonData);

        [OperationContract]
        string GetMaxPacketInfo(string jsonData);

        [OperationContract]
        int InsertInfo(string jsonData);

        [OperationContract]
        string ExpressNoIsExists(string jsonData);

        [OperationContract]
        string MatchOrderNo(string jsonData);

        [OperationContract]
        string IsCaiNiaoByPakcNum(string jsonData);

        [OperationContract]
        string IsCaiNiaoByExpressNo(string jsonData);

        /// <summary>
        /// Unlike the rest, this takes separate parameters plus a List&lt;string&gt;, which WCF
        /// serializes as a collection, and returns an int.
        /// </summary>
        [OperationContract]
        int ClearExpressNo(string clientCategory, string terminalMark, string usid, List<string> oubilist);

        /// <summary>
        /// Void operations are not one-way, so the caller waits for the reply and server faults
        /// surface as exceptions.
        /// </summary>
        [OperationContract]
        void Pack(string jsonData);

        [OperationContract]
        string GetExpressNoByRule(string jsonData);

        [OperationContract]
        string GetPackNumbInfo(string jsonData);

        [OperationContract]
        void QuickUnPack(string jsonData);
    }
}
