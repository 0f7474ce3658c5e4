/*
 * Fetches files from, and sends files to, the remote file service. Each call finds the service
 * base address in the local executable configuration instead of a shared setting. Download and
 * UploadFile each scan the application base directory and read the first matching config that
 * defines "wcfwebsv". They pass its value through Decrypt and append "Sys/FileExt/" to build the
 * endpoint for an IFileExt proxy. Any failure, including a missing address, reaches the caller as
 * a plain Exception that carries only the original message.
 */
using System;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using System.IO;
using System.Configuration;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class FileBLL
    {

        public byte[] Download(string filename, string downloadpath)
        {
            try
            {
                string url = string.Empty;
                DirectoryInfo theFolder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Files are tried in the order GetFiles returns them. Configs without the key are
                // skipped, and the loop stops at the first one that has it.
                foreach (FileInfo file in theFolder.GetFiles())
                {
                    if (file.Name.ToLower().Contains(".exe.config"))
                    {
                        ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
                        configFile.ExeConfigFilename = file.FullName;
                        Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
                        if (config.AppSettings.Settings["wcfwebsv"] != null)
                        {
                            url = config.AppSettings.Settings["wcfwebsv"].Value.ToString().Decrypt();
                            break;
                        }
                    }
                }
                // Reached with an empty address when no config in the folder defines the key, or
                // when its decrypted value is empty.
                if (string.IsNullOrEmpty(url))
                    throw new Exception("服务端地址为空！");

                IFileExt objClient = WcfApiContext.CreateService<IFileExt>(url + "Sys/FileExt/");
                return objClient.GetFile(filename, downloadpath);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void UploadFile(byte[] fileStream, string filename, string directory)
        {
            try
            {
                string url = string.Empty;
                DirectoryInfo theFolder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Same lookup as in Download, so a change to the key name or the endpoint suffix
                // has to be made in both places.
                foreach (FileInfo file in theFolder.GetFiles())
                {
                    if (file.Name.ToLower().Contains(".exe.config"))
                    {
                        ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
                        configFile.ExeConfigFilename = file.FullName;
                        Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
                        if (config.AppSettings.Settings["wcfwebsv"] != null)
                        {
                            url = config.AppSettings.Settings["wcfwebsv"].Value.ToString().Decrypt();
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(url))
                    throw new Exception("服务端地址为空！");

                IFileExt objClient = WcfApiContext.CreateService<IFileExt>(url + "Sys/FileExt/");
                objClient.UploadFile(fileStream, filename, directory);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
