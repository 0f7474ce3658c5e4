/*
 * Client-side wrapper over the IPcde service for packer records and package lookups by order. Each
 * method builds a key/value parameter string from the client tag, terminal mark, session user and
 * its own arguments, calls the service, and returns the DataTable made from the reply. Errors are
 * rethrown as plain Exceptions carrying only the message.
 */
using System;
using Calnoro.WMS.CS.WCF.Contract.Out;
using System.Data;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Out {
    public class PcdeBLL {
        /// <summary>
        /// Proxy created per instance against WcfApiContext.URL plus "Out/Pcde/".
        /// </summary>
        private IPcde objClient;

        public PcdeBLL() {
            objClient = WcfApiContext.CreateService<IPcde>(WcfApiContext.URL + "Out/Pcde/");
        }
        /// <summary>
        /// 包装工增加扩展属性
        /// </summary>
        public DataTable AddPackingOptDetail(string loco) {
            string parameter;
            try {
                // Two entries come from the session dictionary, usid and usna. Both keys must
                // exist there, or the lookup throws before any service call is made.
                string[] valuecollection = { 
                    "CS",Variable.LocalMacAddress,((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),loco, //传入的参数
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")//系统时间
                };
                // "crdt" is last in both arrays, matching the timestamp appended last among the
                // values. The time comes from the client machine's local clock in 24-hour form,
                // not from the server.
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "usna", "loco", "crdt" };//定义KEY
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.AddPackingOptDetail(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 获取订单号
        /// </summary>
        /// <param name="biid">原始订单号</param>        
        /// <returns>返回信息</returns>
        public DataTable GetPackageInfoOrder(string biid) {
            string parameter;
            try {
                // biid is the only caller-supplied value, placed after the common three-entry
                // header.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetPackageInfoOrder(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 获取数据详情
        /// </summary>
        /// <param name="biid">原始订单编号</param>
        /// <param name="numb">行号</param>
        /// <returns>返回记录</returns>
        public DataTable GetPackageDataDetailInfo(string biid, string numb) {
            string parameter;
            try {
                // numb follows biid, so the key list ends with "biid" then "numb" in the same
                // order.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid, numb };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid", "numb" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetPackageDataDetailInfo(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
    }
}
