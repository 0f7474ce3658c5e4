/*
 * Fetches one table of data from the Ctsn service of the Sys WCF API. The constructor builds a
 * proxy for the Sys/Ctsn/ path. GetOnlycodeInfor then sends the client category, local MAC address
 * and current usid as named parameters and decodes the compressed reply into a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class CtsnBLL
    {
        internal ICtsn objClient = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtsnBLL()
        {
            string url = WcfApiContext.URL + "Sys/Ctsn/";
            objClient = WcfApiContext.CreateService<ICtsn>(url);
        }

        /// <summary>
        /// 获取唯一码信息
        /// </summary>
        public DataTable GetOnlycodeInfor()
        {
            try
            {
                // Variable.UserInfo must already be a Dictionary<string, Object> with a "usid"
                // entry. Otherwise the cast or the lookup throws, and the catch rethrows it as a
                // plain Exception with the same message.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString() },
                    new string[] { "clientCategory", "terminalMark", "usid" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetOnlycodeInfor(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
