/*
 * Client-side wrapper for a remote service that reads and records box numbers against a pallet and
 * lists pallet carriers. Each method builds a parameter string from "CS", the local MAC address,
 * the signed-in user taken from Variable.UserInfo and its own values. It sends that string through
 * the proxy made in the constructor and turns compressed table replies into DataTables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class ConsBLL
    {
        /// <summary>
        /// Proxy for the "Sys/Cons/" endpoint, made once per instance and used by all three
        /// methods.
        /// </summary>
        internal ICons objClient;

        /// <summary>
        /// 功能描述：ConsBLL构造器
        /// </summary>
        public ConsBLL()
        {
            objClient = WcfApiContext.CreateService<ICons>(WcfApiContext.URL + "Sys/Cons/");
        }

        /// <summary>
        /// 功能描述：获取不同类型箱号相关信息
        /// 条件描述：托盘编码biid，箱号numb
        /// </summary>
        public DataTable GetPackCons(string biid, string numb)
        {
            try
            {
                // Sends only the user id, not the name, along with biid and numb; values and names
                // must stay in the same order.
                string parameter = MothedParameter.Build(
                new string[] {
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    biid, 
                    numb
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid", 
                    "biid", 
                    "numb"
                });

                // The compressed reply is turned into a DataTable; any failure, including a
                // missing "usid" key, reaches the caller as a new Exception carrying only the
                // message.
                return DataCompress.DeserializeCompressString(objClient.GetPackCons(parameter));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 添加箱号信息
        /// </summary>
        /// <param name="moid">任务号</param>
        /// <param name="biid">托盘编码</param>
        /// <param name="inco">承运商</param>
        /// <param name="numb">箱号</param>
        public void AddCons(string moid, string biid, string inco, string numb)
        {
            try
            {
                // Unlike the two read calls, this write also sends the user name "usna" ahead of
                // moid, biid, inco and numb.
                string parameter = MothedParameter.Build(
                new string[] {
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                    moid,
                    biid,
                    inco,
                    numb
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "moid",
                    "biid",
                    "inco",
                    "numb"
                });

                objClient.AddCons(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 取托盘承运商集合
        /// </summary>
        public DataTable GetNwcoList()
        {
            try
            {
                // Only the three client fields are sent; the trailing comma after the user id is
                // allowed by C# and adds no value to the array.
                string parameter = MothedParameter.Build(
                new string[] {
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid" 
                });

                return DataCompress.DeserializeCompressString(objClient.GetNwcoList(parameter));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
