/*
 * Forwards three operations to the Rexm service of the Sys WCF API: adding a record, querying
 * records by moid, biid and stat, and releasing by moid, epid and biids. Each method builds a
 * named parameter string from parallel value and name arrays, starting with "CS", the local MAC
 * address and the usid from Variable.UserInfo, and calls the proxy created in the constructor.
 * Only GetRexmInfo reads a reply, which it decompresses into a DataTable. Failures are rethrown as
 * a plain Exception with the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class RexmBLL
    {
        /// <summary>
        /// Private here, unlike the internal proxy fields in the sibling classes, so only this
        /// class can use it.
        /// </summary>
        private IRexm objClient = null;

        public RexmBLL()
        {
            string url = WcfApiContext.URL + "Sys/Rexm/";
            objClient = WcfApiContext.CreateService<IRexm>(url);
        }
        #region REXM_添加数据
        /// <summary>
        /// REXM_添加数据
        /// </summary>
        public void AddNew(string biid, string lpid, string soty, string opna, string rema)
        {
            try
            {
                // Both usid and usna are read from UserInfo through ToReplaceString. The caller's
                // fields are then sent in the order opna, biid, lpid, soty, rema, which the name
                // array mirrors.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(), ((Dictionary<string, Object>)Variable.UserInfo)["usna"].ToReplaceString(), opna, biid, lpid, soty, rema },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "opna", "biid", "lpid", "soty", "rema" });
                objClient.AddNew(parameter);
            }
            catch (Exception ex)
            {
                // Wrapping keeps only the message, so a missing UserInfo entry and a service fault
                // look the same to the caller.
                throw new Exception(ex.Message);
            }
        }
        #endregion REXM_添加数据

        #region REXM_查询缺件信息
        /// <summary>
        /// REXM_查询缺件信息
        /// </summary>
        /// <param name="moid">模块ID</param>
        /// <param name="biid">备货单ID</param>
        /// <param name="stat">缺件/找回</param>
        public DataTable GetRexmInfo(string moid, string biid, string stat)
        {
            try
            {
                // moid, biid and stat are passed through unchanged. Any null or empty value goes
                // to the service as it is.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(), moid, biid, stat },
                    new string[] { "clientCategory", "terminalMark", "usid", "moid", "biid", "stat" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetRexmInfo(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion REXM_查询缺件信息

        #region REXM_解绑
        /// <summary>
        /// REXM_解绑
        /// </summary>
        public void Releasewaid(string moid, string epid, string biids)
        {
            try
            {
                // biids is sent as one string rather than an array, so joining several ids is the
                // caller's task. No reply is read.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(),((Dictionary<string, Object>)Variable.UserInfo)["usna"].ToReplaceString(), moid, epid, biids },
                    new string[] { "clientCategory", "terminalMark", "usid","usna", "moid", "epid", "biids" });
                objClient.Releasewaid(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion REXM_解绑
    }
}
