/*
 * Client-side wrapper that forwards warehouse planning, picking, review and printing requests to
 * the remote ILtde service and turns the replies into .NET values. Every method follows the same
 * path: it builds a parameter string with MothedParameter.Build by pairing a value array with a
 * name array by position, calls the remote operation of the same name, and returns the result.
 * Every value array starts with three entries: the client category "CS", the local MAC address,
 * and the trimmed "usid" of the current user. Table results arrive as a compressed string and are
 * rebuilt with DataCompress.DeserializeCompressString. Variable.UserInfo must hold "usid", and
 * "usna" for the review methods, before any call is made.
 */
using System;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.In
{
    public class LtdeBLL
    {
        /// <summary>
        /// Remote proxy created once in the constructor and shared by every method of the instance;
        /// internal, so other types in the same assembly can call it directly.
        /// </summary>
        internal ILtde objClient;

        public LtdeBLL()
        {
            // The address is read from WcfApiContext.URL at construction time with "In/Ltde/"
            // appended, so the base URL must be set before an instance is created; changing it
            // later does not affect existing instances.
            objClient = WcfApiContext.CreateService<ILtde>(WcfApiContext.URL + "In/Ltde/");
        }


        /// <summary>
        /// 根据用户获取相应的配货单据
        /// </summary>
        /// <returns>返回单据配货数据的数据集</returns>
        public System.Data.DataTable GetStockPlanDt(string planCode, string orderCode, string sType, string inty, string expressCode, string expressNo, string receiver, string source, string bity, string orid, int pageSize, int showPage,string fusid,string dpid,string ismatch,string owco,string isowcomatch,string soco,string whid)
        {
            try
            {
                // The 22 values and 22 names are paired by position, so a new filter must be added
                // at the same index in both arrays or every later key gets the wrong value.
                // pageSize and showPage travel as text: pageSize 20 and showPage 3 are sent as
                // "20" and "3".
                string jsonData = MothedParameter.Build(
                    new string[] { "CS",Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planCode, orderCode, sType,inty,expressCode,expressNo,receiver,source,bity,orid, Convert.ToString(pageSize),Convert.ToString(showPage),fusid,dpid,ismatch,owco,isowcomatch,soco,whid }, new string[] { "clientCategory", "terminalMark", "usid","planCode","orderCode","sType","inty","expressCode","expressNo","receiver","source","bity","orid","pageSize","showPage","fusid","dpid","ismatch","owco","isowcomatch","soco","whid"});
                // The service returns the table as a compressed string; this call rebuilds it into
                // a DataTable before handing it to the caller.
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetStockPlanDt(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                // Only the message is kept. The new System.Exception has no inner exception and a
                // new stack trace, so callers cannot catch a more specific exception type coming
                // from the proxy.
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable GetPlanDetailDt(string planCode, string soidFrom, string soidTo, int pageSize, int showPage)
        {
            try
            {
                // Eight values for eight names. The detail query is limited by the soidFrom and
                // soidTo range of the given plan and paged like the plan list.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planCode, soidFrom, soidTo, pageSize.ToString(), showPage.ToString() }, new string[] { "clientCategory", "terminalMark", "usid", "planCode", "soidFrom", "soidTo", "pageSize", "showPage" });

                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPlanDetailDt(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same query shape as GetStockPlanDt but with 13 entries. It has no source or bity filter
        /// and nothing after showPage, and it is sent to a different remote operation.
        /// </summary>
        public System.Data.DataTable GetOutStockPlanData(string planCode, string orderCode, string sType, string inty, string expressCode, string expressNo, string receiver, string orid, int pageSize, int showPage)
        {
            try
            {
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planCode, orderCode, sType, inty, expressCode, expressNo, receiver, orid, pageSize.ToString(), showPage.ToString() }, new string[] { "clientCategory", "terminalMark", "usid", "planCode", "orderCode", "sType", "inty", "expressCode", "expressNo", "receiver", "orid", "pageSize", "showPage" });

                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetOutStockPlanData(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        
        public System.Data.DataTable GetOutPlanDetailData(string planCode, string soidFrom, string soidTo, int pageSize, int showPage)
        {
            try
            {
                // Same payload as GetPlanDetailDt, key for key. Only the remote operation differs.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planCode, soidFrom, soidTo, pageSize.ToString(), showPage.ToString() }, new string[] { "clientCategory", "terminalMark", "usid", "planCode", "soidFrom", "soidTo", "pageSize", "showPage" });

                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetOutPlanDetailData(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        
        /// <summary>
        /// 判断指令是否被其它人占用
        /// </summary>
        /// <param name="planNo">配货单号</param>
        /// <param name="task">当前指令</param>
        /// <returns>是则返回True</returns>
        public bool IsTaskUsed(string planNo, string task)
        {
            try
            {
                // The service decides whether the task is held by someone else. Its boolean is
                // returned as received.
                string jsonData = MothedParameter.Build(
                new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planNo, task }, new string[] { "clientCategory", "terminalMark", "usid", "planNo", "task" });
                bool result = objClient.IsTaskUsed(jsonData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 判断该用户是否有权更改配货单据指令
        /// </summary>
        /// <param name="planNo">配货单号</param>
        /// <param name="task">指令</param>
        public int UpdPlanTask(string planNo, string task)
        {
            try
            {
                // The meaning of the returned integer is defined by the service; it is passed
                // through without any check here.
                string jsonData = MothedParameter.Build(
                new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planNo, task }, new string[] { "clientCategory", "terminalMark", "usid", "planNo", "task" });
                int result = objClient.UpdPlanTask(jsonData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 判断是否订单都是取消打印
        /// </summary>
        /// <param name="planNo">计划单号</param>
        /// <returns>是则返回True</returns>
        public bool IsNotPrintOrder(string planNo)
        {
            try
            {
                // Sends only the plan number and the three common entries. The boolean comes
                // straight from the service.
                string jsonData = MothedParameter.Build(
                new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planNo }, new string[] { "clientCategory", "terminalMark", "usid", "planNo" });
                bool result = objClient.IsNotPrintOrder(jsonData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取当前计划状态
        /// </summary>
        /// <param name="planNo">计划号</param>
        /// <returns>返回计划当前状态</returns>
        public String GetPlanStat(string planNo)
        {
            try
            {
                string jsonData = MothedParameter.Build(
                new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), planNo }, new string[] { "clientCategory", "terminalMark", "usid", "planNo" });
                // The status string is returned exactly as the service sends it, with no trimming
                // or mapping.
                string result = objClient.GetPlanStat(jsonData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 更改计划状态
        /// </summary>
        /// <param name="stat">计划状态</param>
        /// <param name="planNo">计划号</param>
        public void UpdPlanStat(string stat, string planNo, string type)
        {
            try
            {
                // The type argument is sent under the key "ptpe", not "type". stat comes before
                // planNo in both arrays, matching the parameter order.
                string jsonData = MothedParameter.Build(
                new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), stat, planNo, type }, new string[] { "clientCategory", "terminalMark", "usid", "stat", "planNo", "ptpe" });
                objClient.UpdPlanStat(jsonData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        #region 打印配货单&更新打印次数
        /// <summary>
        /// 获取打印配货单数据
        /// </summary>
        /// <param name="orderNos">订单号拼接</param>
        /// <returns>返回订单运单打印数据</returns>
        public System.Data.DataTable GetPrintData(string procName, string planNo, string orderNos, string userName)
        {
            try
            {
                // Seven values are paired with seven names by position. The usna value is read
                // from Variable.UserInfo, not from the userName argument. The orderNos argument is
                // sent last, under the orderNos key.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), (Variable.UserInfo["usna"]).ToTrimString(), procName, planNo, orderNos }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "procName", "planNo", "orderNos" });
                // The print table is rebuilt from the compressed reply. Each call also passes the
                // stored procedure name chosen by the caller through to the service.
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPrintData(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 更新订单运单打印次数
        /// </summary>
        /// <param name="orderNos">单号拼接</param>
        public void UpdPrintTimes(string orderNos)
        {
            try
            {
                // No result is returned. Success is signalled only by the absence of an exception,
                // so a caller that needs to confirm the update must rely on that.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), orderNos }, new string[] { "clientCategory", "terminalMark", "usid", "orderNos" });
                objClient.UpdPrintTimes(jsonData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 更新发票打印次数
        /// </summary>
        /// <param name="orderNos">单号拼接</param>
        public void UpdInvoicePrintTimes(string orderNos)
        {
            try
            {
                // Same payload as UpdPrintTimes, but it is sent to the invoice print-count
                // operation instead.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), orderNos }, new string[] { "clientCategory", "terminalMark", "usid", "orderNos" });
                objClient.UpdInvoicePrintTimes(jsonData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region 计划复核
        /// <summary>
        /// 获取等未复核完的计划单
        /// </summary>
        /// <param name="biid">计划单ID</param>
        /// <returns>返回计划单数据</returns>
        public System.Data.DataTable GetPlanWaitReCheckedData(string biid)
        {
            try
            {
                // This call and the other review queries add the user name "usna" after "usid", so
                // Variable.UserInfo must contain both keys.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), (Variable.UserInfo["usna"]).ToTrimString(), biid }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPlanWaitReCheckedData(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取计划单的复核数据
        /// </summary>
        /// <param name="biid">计划单ID</param>
        /// <returns>返回计划单数据</returns>
        public System.Data.DataTable GetPlanReCheckedData(string biid)
        {
            try
            {
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), (Variable.UserInfo["usna"]).ToTrimString(), biid }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid" });
                // Same five-entry payload as the waiting-review query, sent to the operation that
                // returns data already reviewed.
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPlanReCheckedData(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// 获取计划单的报错订单数据
        /// </summary>
        /// <param name="biid">计划单ID</param>
        /// <returns>返回计划单数据</returns>
        public System.Data.DataTable GetPlanAbnormalOrder(string biid)
        {
            try
            {
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), (Variable.UserInfo["usna"]).ToTrimString(), biid }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid" });
                // Same five-entry payload, used to fetch the orders of the plan that were reported
                // as abnormal.
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPlanAbnormalOrder(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 获取单据数据(按物流单号3小时的合并，用于订单复核获取单据数据)
        /// </summary>
        /// <param name="biid">单据ID</param>
        /// <param name="bity">单据类型</param>
        /// <returns>返回按物流单号3小时的合并的单据数据</returns>
        public System.Data.DataTable GetBillDataBatch(string biid,string bity)
        {
            try
            {
                // biid and bity are sent as given. Any merging of the bill data is done by the
                // service, not in this method.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), biid,bity }, new string[] { "clientCategory", "terminalMark", "usid", "biid","bity" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetBillDataBatch(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取换货单数据
        /// </summary>
        /// <param name="biid">单据ID</param>
        /// <param name="bity">单据类型</param>
        /// <returns>返回换货单数据</returns>
        public System.Data.DataTable GetCencelBillDataBatch(string biid,string bity)
        {
            try
            {
                // Same payload shape as GetBillDataBatch, sent to the exchange-bill operation.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), biid,bity }, new string[] { "clientCategory", "terminalMark", "usid", "biid","bity" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetCencelBillDataBatch(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 根据快递单号获取计划单号
        /// </summary>
        /// <param name="lpid">快递单号</param>
        /// <returns>返回计划单号</returns>
        public System.Data.DataTable GetPlanNoByExpressNo(string lpid)
        {
            try
            {
                // The express number goes under the key "lpid". The reply is a table, not a single
                // plan number, so the caller must read the plan number from its rows.
                string jsonData = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), lpid }, new string[] { "clientCategory", "terminalMark", "usid", "lpid" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPlanNoByExpressNo(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        #endregion
        #region 出库操作


        /// <summary>
        /// 确认操作完成
        /// </summary>
        /// <param name="biid">ID</param>
        /// <param name="type">类型</param>
        public void SureStat(string biid, string type,string source, string isbatchprint)
        {
            try
            {
                // The isbatchprint flag is sent as text, so the caller supplies the exact string
                // the service expects.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), biid, type, source, isbatchprint }, new string[] { "clientCategory", "terminalMark", "usid", "biid", "type", "source", "isbatchprint" });
                objClient.SureStat(jsonData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }

       

        /// <summary>
        /// 判断单据是否已打印
        /// </summary>
        /// <param name="coln">单据表名</param>
        /// <param name="biid">单据Id</param>
        /// <param name="oubi">是否已打印班次</param>
        public bool IsOrderPrint(string coln, string biid, string oubi)
        {
            // Forwards with an empty soty, so the "soty" key is always sent, holding an empty
            // string when the caller does not provide one.
            return IsOrderPrint(coln, biid, oubi, string.Empty);
        }


        /// <summary>
        /// 判断单据是否已打印
        /// </summary>
        /// <param name="coln">单据表名</param>
        /// <param name="biid">单据Id</param>
        /// <param name="oubi">是否已打印班次</param>
        public bool IsOrderPrint(string coln, string biid, string oubi, string soty)
        {
            try
            {
                // Seven values for seven names. coln names the bill table and is passed to the
                // service unchanged.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), coln, biid, oubi, soty }, new string[] { "clientCategory", "terminalMark", "usid", "coln", "biid", "oubi", "soty" });

                // The service returns a count, and any positive count means the bill is printed. A
                // count of 2 gives true, while 0 or a negative value gives false.
                int count = objClient.CountOrderPrint(jsonData);
                if (count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region 更新库存配货计划指令

        /// <summary>
        /// 更新库存配货计划指令
        /// </summary>
        /// <param name="biid">计划主档ID</param>
        /// <param name="waid">指令ID</param>
        public void UpdateStockPlanTaskWaid(string biid, string waid)
        {
            try
            {
                // Links the stock plan biid to the task waid. Nothing is returned, so failure
                // shows up only as an exception.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), biid, waid }, new string[] { "clientCategory", "terminalMark", "usid", "biid", "waid" });
                objClient.UpdateStockPlanTaskWaid(jsonData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Turns the exception-based GetBiidPrintFlat into a boolean result. errMessage is cleared
        /// first, so a successful call always leaves it empty.
        /// </summary>
        public bool GetBiidPrint(string biid,ref string errMessage) {
            errMessage = string.Empty;
            try {
                GetBiidPrintFlat(biid);
                return true;
            } catch (Exception ex ) {
                // Because GetBiidPrintFlat rewraps errors with the same message, this text is the
                // message raised by the proxy call.
                errMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Despite its name, nothing is returned to the caller; the outcome of the remote call
        /// reaches the caller only as an exception.
        /// </summary>
        public void GetBiidPrintFlat(string biid) {
            try {
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), biid }, new string[] { "clientCategory", "terminalMark", "usid", "biid" });
                objClient.GetBiidPrintFlat(jsonData);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }


        #region 批次物流计划
        /// <summary>
        /// 根据用户获取相应的配货单据
        /// </summary>
        /// <param name="expressCode">物流公司</param>
        /// <param name="dpid">拣货区</param>
        /// <param name="dpArea">仓库拣货区</param>
        /// <param name="orid">物流条件</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="showPage">当前页</param>
        /// <param name="whid">仓库Id</param>
        /// <returns>返回单据配货数据的数据集</returns>
        public System.Data.DataTable GetStockBatchPlanDt(string expressCode, string dpid, string dpArea, string orid, int pageSize, int showPage, string whid)
        {
            try
            {
                // Ten values for ten names. pageSize and showPage are placed between orid and whid
                // and sent as text.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(),expressCode, dpid, dpArea, orid, pageSize.ToString(), showPage.ToString(), whid }, new string[] { "clientCategory", "terminalMark", "usid", "expressCode", "dpid", "dpArea", "orid", "pageSize", "showPage", "whid" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetStockBatchPlanDt(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 根据批次打印单据 获取打印数据
        /// </summary>
        /// <param name="PlanNo">配货单号集合</param>
        /// <param name="printRM">是否打印配货单</param>
        /// <param name="printInv">是否打印发票</param>
        /// <returns>返回打印数据</returns>
        public System.Data.DataTable GetBatchPalnDatile(string PlanNo, string printRM, string printInv, string printSumm)
        {
            try
            {
                // The plan list goes under the capitalised key "PlanNo". printRM, printInv and
                // printSumm are passed as strings and are not interpreted here.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), PlanNo, printRM, printInv, printSumm }, new string[] { "clientCategory", "terminalMark", "usid", "PlanNo", "printRM", "printInv", "printSumm" });

                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetBatchPalnDatile(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region 根据计划批量获取单号
        /// <summary>
        /// 根据计划批量获取单号的数量
        /// </summary>
        /// <param name="PlanNo">计划单</param>
        public System.Data.DataTable GetNotExpressNoOrders(string PlanNo)
        {
            try
            {
                // Uses the capitalised key "PlanNo", like GetBatchPalnDatile. The rows come back
                // as a table for the caller to inspect.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), PlanNo }, new string[] { "clientCategory", "terminalMark", "usid", "PlanNo" });

                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetNotExpressNoOrders(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region 获取单据明细 
        /// <summary>
        /// 获取单据明细（单据Umid合并）
        /// </summary>
        /// <param name="biid">单据ID</param>
        /// <returns>返回单据明细</returns>
        public System.Data.DataTable GetPlanDetailByNo(string biid)
        {
            try
            {
                // The literal "oubi" is always sent under the key "btype", so callers cannot ask
                // this method for any other bill type.
                string jsonData = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), biid, "oubi" }, new string[] { "clientCategory", "terminalMark", "usid", "biid", "btype" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPlanDetailByNo(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        #endregion
        #region 获取复核物流数据

        public System.Data.DataTable GetPrintReCheckedLpco(string biid)
        {
            try
            {
                // Same five-entry payload as the other review queries, including "usna", sent to
                // the operation that returns the logistics data used when printing after review.
                string jsonData = MothedParameter.Build(
               new string[] { "CS", Variable.LocalMacAddress, (Variable.UserInfo["usid"]).ToTrimString(), (Variable.UserInfo["usna"]).ToTrimString(), biid }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid" });
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPrintReCheckedLpco(jsonData));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
