/*
 * Signs users in and queries user data through the Sys/User/ service. Login and NetLogin accept
 * the result only when exactly one row comes back. They then rebuild Variable.UserInfo with usid,
 * usna, IsValid and Orgid, the entries that other client classes and the later methods here read.
 * NetLogin also records stage timings and shifts the server's timestamps onto the local clock. The
 * other methods either pass explicit ids or read usid and Orgid from that dictionary.
 * GetSystemEdition sends an empty usid and does not read UserInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 【用户管理业务类】
    /// </summary>
   
       public class UserBLL
       {
           
            /// <summary>
            /// 服务端接口
            /// </summary>
            private WCF.Contract.Sys.IUser objClient;

            /// <summary>
            /// Seconds by which the local clock is ahead of the server clock, as measured by the
            /// last NetLogin. It is zero until then and negative when the server clock is ahead.
            /// </summary>
            public double Poor = 0;//时间差（秒）

            /// <summary>
            /// Timing marks for NetLogin, keyed by stage name. NetLogin clears them first, so each
            /// call holds only its own marks.
            /// </summary>
            public Dictionary<string,DateTime> objTime = new Dictionary<string, DateTime>();
            /// <summary>
            /// 【初始化】
            /// </summary>      
            public UserBLL()
            {
                // Proxy for the Sys/User/ endpoint, created once here and used by every method,
                // including the server-time call in NetLogin.
                objClient = WcfApiContext.CreateService<WCF.Contract.Sys.IUser>(WcfApiContext.URL + "Sys/User/");
            }


            /// <summary>
            /// 【用户登录并记录请求耗时】
            /// </summary>
            /// <param name="userid">账户</param>
            /// <param name="pwd">密码</param>
            /// <param name="vern">版本号</param>
            public string NetLogin(string userid, string pwd,string vern)
            {
                // The account and password travel under the keys usid and pwd. Nothing is read
                // from UserInfo, because this call is what fills it.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            userid,//用户名                        
                            pwd //密码
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名  
                            "pwd"  //密码                       
                            }
                        );
                    // The server time is fetched before the local time is read, so the offset
                    // computed below also contains part of this call's round-trip delay.
                    DateTime Stime = objClient.GetServerDateTime(); //获取服务器系统时间
                    DateTime now = DateTime.Now;            //获取本机系统时间
                    // Clearing first also keeps the Add calls below from throwing
                    // ArgumentException on duplicate keys when NetLogin runs more than once on the
                    // same instance.
                    objTime.Clear();
                    objTime.Add("请求时间", DateTime.Now);
                    // objTime is passed by ref, so the service can hand back a dictionary that
                    // holds its own marks. The two server-side marks read below must be present in
                    // it; otherwise the indexer throws KeyNotFoundException, which reaches the
                    // caller as the login error.
                    string result = objClient.GetNetUser(jsonData,ref objTime);
                    objTime.Add("响应结束", DateTime.Now);
                    objTime.Add("反系列开始", DateTime.Now);
                    DataTable dtList = DataCompress.DeserializeCompressString(result);
                    objTime.Add("反系列结束", DateTime.Now);
                    // Worked example: a server clock at 10:00:00 and a local clock at 10:00:05
                    // give Poor = 5. A server receive mark of 10:00:01 then becomes 10:00:06
                    // below, which can be compared with the local request and response marks.
                    Poor = (now - Stime).TotalSeconds;
                    
                    // Both server marks are shifted by the same offset, so every entry in objTime
                    // ends up on the local clock.
                    objTime["服务端接收时间"] = objTime["服务端接收时间"].AddSeconds(Poor);


                    objTime["服务端返回时间"] = objTime["服务端返回时间"].AddSeconds(Poor);
                    // Exactly one row is a match. Zero rows or more than one row both return "E"
                    // without touching UserInfo.
                    if (dtList.Rows.Count == 1)
                    {
                        // UserInfo is cleared and refilled before the version check, so a version
                        // mismatch throws with the new user's entries already stored.
                        DataRow dr = dtList.Rows[0];
                        ((Dictionary<string, object>)Variable.UserInfo).Clear();
                        ((Dictionary<string, object>)Variable.UserInfo).Add("usid", userid);//用户编码
                        ((Dictionary<string, object>)Variable.UserInfo).Add("usna", dr["UserName"]);//用户名
                        ((Dictionary<string, object>)Variable.UserInfo).Add("IsValid", true); //是否有效
                        ((Dictionary<string, object>)Variable.UserInfo).Add("Orgid", dr["Orgid"]); //机构id
                        // The check runs only when the reply has a vern column. A mismatch after
                        // trimming throws with the server's version in the message. vern must not
                        // be null here, or Trim throws.
                        if ((dtList.Columns.Contains("vern") && dr["vern"].ToTrimString() != vern.Trim()))
                        {
                            throw new Exception("服务器版本：" + dr["vern"].ToTrimString() + ",请检查更新。");
                        }
                        return "P";
                    }
                    return "E";
                 }
                 catch (Exception ex)
                 {
                    // The inner exception's message is preferred when there is one, so a fault
                    // wrapped by the service layer reports its underlying cause. The
                    // version-mismatch exception has no inner exception and keeps its own text.
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }

            /// <summary>
            /// 【用户登录】
            /// </summary>
            /// <param name="userid">登录账户</param>
            /// <param name="pwd">登录密码</param>
            /// <param name="vern">版本号</param>
            public string Login(string userid,string pwd,string vern)
            {
                // Same request, exactly-one-row rule, UserInfo refill and version check as
                // NetLogin, but without the server-time offset or the stage timing.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            userid,//用户名                        
                            pwd //密码
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名  
                            "pwd"  //密码                       
                            }
                        );
                    string result = objClient.GetUser(jsonData);                  
                    DataTable dtList = DataCompress.DeserializeCompressString(result);                   
                    // As in NetLogin, zero or several rows give "E", and UserInfo keeps whatever
                    // it held before.
                    if (dtList.Rows.Count == 1)
                    {
                        DataRow dr = dtList.Rows[0];
                        ((Dictionary<string, object>)Variable.UserInfo).Clear();                       
                        ((Dictionary<string, object>)Variable.UserInfo).Add("usid", userid);//用户编码
                        ((Dictionary<string, object>)Variable.UserInfo).Add("usna", dr["UserName"]);//用户名
                        ((Dictionary<string, object>)Variable.UserInfo).Add("IsValid", true); //是否有效
                        ((Dictionary<string, object>)Variable.UserInfo).Add("Orgid", dr["Orgid"]); //机构id
                        if (dtList.Columns.Contains("vern")&&dr["vern"].ToTrimString() != vern.Trim())
                        {
                            throw new Exception("服务器版本：" + dr["vern"].ToTrimString()+",请检查更新。");
                        }
                        return "P";
                    }
                    return "E";
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }


            /// <summary>
            /// 【获取用户】
            /// </summary>
            /// <param name="userId">用户编码</param>       
            /// <returns>DataTable</returns>
            public DataTable GetUserByPaging(string userId, string userName, string deptId, int pageSize, int showPage)
            {
                // usid here is the userId argument, not the signed-in user, so this search does
                // not read UserInfo. pageSize and showPage go as their integer text. No paging
                // happens on this side; the server's table is returned as is.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            userId,//用户id   
                            userName,//用户名   
                            deptId,
                            pageSize.ToString(),
                            showPage.ToString()                        
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户id 
                            "userName",
                            "deptId",
                            "pageSize",
                            "showPage"
                            }
                        );
                    DataTable dt = DataCompress.DeserializeCompressString(objClient.GetUserByPaging(jsonData));
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            /// <summary>
            /// 获取当前系统版本
            /// </summary>
            public string GetSystemEdition()
            {
                // usid is sent as an empty string and UserInfo is not read, so this call works
                // before anyone has signed in.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ""                        
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid"//用户名                       
                            }
                        );
                    // The service's version string is returned unchanged.
                    return objClient.GetSystemEdition(jsonData);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            /// <summary>
            /// Looks up user data by opna on behalf of the signed-in usid. The reply is
            /// decompressed into a DataTable with no row checks.
            /// </summary>
            public DataTable GetUserInfobyId(string opna)
            {
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),
                            opna                        
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名 
                            "opna"
                            }
                        );
                    DataTable dt = DataCompress.DeserializeCompressString(objClient.GetUserInfobyId(jsonData));
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            /// <summary>
            /// 【获取当前登录名所属逻辑仓库的用户】
            /// </summary>
            public DataTable GetUserInfoByOrid()
            {
                // The Orgid stored by Login or NetLogin is sent under the key orid. Without a
                // prior login, either dictionary lookup throws KeyNotFoundException, which is
                // rethrown with only its message.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),
                            ((Dictionary<string, object>)Variable.UserInfo)["Orgid"].ToReplaceString(),
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名 
                            "orid"
                            }
                        );
                    DataTable dt = DataCompress.DeserializeCompressString(objClient.GetUserInfoByOrid(jsonData));
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }

            /// <summary>
            /// Checks the account fusid with the password pass, sent alongside the signed-in usid.
            /// The result is true only when the reply has exactly one row, so zero or several rows
            /// give false. Errors are rethrown rather than turned into false.
            /// </summary>
            public bool GetUserAuthorization(string fusid, string pass)
            {
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),
                            fusid,
                            pass
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名 
                            "fusid",
                            "pass"
                            }
                        );
                    string result = objClient.GetUserAuthorization(jsonData);
                    DataTable dtList = DataCompress.DeserializeCompressString(result);
                    if (dtList.Rows.Count == 1)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }

            /// <summary>
            /// Same exactly-one-row rule and error handling as GetUserAuthorization, but the
            /// credential pair is syit and pass.
            /// </summary>
            public bool GetUniversalAuthentication(string syit, string pass)
            {
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),
                            syit,
                            pass
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名 
                            "syit",
                            "pass"
                            }
                        );
                    string result = objClient.GetUniversalAuthentication(jsonData);
                    DataTable dtList = DataCompress.DeserializeCompressString(result);
                    if (dtList.Rows.Count == 1)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }

            /// <summary>
            /// 【获取当前登录名所属逻辑仓库的用户和拥有某个功能的权限】
            /// </summary>
            public DataTable GetUserInfoByFun(string wind)
            {
                // Sends usid, Orgid under the key orid, and the function key wind. Both UserInfo
                // entries must exist, and a successful Login or NetLogin adds both.
                try
                {
                    //将数组拼装成服务端识别的转换字符串
                    string jsonData = MothedParameter.Build(
                        new string[] {
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),
                            ((Dictionary<string, object>)Variable.UserInfo)["Orgid"].ToReplaceString(),
                            wind
                            },
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid",//用户名 
                            "orid",
                            "wind"
                            }
                        );
                    DataTable dt = DataCompress.DeserializeCompressString(objClient.GetUserInfoByFun(jsonData));
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
       }  
     
}
