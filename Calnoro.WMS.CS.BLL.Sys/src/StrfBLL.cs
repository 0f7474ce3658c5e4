/*
 * Queries and updates 店铺 data through the Strf service of the Sys WCF API. The methods return a
 * paged table, all rows, or a single report name, or save a report name. Each method fills a local
 * "array" with the values and a local "value" with the matching key names, then passes both to
 * MothedParameter.Build in that order. Every call starts with "CS", the local MAC address and the
 * current usid. Table replies are decompressed into a DataTable. Errors are rethrown as a plain
 * Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class StrfBLL
    {
        private IStrf objClient = null;

        public StrfBLL()
        {
            // Relative path "Sys/Strf/" is appended directly to the shared base URL.
            string url = WcfApiContext.URL + "Sys/Strf/";
            objClient = WcfApiContext.CreateService<IStrf>(url);
        }
        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>数据集</returns>
        public DataTable GetStoreData(string dpid,string dpmc, int pageSize, int showPage)
        {
            try
            {
                // Despite the local names, "array" holds the values and "value" holds the keys.
                // pageSize and showPage are turned into strings, so 20 and 3 are sent as "20" and
                // "3".
                string[] array ={
                     "CS", 
                     Variable.LocalMacAddress,                             
                     ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(),
                     dpid,
                     dpmc,
                     pageSize.ToString(),
                     showPage.ToString()
                     };
                // Must keep the same length and order as "array", because Build receives the two
                // as parallel lists.
                string[] value ={
                     "clientCategory", 
                     "terminalMark",                         
                     "usid",
                     "dpid", 
                     "dpmc", 
                     "pageSize",
                     "showPage" 
                     };
                // Values go first and names second, matching the argument order used in the other
                // classes.
                string parameter = MothedParameter.Build(array, value);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetStoreData(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                // The inner exception is not attached, so only the text survives the rethrow.
                throw new Exception(ex.Message);
            }
        }
        #endregion 查询

        #region 保存报表名称
        /// <summary>
        /// 保存报表名称
        /// </summary>
        public void OnUpdateReportName(string dpid, string dpmb)
        {
            try
            {
                // dpid and dpmb are the last two values, and "dpid" and "dpmb" are the last two
                // keys. Nothing is returned.
                string[] array = 
                        {
                            "CS", 
                            Variable.LocalMacAddress,                             
                            ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(), 
                            dpid,
                            dpmb
                        };
                string[] value = 
                        {
                            "clientCategory", 
                            "terminalMark",                         
                            "usid",
                            "dpid",
                            "dpmb"
                        };
                string parameter = MothedParameter.Build(array, value);
                objClient.OnUpdateReportName(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 保存报表名称

        #region 查询报表名称
        /// <summary>
        /// 查询报表名称
        /// </summary>
        public string GetReportName(string dpid)
        {
            try
            {
                string[] array ={
                     "CS", 
                     Variable.LocalMacAddress,                             
                     ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(),
                     dpid                   
                     };
                string[] value ={
                     "clientCategory", 
                     "terminalMark",                         
                     "usid",
                     "dpid"
                     };
                string parameter = MothedParameter.Build(array, value);
                // The string reply is returned as is, without decompression, unlike the table
                // methods in this class.
                string reportName = objClient.GetReportName(parameter);
                return reportName;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 查询报表名称

        #region 查询所有店铺数据
        /// <summary>
        /// 查询所有店铺数据
        /// </summary>
        public DataTable GetAllStoreData()
        {
            try
            {
                // Only the three common fields are sent, with no paging values. The service
                // decides how many rows come back.
                string[] array ={
                     "CS", 
                     Variable.LocalMacAddress,                             
                     ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString()                    
                     };
                string[] value ={
                     "clientCategory", 
                     "terminalMark",                         
                     "usid"
                     };
                string parameter = MothedParameter.Build(array, value);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetAllStoreData(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 查询所有店铺数据
    }
}
