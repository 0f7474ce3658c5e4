/*
 * Client-side wrapper over the ISpde service for pick tasks and second separation. Unlike OltmBLL,
 * PcdeBLL and PickBLL, every method here takes the user id, and where needed the user name, as
 * arguments instead of reading Variable.UserInfo, so callers decide whose identity is sent. Order
 * and task numbers all travel under the key "biid". The read methods return the DataTable built
 * from the reply, RefreshSecondSeparation returns nothing, and all of them rethrow failures as a
 * plain Exception with only the message.
 */
using System;
using System.Data;

using Calnoro.WMS.CS.WCF.Contract.Out;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Out {
    public class SpdeBLL {
        /// <summary>
        /// Proxy built per instance against WcfApiContext.URL plus "Out/Spde/".
        /// </summary>
        internal ISpde objClient;

        public SpdeBLL() {
            objClient = WcfApiContext.CreateService<ISpde>(WcfApiContext.URL + "Out/Spde/");
        }
        /// <summary>
        /// 根据出货单号，查询拣货任务
        /// </summary>
        /// <param name="outStockOrderNo">出货单号</param>
        /// <returns>拣货幕后任务信息</returns>
        public DataTable GetSeparationInfo(string outStockOrderNo,string usid) {
            string parameter;
            try {
                // The outgoing order number is sent under "biid", the same key
                // GetProcSeparationInfo uses for its order number. The two differ only in which
                // service method receives it.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, usid, outStockOrderNo };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetSeparationInfo(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 根据制单号，查询拣货任务
        /// </summary>
        /// <param name="biid">制单号</param>
        /// <returns>拣货幕后任务信息</returns>
        public DataTable GetProcSeparationInfo(string biid,string usid) {
            string parameter;
            try {
                string[] valuecollection = { "CS", Variable.LocalMacAddress, usid, biid };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetProcSeparationInfo(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        public DataTable GetSecondSeparationNo(string outStockOrderNo,string userid,string userName,string dety) {
            string parameter;
            try {
                // dety is sent as given, after usid, usna and the order number under "biid". The
                // user name is also required here, unlike the two lookups above.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, userid, userName,outStockOrderNo,dety};
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "usna","biid","dety" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetSecondSeparationNo(parameter));
            } catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 获取拣货信息
        /// </summary>
        public DataTable GetGoodsPickInfo(string usid,string taskOrderNo, string baco, string bxfl,string onlybaco) {
            string parameter;
            try {
                // Task number, box code, bxfl and onlybaco follow the header in that order,
                // matching the keys "biid", "baco", "bxfl" and "onlybaco".
                string[] valuecollection = { "CS", Variable.LocalMacAddress, usid,taskOrderNo,baco,bxfl,onlybaco};
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "biid","baco","bxfl","onlybaco" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.GetGoodsPickInfo(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }

        public void RefreshSecondSeparation(string taskOrderNo,string userId,string userName) {
            try {
                string parameter;
                // Same user id, user name and task number as GetSecondSeparationNo, without dety.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, userId,userName,taskOrderNo };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "usna","biid" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                // No reply is returned; success shows only as the method returning without an
                // exception.
                objClient.RefreshSecondSeparation(parameter);
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
    }
}
