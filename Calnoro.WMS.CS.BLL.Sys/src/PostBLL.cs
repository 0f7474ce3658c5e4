/*
 * Wraps the Post service of the Sys WCF API for reading, adding, updating and deleting 补打 settings
 * and details. The constructor creates one proxy, and every method reuses it. Each method builds a
 * parameter string from two arrays, one of values and one of names paired by position, then calls
 * the matching service operation. Every call carries "CS", the local MAC address and the current
 * usid, and some also carry usna or the organisation id taken from Variable.UserInfo. Table
 * replies are decompressed into a DataTable. Any failure reaches the caller as a plain Exception
 * with the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class PostBLL
    {
        /// <summary>
        /// Internal rather than private, so other types in this assembly can reach the same proxy
        /// directly.
        /// </summary>
        internal IPost objClient = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PostBLL()
        {
            // The base URL and the relative path are joined by plain string concatenation, with no
            // separator added between them.
            string url = WcfApiContext.URL + "Sys/Post/";
            objClient = WcfApiContext.CreateService<IPost>(url);
        }
        #region 获取补打打印设置
        /// <summary>
        /// 获取补打打印设置
        /// </summary>
        /// <returns>补打打印设置信息</returns>
        public DataTable GetPostPrintInfo()
        {
            try
            {
                // Reads the "Orgid" entry from UserInfo but sends it under the name "orid". A
                // missing "usid" or "Orgid" entry makes the Dictionary indexer throw before any
                // service call.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString(), ((Dictionary<string, Object>)Variable.UserInfo)["Orgid"].ToTrimString() },
                    new string[] { "clientCategory", "terminalMark", "usid", "orid" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPostPrintInfo(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type is not passed on as an
                // inner exception, so callers can only catch Exception itself.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 删除补打
        /// <summary>
        /// 删除补打
        /// </summary>
        /// <param name="strArrayID">补打id</param>
        public void DelPostPrint(string strArrayID)
        {
            try
            {
                // strArrayID is forwarded unchanged as one string. Its format is left to the
                // service, and no reply is read.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString(), strArrayID },
                    new string[] { "clientCategory", "terminalMark", "usid", "strArrayID" });
                objClient.DelPostPrint(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 查询补打明细
        /// <summary>  
        /// 查询补打明细
        /// </summary>
        /// <returns>补打信息</returns>
        public DataTable GetNoSettingDetail(string ruco, string type, string whid)
        {
            try
            {
                // Seven values are paired with seven names. ruco, type and whid come from the
                // caller and are sent after the user and organisation fields.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString(), ((Dictionary<string, Object>)Variable.UserInfo)["Orgid"].ToTrimString(), ruco, type, whid },
                    new string[] { "clientCategory", "terminalMark", "usid", "orid", "ruco", "type", "whid" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetNoSettingDetail(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 添加补打
        /// <summary>
        /// 添加补打
        /// </summary>
        /// <param name="whid">补打对象ID</param>
        /// <param name="whna">补打对象</param>
        /// <param name="strArrayID">打印ID数组</param>
        public int AddPostPrintSetting(string ruco, string type, string whid, string whna, string strArrayID)
        {
            try
            {
                // The values are listed as whid, whna, strArrayID, ruco, type, which differs from
                // the parameter order. The name array follows that same order, so each value still
                // lines up with its own key.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString(), ((Dictionary<string, Object>)Variable.UserInfo)["usna"].ToTrimString(), whid, whna, strArrayID, ruco, type },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "whid", "whna", "strArrayID", "ruco", "type" });
                // The int from the service is returned unchanged. Its meaning is set by the
                // service.
                int num = objClient.AddPostPrintSetting(parameter);
                return num;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 修改补打
        /// <summary>
        /// 修改补打
        /// </summary>
        /// <param name="strArrayID">补打详细ID</param>
        public void UpdPostRechckPirntTime(string strArrayID, int rpty)
        {
            try
            {
                // rpty is converted with ToString because Build takes only strings. For example,
                // rpty 2 is sent as "2".
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString(), strArrayID, rpty.ToString() },
                    new string[] { "clientCategory", "terminalMark", "usid", "strArrayID", "rpty" });
                objClient.UpdPostRechckPirntTime(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
