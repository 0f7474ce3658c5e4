/*
 * Reads and updates print rules through the Sys/Poru/ service. Both methods send the client type,
 * the local MAC address and the signed-in usid from Variable.UserInfo, so a prior login must have
 * stored usid. GetPostRuleInfo decompresses the reply into a DataTable, while UpdPostPrintRule
 * sends a rule code and returns nothing. Failures are rethrown as a plain Exception carrying only
 * the original message.
 */
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System;
using System.Collections.Generic;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using System.Data;

namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 【打印规则表业务类】
    /// </summary>
    
    public class PoruBLL
    {
        /// <summary>
        /// Proxy for the Sys/Poru/ endpoint, created by the constructor and shared by both methods.
        /// </summary>
        internal IPoru objClient;

        /// <summary>
        /// 【初始化】
        /// </summary>      
        public PoruBLL()
        {
            objClient = WcfApiContext.CreateService<IPoru>(WcfApiContext.URL + "Sys/Poru/");
        }

        /// <summary>
        /// 【获取所有的打印规则记录】
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable GetPostRuleInfo()
        {
            // Only the three header values are sent, so no filter on the rules is applied from
            // this side.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string,object>)Variable.UserInfo)["usid"].ToTrimString()//用户名     
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" //用户名                          
                            }
                    );

                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPostRuleInfo(str));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region 更换打印机

        /// <summary>
        /// Sends the rule code ruco after the header. Completing without an exception is the only
        /// sign of success, because the service call returns nothing.
        /// </summary>
        public void UpdPostPrintRule(string ruco)
        {
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string,object>)Variable.UserInfo)["usid"].ToTrimString()  ,//用户名
                            ruco                  
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid", //用户名
                             "ruco"
                            }
                    );

              objClient.UpdPostPrintRule(str);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
