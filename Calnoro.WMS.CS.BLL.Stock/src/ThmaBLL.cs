/*
 * Wraps a remote stock service for one kind of bill: querying selectable data, saving a bill
 * header and its detail lines, and approving it. Each method packs its arguments into one JSON
 * string with MothedParameter.Build and sends it through the proxy created in the constructor.
 * Every call starts with the client category "CS", the local MAC address and the trimmed user id
 * from Variable.UserInfo. Methods that return data decompress the service's string reply into a
 * DataTable.
 */
using System;
using System.Data;

using Calnoro.WMS.CS.WCF.Contract.Stock;

using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract;

namespace Calnoro.WMS.CS.BLL.Stock
{
    public class ThmaBLL
    {
        /// <summary>
        /// Created once per instance and reused by every method.
        /// </summary>
        private IThma objClient;

        public ThmaBLL()
        {
            // The endpoint is the shared base URL with "Stock/Thma/" appended.
            objClient = WcfApiContext.CreateService<IThma>(WcfApiContext.URL + "Stock/Thma/");
        }

        #region 单据信息查询

        /// <summary>
        /// 获取收货预约单可选的下拉列表数据。
        /// </summary>
        public DataTable GetThmaOptData()
        {           
            string sJson;
            try
            {                
                // The two arrays are parallel: the i-th value is sent under the i-th key, so a new
                // parameter must be added at the same position in both.
                sJson = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]) },
                    new string[] { "clientCategory", "terminalMark", "usid" }
                );

                // The service replies with a compressed serialized string, which is turned back
                // into a DataTable here.
                return DataCompress.DeserializeCompressString(objClient.GetThmaOptData(sJson));

            }
            catch (Exception exp)
            {
                // Only the message is carried over, so callers lose the original exception type,
                // inner exception and stack trace.
                throw new Exception(exp.Message);
            }
        }

        /// <summary>
        /// 获取到货预报可选搜索条件下的信息
        /// </summary>
        public DataTable GetBiidInfo(string biid)
        {
            string sJson;
            try
            {
                // The bill id is sent as a fourth parameter after the three common ones.
                sJson = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), biid },
                    new string[] { "clientCategory", "terminalMark", "usid", "biid" }
                );

                return DataCompress.DeserializeCompressString(objClient.GetBiidInfo(sJson));
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        #endregion

        #region 单据变更

        /// <summary>
        /// 保存单据头信息
        /// </summary>
        public void AddThmaOptBill(string biid, string owco, string thty)
        {
            try
            {
                string sJson;
                // Besides the user id, the user name "usna" is sent with the header fields.
                sJson = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), ConvertExt.ToTrimString(Variable.UserInfo["usna"]), biid, owco, thty },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid", "owco", "thty" }
                );
                // The reply is not read, so failure reaches the caller only as an exception.
                objClient.AddThmaOptBill(sJson);
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        /// <summary>
        /// 保存单据明细信息
        /// </summary>
        public DataTable AddThmaOptDetail(string biid, string inco, string bxfl, string onlybaco)
        {
            string sJson;
            try
            {
                sJson = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), biid, inco, bxfl, onlybaco }, 
                    new string[] { "clientCategory", "terminalMark", "usid", "biid", "inco", "bxfl", "onlybaco" }
                );

                // Unlike the header save, this save returns a DataTable decoded from the service's
                // reply.
                return DataCompress.DeserializeCompressString(objClient.AddThmaOptDetail(sJson));
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }            
        }

        #endregion

        #region 单据审核

        /// <summary>
        /// 收货预约单审核以及逆审核功能
        /// </summary>
        public void ThmaOptApprove(string biid)
        {
            string sJson;
            try
            {
                // As with the header save, the user name is sent along with the bill id.
                sJson = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), ConvertExt.ToTrimString(Variable.UserInfo["usna"]), biid },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid" }
                );
                
                objClient.ThmaOptApprove(sJson);

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        #endregion
    }
}
