/*
 * Client-side wrapper over the IOltm packing service, keyed by pallet number or by order, location
 * and line. The read methods build a key/value parameter string and return the DataTable that
 * DataCompress.DeserializeCompressString makes from the service reply. PackAction, AddPackDetail
 * and RePack only send their parameters and return nothing. Every call carries the client tag
 * "CS", the terminal mark and the session user id, and PackAction also sends the user name. Any
 * exception is rethrown as a plain Exception holding just its message.
 */
using System;
using Calnoro.WMS.CS.WCF.Contract.Out;
using System.Data;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Out {
    public class OltmBLL {
        /// <summary>
        /// Proxy bound to WcfApiContext.URL plus "Out/Oltm/" when the instance is constructed;
        /// every method below goes through it.
        /// </summary>
        private IOltm objClient;

        public OltmBLL() {
            objClient = WcfApiContext.CreateService<IOltm>(WcfApiContext.URL + "Out/Oltm/");
        }
        /// <summary>
        /// 根据板号获取要装箱的订单号装箱信息。
        /// </summary>
        /// <param name="lpid">板号</param>
        public DataTable GetPackDetailData(string lpid) {
            string parameter;
            try {
                // Each value sits at the same index as its key name, so the two arrays must be
                // edited together. Here lpid is the fourth value and "lpid" the fourth key.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), lpid };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "lpid" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetPackDetailData(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 根据出库订单编号获取打包订单附加信息。
        /// </summary>
        /// <param name="biid">出库单编号</param>
        /// <param name="loco">库位</param>
        public DataTable GetPackData(string biid, string loco) {
            string parameter;
            try {
                // Same three leading entries as the other calls, then biid and loco in that order.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid, loco };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid", "loco" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetPackData(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 获取待装箱装箱明细信息
        /// </summary>
        /// <param name="biid">制单号</param>
        /// <param name="loco">库位</param>
        /// <param name="numb">行号</param>
        /// <returns>返回不含装箱信息的明细记录</returns>
        public DataTable GetWaitPackData(string biid, string loco, string numb) {
            string parameter;
            try {
                // The order, location and line number follow the common header. They are passed as
                // strings without any check, so empty values are sent unchanged.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid, loco, numb };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid", "loco", "numb" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetWaitPackData(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <param name="biid">制单号</param>
        /// <param name="loco">库位</param>
        /// <param name="numb">行号</param>
        /// <param name="key">关键码</param>
        /// <param name="shortAdress">机长</param>
        /// <param name="ised">界别布尔值</param>
        /// <param name="trfr">逻辑波次</param>
        /// <param name="pode">面单编码</param>
        /// <param name="destcode">配货地码</param>
        public void PackAction(string biid, string loco, string numb, string key, string shortAdress, string ised
            , string trfr, string pode, string destcode, string getType) {
            try {
                string parameter;
                // The value order differs from the method signature: trfr comes before ised here,
                // and keycollection also lists "trfr" before "ised", so each value still lines up
                // with its own key. Both usid and usna are read from the session dictionary.
                string[] valuecollection = { 
                    "CS",Variable.LocalMacAddress,((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                     biid, loco, numb, key, shortAdress, trfr, ised, pode,destcode,getType
                };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "usna", "biid", "loco", "numb", "key", "shortAdress", "trfr", "ised", "pode", "destcode", "getType" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                // Nothing from this call is handed back; success shows only as the method
                // returning without an exception.
                objClient.PackAction(parameter);
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 向对应的库位对应的明细插入新的装箱信息
        /// </summary>
        /// <param name="biid">制单号</param>
        /// <param name="loco">库位</param>
        /// <param name="soloco">扫描得到的库位</param>
        /// <param name="baco">箱码</param>
        /// <param name="bxfl">大小件标识</param>
        /// <param name="numb">行号</param>
        /// <param name="qty">数量</param>
        public void AddPackDetail(string biid, string loco, string soloco, string baco, string bxfl, string numb, string qty,string getType) {
            try {
                string parameter;
                // The scanned location soloco travels alongside loco. qty is passed as a string
                // and is not parsed or checked here.
                string[] valuecollection = { 
                    "CS",Variable.LocalMacAddress,((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                     biid, loco, soloco, baco, bxfl, numb,qty,getType
                };
                // Eleven keys for eleven values; getType is last in both arrays.
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid", "loco", "soloco", "baco", "bxfl", "numb", "qty", "getType" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                objClient.AddPackDetail(parameter);
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        public void RePack(string biid, string loco) {
            try {
                string parameter;
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid, loco };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid", "loco" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                // Takes only order and location, with no line number, unlike GetWaitPackData and
                // PackAction.
                objClient.RePack(parameter);
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
    }
}
