using System.IO;
using System.Reflection;
using System.Threading;

namespace Calnoro.Framework.Video
{
    /// <summary>
    /// 视频上传：在后台把录制完的本地视频文件上传到服务端目录
    /// </summary>
    public class ViedoUpload
    {
        private readonly string localAviPath;
        private readonly string serverDir;

        /// <param name="localAviPath">本地视频文件</param>
        /// <param name="serverDir">服务端目录，如 \Video\yyyyMMdd</param>
        public ViedoUpload(string localAviPath, string serverDir)
        {
            this.localAviPath = VideoUtil.LocalPath(localAviPath);
            this.serverDir = serverDir;
        }

        /// <summary>
        /// 开始上传（不阻塞调用方）
        /// </summary>
        public void Start()
        {
            new Thread(Upload).Start();
        }

        private void Upload()
        {
            try
            {
                // 文件服务在业务层，运行时按名称加载（同 NPrint 取 TplinBLL）
                dynamic objFileExtBLL = Assembly.Load("Calnoro.WMS.CS.BLL.Sys").CreateInstance("Calnoro.WMS.CS.BLL.Sys.FileExtBLL");
                objFileExtBLL.UploadFile(File.ReadAllBytes(localAviPath), Path.GetFileName(localAviPath), serverDir);
            }
            catch
            {
                // 上传失败时本地文件仍保留
            }
        }
    }
}
