/*
 * Fetches menu data for a user from the Sys/Module/ service. Both methods send the client type,
 * the local MAC address, the given user id and a fixed moty code, and decompress the reply into a
 * DataTable. GetMoleByUserAndModu also sends a module key. The user id is a parameter rather than
 * being read from Variable.UserInfo, so these calls do not depend on what a login stored there.
 */
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System;


namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 【菜单批次表业务类】
    /// </summary>
   
      public class ModuleBLL
      {
            /// <summary>
            /// Proxy built once in the constructor from WcfApiContext.URL plus "Sys/Module/", and
            /// used by both methods.
            /// </summary>
            private WCF.Contract.Sys.IModule objClient;

            /// <summary>
            /// 【初始化】
            /// </summary>      
            public ModuleBLL()
            {
                objClient = WcfApiContext.CreateService<WCF.Contract.Sys.IModule>(WcfApiContext.URL + "Sys/Module/");
            }
          
            /// <summary>
            ///【根据用户获取菜单】
            /// </summary>
            public System.Data.DataTable GetModuByUser(string userId)
            {
                // moty is fixed to "CF" in this request, while GetMoleByUserAndModu sends "CM".
                // The caller's userId fills usid directly.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            userId,//用户名          
                            "CF"
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名       
                            "moty"
                            }
                        );
                    System.Data.DataTable dtTemp = DataCompress.DeserializeCompressString(objClient.GetModuByUser(jsonData));
                    return dtTemp;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }

            /// <summary>
            ///【根据用户获取菜单】
            /// </summary>
            public System.Data.DataTable GetMoleByUserAndModu(string userId,string modu)
            {
                // modu is added as a fifth value after the fixed moty "CM". The name list keeps
                // the same order, so modu pairs with the key "modu".
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            userId,//用户名          
                            "CM",
                            modu
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名       
                            "moty",
                            "modu"
                            }
                        );
                    System.Data.DataTable dtTemp = DataCompress.DeserializeCompressString(objClient.GetMoleByUserAndModu(jsonData));
                    return dtTemp;
                }
                catch (Exception ex)
                {
                    // Only the message survives the rethrow. The original type and inner exception
                    // are not passed on.
                    throw new Exception(ex.Message);
                }
            }
      } 
  
}
