/*
 * Declares a WCF service contract of request-reply operations, most taking one JSON string and
 * returning a string, an int, a bool or nothing. One operation takes typed arguments and returns
 * raw bytes.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/Tplin/）
    /// </summary>
    [ServiceContract]
    public interface ITplin
    {
        [OperationContract]
        string GetTemplateAllData(string jsonData);

        [OperationContract]
        string GetTemplateData(string jsonData);

        [OperationContract]
        string GetTemplateDataByPaging(string jsonData);

        [OperationContract]
        int AddTemplate(string jsonData);

        [OperationContract]
        bool IsFileExist(string jsonData);

        [OperationContract]
        void CopyTemplate(string jsonData);

        [OperationContract]
        int UpdateTemplate(string jsonData);

        /// <summary>
        /// Takes typed arguments instead of JSON; WCF serializes the Dictionary. The byte array
        /// result is subject to the binding's message size and reader quota limits.
        /// </summary>
        [OperationContract]
        byte[] GetTemplatePrintData(string clientCategory, string terminalMark, string usid, bool isStoreproc, string sqlCommandText, Dictionary<string, string> parms);

        [OperationContract]
        string GetReductionTemplateFile(string jsonData);

        [OperationContract]
        void CopyReductionTemplateFile(string jsonData);

        [OperationContract]
        int SetTemplateFileStat(string jsonData);

        [OperationContract]
        int SetTemplateFileSort(string jsonData);
    }
}
