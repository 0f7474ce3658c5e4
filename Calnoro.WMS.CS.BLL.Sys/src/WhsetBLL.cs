/*
 * Reads one warehouse system parameter or switch value through the IWhset proxy. It sends "CS",
 * the local MAC address, the trimmed usid, the parameter code pano and the warehouse code whco as
 * one built string.
 */
using System;

using System.Data.SqlClient;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class WhsetBLL
    {
        internal IWhset objClient;

        public WhsetBLL()
        {
            objClient = WcfApiContext.CreateService<IWhset>(WcfApiContext.URL + "Sys/Whset/");
        }

        /// <summary>
        /// 仓库系统参数及参数开关
        /// </summary>
        /// <returns></returns>
        public string GetWahoSetValue(string pano, string whco)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), pano, whco };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "pano", "whco" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                // The reply is a plain string, returned without decompression or conversion,
                // unlike the DataTable lookups in the other classes.
                var result = objClient.GetWahoSetValue(reBuildInParam);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
