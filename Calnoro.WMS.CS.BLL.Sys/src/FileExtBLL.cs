/*
 * Wraps a remote file service that is created once per instance from the shared WCF API context,
 * at the base URL plus "Sys/FileExt/". Most methods pass their arguments straight to that service.
 * GetImageFile adds a local disk cache under the application's base directory: it loads a cached
 * copy if one exists, and otherwise downloads the image, decodes it and saves it there for later
 * calls. Every method that catches an exception rethrows a new plain Exception carrying only the
 * original message.
 */
using System;
using Calnoro.WMS.CS.UI.Utils;
using System.IO;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class FileExtBLL
    {
        /// <summary>
        /// Service proxy built in the constructor and used by every method of the instance.
        /// </summary>
        private Calnoro.WMS.CS.WCF.Contract.Sys.IFileExt objClient;
        public FileExtBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Sys.IFileExt>
                (WcfApiContext.URL + "Sys/FileExt/");
        }

        public bool IsExitFile(string filename, string directory)
        {
            try
            {
                return objClient.IsExitFile(filename, directory);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the message text only; the original
                // exception type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
        }

        public bool UploadFile(byte[] fileStream, string filename, string directory)
        {
            try
            {
                return objClient.UploadFile(fileStream, filename, directory);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public byte[] GetFile(string filename, string directory)
        {
            try
            {
                return objClient.GetFile(filename, directory);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// locDirectory is a folder under the application base directory used as the cache, and
        /// serDirectory is the folder name sent to the server. The result is null when there is no
        /// local copy and the server returns an empty array.
        /// </summary>
        public System.Drawing.Image GetImageFile(string filename,string locDirectory ,string serDirectory)
        {
            try
            {
                System.Drawing.Image iFile = null;

                string appPath = AppDomain.CurrentDomain.BaseDirectory;
                // The cache folder is created first so that the later Save in the download branch
                // has a folder to write into.
                if (!Directory.Exists(appPath + "\\" + locDirectory + "\\"))
                {
                    Directory.CreateDirectory(appPath + "\\" + locDirectory + "\\");
                }

                if (File.Exists(appPath + "\\" + locDirectory + "\\" + filename))
                { 
                    filename = appPath + "\\" + locDirectory + "\\" + filename;
                    // The whole file is copied into memory and the file stream is closed. GDI+
                    // images need their source stream for as long as they live, so decoding from
                    // the MemoryStream leaves the cached file unlocked.
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                    long byteLength = fs.Length;
                    byte[] bytes = new byte[(int)byteLength];
                    fs.Read(bytes, 0, (int)fs.Length);
                    fs.Close();

                    MemoryStream ms = new MemoryStream(bytes);
                    ms.Position = 0;
                    iFile = System.Drawing.Image.FromStream(ms);
                }
                else
                {
                    // The bare file name is sent to the server here; it is turned into the full
                    // local path only after the download.
                    byte[] dsFile = objClient.GetFile(filename, serDirectory);
                    if (dsFile.Length > 0)
                    {
                        filename = appPath + "\\" + locDirectory + "\\" + filename;

                        MemoryStream mFile = new MemoryStream(dsFile);
                        mFile.Position = 0;
                        iFile = System.Drawing.Image.FromStream(mFile);
                        // The saved copy makes the next call with the same file name take the
                        // local branch above.
                        iFile.Save(filename);
                    }
                }
                return iFile;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public void WriteLog(string usid, string moid, string flna, string tplco)
        {
            try
            {
                // "CS" is sent in front of the caller's four values.
                objClient.WriteLog("CS", usid, moid, flna, tplco);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
