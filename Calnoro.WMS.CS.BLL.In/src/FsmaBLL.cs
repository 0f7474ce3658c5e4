/*
 * Calls a remote service for outbound shipping plans and their details, and updates plan status
 * and print counts. The constructor creates the service proxy once. Each method packs a fixed "CS"
 * client category, the local MAC address and the trimmed current user id, plus its own arguments,
 * into one parameter string with MothedParameter.Build and sends it. Query methods turn the
 * returned compressed string back into a DataTable. Any exception is rethrown as a plain Exception
 * carrying only the original message.
 */
using System;

using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.In
{
    public class FsmaBLL
    {
        /// <summary>
        /// Proxy shared by every method of this instance; it is set only in the constructor.
        /// </summary>
        internal IFsma objClient;

        public FsmaBLL()
        {
            // The endpoint is the configured base URL with "In/Fsma/" appended, so changing
            // WcfApiContext.URL redirects all calls made by instances created afterwards.
            objClient = WcfApiContext.CreateService<IFsma>(WcfApiContext.URL + "In/Fsma/");
        }

        /// <summary>
        /// 获取出货计划
        /// </summary>
        /// <returns>出货计划表</returns>
        public System.Data.DataTable GetOutStockPlanData(string planCode, string orderCode, string sType, string inty, string expressCode,
                                                    string expressNo, string receiver, string orid, int pageSize, int showPage)
        {
            string parameter;
            System.Data.DataTable dataTable;
            try
            {
                // Values and names are paired by position, so any new filter needs its value and
                // its name inserted at the same index in both arrays. Paging integers are sent as
                // strings, for example pageSize 20 and showPage 3 become "20" and "3".
                parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),
                                                       planCode,orderCode,sType,inty,expressCode,expressNo,receiver,orid,pageSize.ToString(),showPage.ToString() },
                                                  new string[] { "clientCategory", "terminalMark", "usid", "planCode", "orderCode", "sType", "inty", "expressCode",
                                                       "expressNo", "receiver", "orid", "pageSize", "showPage" });
                // The service answers with a compressed, serialized table that is decompressed and
                // deserialized here.
                dataTable = DataCompress.DeserializeCompressString(objClient.GetOutStockPlanData(parameter));
                return dataTable;
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are not
                // passed on to callers.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取出货计划明细
        /// </summary>
        /// <returns>出货计划明细</returns>
        public System.Data.DataTable GetOutPlanDetailData(string planCode, string soidFrom, string soidTo, int pageSize, int showPage)
        {
            string parameter;
            System.Data.DataTable dataTable;
            try
            {
                // Same identity prefix as the plan query, followed by the plan code, the soidFrom
                // to soidTo range and the paging values.
                parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),
                                                       planCode,soidFrom,soidTo,pageSize.ToString(),showPage.ToString() },
                                                  new string[] { "clientCategory", "terminalMark", "usid", "planCode",
                                                       "soidFrom", "soidTo", "pageSize", "showPage" });
                dataTable = DataCompress.DeserializeCompressString(objClient.GetOutPlanDetailData(parameter));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 更新计划状态
        /// </summary>
        /// <param name="stat">状态</param>
        /// <param name="planNo">计划单号</param>
        /// <param name="type">2：已打印（切换至预拣货状态）3：已打印（切换至发货状态）</param>
        public void UpdPlanStat(string stat, string planNo, string type)
        {
            try
            {
                // The type argument is sent under the key "ptpe"; per the doc comment, "2" and "3"
                // select the two printed states.
                string parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),
                                                stat, planNo ,type}
                                              , new string[] { "clientCategory", "terminalMark", "usid", "stat", "planNo","ptpe"});
                objClient.UpdPlanStat(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 修改计划打印次数
        /// </summary>
        /// <param name="orderNos">订单号1,订单号3</param>
        public void UpdPrintTimes(string orderNos)
        {
            try
            {
                // orderNos is forwarded unchanged as one string, comma-joined by the caller, and
                // is not split or checked here.
                string parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),
                                                orderNos }
                                              , new string[] { "clientCategory", "terminalMark", "usid", "orderNos" });
                objClient.UpdPrintTimes(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 修改报关单打印次数
        /// </summary>
        /// <param name="orderNos">订单号1,订单号3</param>
        public void UpdInvoicePrintTimes(string orderNos)
        {
            try
            {
                string parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),
                                                orderNos }
                                              , new string[] { "clientCategory", "terminalMark", "usid", "orderNos" });
                // Sends the same payload shape as UpdPrintTimes and differs only in the service
                // operation it calls.
                objClient.UpdInvoicePrintTimes(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
