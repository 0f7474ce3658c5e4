/*
 * Reports this client machine and reads machine status from a remote service. Most calls pack
 * their inputs into one string: a values array and a keys array are matched by position and
 * combined by MothedParameter.Build. Every packed call starts with "CS", the local MAC address and
 * the current user's usid. Both AddMaci overloads ignore all failures, while the query methods
 * rethrow them as a plain Exception with the message only. GetLockInfo returns its result as a
 * DataTable unpacked from a compressed string.
 */
using System;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class MaciBLL
    {
        private Calnoro.WMS.CS.WCF.Contract.Sys.IMaci objClient;
        public MaciBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Sys.IMaci>
                (WcfApiContext.URL + "Sys/Maci/");
        }
        public void AddMaci(string macc,string maty, string rema)
        {
            try
            {
                // The values and keys are paired by index, so both arrays must keep the same
                // length and order. For example, index 3 pairs macc with "macc".
                string[] parmsValues = new string[6] 
                    { "CS", Variable.LocalMacAddress,
                        Variable.UserInfo["usid"].ToTrimString(),
                        macc,maty,rema
                    };
                string[] parmsKeys = new string[6] 
                    { "clientCategory", "terminalMark", "usid" ,"macc","maty","rema" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                objClient.AddMaci(parmsContent);
            }
            catch
            {
            }
        }
        #region  服务端记录cs端机器
        /// <summary>
        /// 服务端记录cs端机器
        /// </summary>
        /// <param name="macc">设备mac</param>
        public void AddMaci(string macc)
        {
            try
            {
                // This overload fills rema with the hardware description and fixes maty to "C".
                // The two-argument form takes both as parameters.
                string rema = HardwareInfo.GetComputerInformation();
                string[] parmsValues = new string[6] 
                    { "CS", Variable.LocalMacAddress,
                        Variable.UserInfo["usid"].ToTrimString(),
                        macc,"C",rema
                    };
                string[] parmsKeys = new string[6] 
                    { "clientCategory", "terminalMark", "usid" ,"macc","maty","rema" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                objClient.AddMaci(parmsContent);
            }
            catch
            {
            }
        }
        #endregion
        public string GetMaicInfo()
        {
            try
            {
                // The server's string is returned unchanged.
                return objClient.GetMaicInfo();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string  GetCpuUer()
        {
            try
            {
                return objClient.GetCpuUer();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string GetPhysicalMemoryUse()
        {
            try
            {
                return objClient.GetPhysicalMemoryUse();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }


        public System.Data.DataTable GetLockInfo()
        {
            try
            {
                string[] parmsValues = new string[3] 
                    {   "CS", Variable.LocalMacAddress,
                        Variable.UserInfo["usid"].ToTrimString()
                    };
                string[] parmsKeys = new string[3] 
                    { "clientCategory", "terminalMark", "usid"};
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);

                // The service returns a compressed serialized string, which DataCompress turns
                // back into a DataTable.
                return DataCompress.DeserializeCompressString(objClient.GetLockInfo(parmsContent));
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
