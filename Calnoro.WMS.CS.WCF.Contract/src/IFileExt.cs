/*
 * WCF contract for Sys/FileExt that moves whole files as byte arrays, each addressed by a file
 * name and a directory string. Downloads return the bytes, and uploads and existence checks return
 * bools.
 */
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/FileExt/）
    /// </summary>
    [ServiceContract]
    public interface IFileExt
    {
        [OperationContract]
        byte[] GetFile(string filename, string directory);

        [OperationContract]
        bool UploadFile(byte[] fileStream, string filename, string directory);

        [OperationContract]
        bool IsExitFile(string filename, string directory);

        /// <summary>
        /// Logging sits on this contract alongside file transfer, taking five separate strings.
        /// </summary>
        [OperationContract]
        void WriteLog(string clientCategory, string usid, string moid, string flna, string tplco);
    }
}
