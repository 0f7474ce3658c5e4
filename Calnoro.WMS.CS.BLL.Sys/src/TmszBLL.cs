/*
 * Fetches one table from the remote Tmsz service at WcfApiContext.URL + "Sys/Tmsz/". The
 * parameters are the client category, Variable.LocalMacAddress and the logged-in user's usid. The
 * compressed reply is unpacked into a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class TmszBLL
    {
        private ITmsz objClient;

        #region 构造函数
        public TmszBLL()
        {
            objClient = WcfApiContext.CreateService<ITmsz>(WcfApiContext.URL + "Sys/Tmsz/");
        }
        #endregion

        /// <summary>
        /// 获取保险分类信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetBxflInfo()
        {
            try
            {
                #region 字符串参数
                // Requires Variable.UserInfo to be a dictionary holding a "usid" key. A missing
                // user or key throws, and the exception is rethrown below as a plain Exception.
                string parmStr = MothedParameter.Build(
                                     new string[] { 
						                            ClientCategory.CS,
                                                    Variable.LocalMacAddress,
                                                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString()},
                                     new string[] { 
						                            "clientCategory",
                                                    "terminalMark",
                                                    "usid"});
                #endregion

                #region 返回的数据转成DataTable
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetBxflInfo(parmStr));
                #endregion
                return dt;
            }
            catch (Exception e)
            {
                // Only the message is kept when the exception is rethrown.
                throw new Exception(e.Message);
            }
        }



    }
}
