/*
 * Client wrapper over the remote module service at WcfApiContext.URL + "Sys/Modu/". Each method
 * pairs a value array with a name array in MothedParameter.Build. The values are the client
 * category, Variable.LocalMacAddress as terminalMark, the user id and, for two methods, a moty
 * code. The method then calls the matching IModu operation and unpacks the compressed reply into a
 * DataTable with DataCompress. Any failure is rethrown as a plain Exception that keeps only the
 * message.
 */
using System;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class ModuBLL
    {
        /// <summary>
        /// Created once per ModuBLL instance in the constructor and reused by every call on that
        /// instance.
        /// </summary>
        private IModu objClient;

        #region 构造函数
        public ModuBLL()
        {
            objClient = WcfApiContext.CreateService<IModu>(WcfApiContext.URL + "Sys/Modu/");
        }
        #endregion

        /// <summary>
        /// 获取系统顶级模块（用于CS所有）
        /// </summary>
        /// <param name="usid"></param>
        /// <returns></returns>
        public DataTable GetTopModuInfo(string usid)
        {
            try
            {
                #region 字符串参数
                // The two arrays pair by position, so a value added to one must be added to the
                // other at the same index. The moty code "CF" is sent here.
                string parmStr = MothedParameter.Build(
                                     new string[] { 
						                            ClientCategory.CS,
                                                    Variable.LocalMacAddress,
                                                    usid,
                                                    "CF"},
                                     new string[] { 
						                            "clientCategory",
                                                    "terminalMark",
                                                    "usid",
                                                    "moty"});
                #endregion

                #region 返回的数据转成DataTable
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetTopModuInfo(parmStr));
                #endregion
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 获取系统之下层级模块（用于CS所有）
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataTable GetLevelModuInfo(string userId)
        {
            try
            {
                #region 字符串参数
                // Same parameters as GetTopModuInfo, except that moty is "CM".
                string parmStr = MothedParameter.Build(
                                     new string[] { 
						                            ClientCategory.CS,
                                                    Variable.LocalMacAddress,
                                                    userId,
                                                    "CM"},
                                     new string[] { 
						                            "clientCategory",
                                                    "terminalMark",
                                                    "usid",
                                                    "moty"});
                #endregion

                #region 返回的数据转成DataTable
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetLevelModuInfo(parmStr));
                #endregion
                return dt;
            }
            catch (Exception e)
            {
                // Only the message survives, so the original exception type and stack are not seen
                // by callers.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 获取用户指定的模块
        /// </summary>
        /// <param name="usid"></param>
        /// <returns></returns>
        public DataTable GetUserModuInfo(string usid)
        {
            try
            {
                #region 字符串参数
                // Unlike the other two methods, no moty field is sent.
                string parmStr = MothedParameter.Build(
                                     new string[] { 
						                            ClientCategory.CS,
                                                    Variable.LocalMacAddress,
                                                    usid},
                                     new string[] { 
						                            "clientCategory",
                                                    "terminalMark",
                                                    "usid"});
                #endregion

                #region 返回的数据转成DataTable
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetUserModuInfo(parmStr));
                #endregion
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



    }
}
