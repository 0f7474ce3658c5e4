/*
 * Looks up print records through the Sys/Prct/ service and turns the first returned row into a
 * display message. The request carries the client header, the signed-in usid, the business type
 * and the document number. The row's chna and chdt fill a sentence prefixed with the caller's
 * prna. An empty string means the service returned no rows.
 */
using System;
using System.Collections.Generic;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;



namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 【打印参数表业务类】
    /// </summary>
   
   public class PrctBLL
    {

        internal IPrct objClient;

        /// <summary>
        /// 【初始化】
        /// </summary>      
        public PrctBLL()
        {
            objClient = WcfApiContext.CreateService<IPrct>(WcfApiContext.URL + "Sys/Prct/");
        }

        #region 检查打印情况

        /// <summary>
        /// 【检查打印情况】
        /// </summary>
        /// <param name="prty">业务类型</param>
        /// <param name="oubis">业务单据号</param>
        /// <returns>string</returns>
        public string GetLastPrintTimeUser(string prna,string prty, string oubis)
        {
            // prna is not sent to the server; it is used only as the message prefix. oubis travels
            // under the key "oubi", so the names array, not the parameter name, decides which key
            // the server reads.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string,object>)Variable.UserInfo)["usid"].ToTrimString(),//用户名     
                            prty,
                            oubis
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名   
                            "prty",
                            "oubi"
                            }
                    );

                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetLastPrintTimeUser(str));
                // Only the first row is used, and any further rows are ignored. chdt is written as
                // yyyy-MM-dd HH:mm:ss, with a 24-hour clock, in the resulting message.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return
                        prna+"由【" +
                        dt.Rows[0]["chna"].ToTrimString() + "】在" +
                        dt.Rows[0]["chdt"].ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "进行了打印";
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion        
    }
}
