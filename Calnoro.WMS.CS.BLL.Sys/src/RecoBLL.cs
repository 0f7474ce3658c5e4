/*
 * Records a business operation for the signed-in user through the Sys/Reco/ service. It sends the
 * menu id and the local IP address alongside the usual client header.
 */
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System.Collections.Generic;
using Calnoro.WMS.CS.WCF.Contract.Sys;


namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 【业务操作记录表业务类】
    /// </summary>
  
  public class RecoBLL
    {
         private IReco objClient;

        /// <summary>
        /// 【初始化】
        /// </summary>      
        public RecoBLL()
        {
            objClient = WcfApiContext.CreateService<IReco>(WcfApiContext.URL + "Sys/Reco/");
        }

        /// <summary>
        /// Every exception is swallowed, including a missing usid in UserInfo and a failed service
        /// call. A record that cannot be written never interrupts the caller and leaves no trace
        /// here.
        /// </summary>
        public void AddRecord(string moid)
        {
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string,object>)Variable.UserInfo)["usid"].ToReplaceString(),//用户名     
                            moid,
                            Variable.LocalIPAddress
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名    
                            "moid",
                            "ipid"
                            }
                    );

                objClient.AddRecord(str);
            }
            catch
            {
            }
        }
    }
  
}
