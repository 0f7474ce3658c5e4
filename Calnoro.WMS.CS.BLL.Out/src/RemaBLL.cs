/*
 * Client-side layer for checking outbound orders (复核) that forwards every call to a WCF IRema
 * service. Each method packs a fixed header of client category "CS", the local MAC address and the
 * current user id (sometimes also the user name and workbench) plus its own arguments into a named
 * parameter string with MothedParameter.Build. It then calls the service operation of the same
 * name and, for table results, decompresses the returned string into a DataTable. GetReOrderNo is
 * the one composite path: it looks up existing check info and rejects orders already checked. It
 * may reset a plan through ObmaBLL, or else create a new bill number through CbmaBLL and register
 * it with AddReCheckBill. Failures are rethrown as a new exception carrying only the original
 * message: a plain Exception in some methods, a FaultException in others.
 */
using System;
using System.Data;
using System.ServiceModel;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.Out;

namespace Calnoro.WMS.CS.BLL.Out
{
    /// <summary>
    /// Holds no state besides the service proxy, so one instance can serve any number of orders in
    /// sequence.
    /// </summary>
    public class RemaBLL
    {
        #region 向数据闸口传递参数

        /// <summary>
        /// Created once in the constructor against the base URL plus "Out/Rema/". Every method
        /// below sends through this one proxy.
        /// </summary>
        private readonly IRema objClient;

        /// <summary>
        /// 创建出库订单复核服务
        /// </summary>
        public RemaBLL()
        {
            // 创建出库订单处理服务
            objClient = WcfApiContext.CreateService<IRema>(WcfApiContext.URL + "Out/Rema/");
        }

        #endregion

        #region 单据处理

        /// <summary>
        /// 获取复核单号
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="flag">单据状态</param>
        /// <param name="soty">业务类型</param>
        /// <returns></returns>
        public string GetReCheckNo(string orderNo, string flag, string soty)
        {
            string sendData;
            string recString;
            try
            {
                // Build pairs the value array with the name array by position, so both arrays must
                // stay the same length and in the same order; here six values map to six names.
                // Adding a field to one array without the other shifts every later key.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo, flag, soty},
                    new[] {"clientCategory", "terminalMark", "usid", "orderNo", "flag", "soty"});
                // The service answers with a plain string, which is returned as is without
                // parsing.
                recString = objClient.GetReCheckNo(sendData);
            }
            catch (Exception ex)
            {
                // Any failure, including a FaultException from the service, reaches the caller as
                // a plain Exception with the same message.
                throw new Exception(ex.Message);
            }
            return recString;
        }

        /// <summary>
        /// 分拣/复核单创建/查询
        /// </summary>
        /// <param name="oubi">客户单号</param>
        public string GetReOrderNo(string oubi)
        {
            try
            {
                // Passing false means an existing check plan is never reset on this path; only an
                // existing bill is reused or a new one created.
                return GetReOrderNo(oubi, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 创建订单复核，复核转交需要重置单据
        /// </summary>
        /// <param name="oubi">客户单号</param>
        public string GetReOrderNo(string oubi, bool isReCheck)
        {
            string reCheckNo = string.Empty;
            try
            {
                // A null result and an empty table are treated the same: both mean no check bill
                // exists yet for this customer order.
                var dt = GetReCheckInfo(oubi);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is used; its biid becomes the returned check number when
                    // the order is not rejected below.
                    reCheckNo = ConvertExt.ToTrimString(dt.Rows[0]["biid"]);
                    // A flag of "11" on the first row rejects the order. The message names the
                    // checker (chna) and time (chdt) so the user can verify who handled it.
                    if (ConvertExt.ToTrimString(dt.Rows[0]["flag"]) == "11")
                    {
                        var uid = ConvertExt.ToTrimString(dt.Rows[0]["chna"]);
                        var time = ConvertExt.ToTrimString(dt.Rows[0]["chdt"]);
                        // This exception is caught below and wrapped again, so the user sees the
                        // order prefix followed by this text.
                        throw new Exception("订单[" + oubi + "]在" + time + "由复核人[" + uid + "]复核，请核实！");
                    }

                    //适用于旧PDA中，转交功能复核单被删除，复核计划单依旧存在，重新复核时报创建出错
                    if (isReCheck && ConvertExt.ToDouble(dt.Rows[0]["fqty"], 0d) > 0)
                    {
                        // Runs only when isReCheck is true and fqty parses above zero. A missing
                        // or unparseable fqty defaults to 0 and skips the reset. For example, fqty
                        // "3" triggers OrderReCheck on the existing check number, while "0" or
                        // blank does not.
                        var planBll = new ObmaBLL();
                        planBll.OrderReCheck(reCheckNo);
                    }
                }
                else
                {
                    var cbm = new CbmaBLL();
                    // A fresh bill number is requested with the type code "oqc" and is then
                    // registered against the customer order. The returned state is not checked,
                    // and the new number is what the caller receives.
                    reCheckNo = cbm.CreateBill("oqc");
                    AddReCheckBill(reCheckNo, oubi);
                }
            }
            catch (Exception ex)
            {
                // Every failure in this method, whether from the lookup, the flag check, the reset
                // or bill creation, is prefixed with the customer order number.
                throw new Exception("订单【" + oubi + "】复核失败：" + ex.Message);
            }
            return reCheckNo;
        }

        /// <summary>
        /// 判断客户单号是否已复核
        /// </summary>
        /// <param name="orderNo">客户单号</param>
        /// <param name="isTransfer">判断数据是否存在，复核转交支持查询未完成数据</param>
        public bool IsReCheck(string orderNo, bool isTransfer)
        {
            string sendData;
            bool recString;
            try
            {
                // The bool travels as text, "True" or "False", through ToString.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo, isTransfer.ToString()},
                    new[] {"clientCategory", "terminalMark", "usid", "orderNo", "isTransfer"});
                recString = objClient.IsReCheck(sendData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return recString;
        }

        /// <summary>
        /// 获取已复核数据
        /// </summary>
        /// <param name="orderNo">客户单号</param>
        public DataTable GetReCheckedData(string orderNo)
        {
            string sendData;
            DataTable recDt;
            try
            {
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo},
                    new[] {"clientCategory", "terminalMark", "usid", "orderNo"});
                // The service returns a compressed string, which DeserializeCompressString turns
                // back into a DataTable. No null or empty check is made here, so callers must
                // handle both.
                recDt = DataCompress.DeserializeCompressString(objClient.GetReCheckedData(sendData));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 查询等待复核订单中所有信息
        /// </summary>
        /// <param name="orderNo">客户单号</param>
        public DataTable GetWaitReCheckData(string orderNo)
        {
            string sendData;
            DataTable recDt;
            try
            {
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo},
                    new[] {"clientCategory", "terminalMark", "usid", "orderNo"});
                // Same request shape as GetReCheckedData; only the service operation differs.
                recDt = DataCompress.DeserializeCompressString(objClient.GetWaitReCheckData(sendData));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 订单详情查询
        /// </summary>
        /// <param name="orderNo">客户单号</param>
        public DataTable GetReCheckedDataInfo(string orderNo)
        {
            string sendData;
            DataTable recDt;
            try
            {
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo},
                    new[] {"clientCategory", "terminalMark", "usid", "orderNo"});
                // Same four-field request as the two queries above, sent to the detail operation.
                recDt = DataCompress.DeserializeCompressString(objClient.GetReCheckedDataInfo(sendData));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 审核复核订单并复核订单
        /// </summary>
        /// <param name="reCheckNo">复核单号</param>
        /// <param name="orderNo">客户单号</param>
        /// <param name="isCons">是否合并包装</param>
        /// <param name="packingCode">包装编码</param>
        /// <param name="numb">包装数量</param>
        public int ApproveReCheckOrder(string reCheckNo, string orderNo, string isCons, string packingCode, string numb)
        {
            string sendData;
            int status;
            try
            {
                // This overload sends an empty weight and packWeigh "0". The overload below sends
                // the caller's weight with packWeigh "1", and that pair is the only difference
                // between them.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"])
                    , ConvertExt.ToTrimString(Variable.UserInfo["usna"]), reCheckNo, orderNo, isCons, packingCode, numb, "", "0"},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "reCheckNo", "orderNo", "isCons", "packingCode", "numb", "weight", "packWeigh"});
                // The integer status comes straight from the service; its meaning is not
                // interpreted on this side.
                status = objClient.ApproveReCheckOrder(sendData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// 审核复核订单并复核订单-新
        /// </summary>
        /// <param name="reCheckNo">复核单号</param>
        /// <param name="orderNo">客户单号</param>
        /// <param name="isCons">是否合并包装</param>
        /// <param name="packingCode">包装编码</param>
        /// <param name="numb">包装数量</param>
        /// <param name="weight">包装重量</param>
        public int ApproveReCheckOrder(string reCheckNo, string orderNo, string isCons, string packingCode, string numb, string weight)
        {
            string sendData;
            int status;
            try
            {
                // Identical to the overload above except that the weight is passed through and
                // packWeigh is "1".
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), reCheckNo, orderNo, isCons, packingCode, numb, weight, "1"},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "reCheckNo", "orderNo", "isCons", "packingCode", "numb", "weight", "packWeigh"});
                status = objClient.ApproveReCheckOrder(sendData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// 复核商品数据
        /// </summary>
        /// <param name="reCheckNo">复核单号</param>
        /// <param name="productCode">产品编码</param>
        /// <param name="qty">复核量</param>
        /// <param name="codeType">来源方式</param>
        /// <param name="sno">序列号</param>
        /// <param name="onlybaco">唯一</param>
        public int AddReCheckOrderDetail(string reCheckNo, string productCode, int qty, string codeType, string sno, string onlybaco)
        {
            string sendData;
            int status;
            try
            {
                // productCode is sent under the key "baco" and codeType under "bxfl". The quantity
                // is converted to text, and "lnco" is always sent empty.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    reCheckNo, productCode, qty.ToString(), codeType, sno, onlybaco, ""},
                    new[] {"clientCategory", "terminalMark", "usid", "reCheckNo", "baco", "qty", "bxfl", "sno", "onlybaco", "lnco"});
                status = objClient.AddReCheckOrderDetail(sendData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// 订单详情
        /// </summary>
        public DataTable GetOrderDetailData(string biid, string source)
        {
            string sendData;
            DataTable recDt;
            try
            {
                // biid and source are forwarded unchanged; the result must contain at least one
                // row to be returned.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), biid, source},
                    new[] {"clientCategory", "terminalMark", "usid", "biid", "source"});
                recDt = DataCompress.DeserializeCompressString(objClient.GetOrderDetailData(sendData));
                // An empty result becomes an error that names the order. Because only
                // FaultException is caught below, this plain Exception passes to the caller
                // unwrapped.
                if (recDt == null || recDt.Rows.Count == 0)
                {
                    throw new Exception("没有该订单数据或该订单号【" + biid + "】无效。");
                }
            }
            catch (FaultException ex)
            {
                // Only service faults are rewrapped here; other exceptions propagate with their
                // original type.
                throw new FaultException(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 复核详情
        /// </summary>
        public DataTable GetReCheckInfo(string orderNo)
        {
            string sendData;
            DataTable recDt;
            try
            {
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo},
                    new[] {"clientCategory", "terminalMark", "usid", "orderNo"});
                // May return null or an empty table. GetReOrderNo relies on both meaning that no
                // check bill exists yet.
                recDt = DataCompress.DeserializeCompressString(objClient.GetReCheckInfo(sendData));
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 手机创建复核单
        /// </summary>
        public int AddReCheckBill(string reCheckNo, string orderNo)
        {
            string sendData;
            int state;
            try
            {
                // Variable.Workbench is sent as "oppc", along with the user name, so the bill is
                // recorded against this station.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), reCheckNo, orderNo, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "reCheckNo", "orderNo", "oppc"});
                // The state value is returned to the caller; GetReOrderNo calls this right after
                // creating a bill number and does not inspect it.
                state = objClient.AddReCheckBill(sendData);
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return state;
        }

        /// <summary>
        /// 非系统单据处理
        /// </summary>
        public void AddReCheckBillOther(string biid, string soco, string type)
        {
            try
            {
                // Unlike AddReCheckBill, this sends biid, soco and a type, and no result is
                // returned to the caller.
                string sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), biid, soco, type, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "biid", "soco", "type", "oppc"});
                objClient.AddReCheckBillOther(sendData);
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
        }

        /// <summary>
        /// 批量复核
        /// </summary>
        /// <param name="planNo">复核计划单号</param>
        /// <param name="bity">计划单业务类型</param>
        /// <param name="supplies">复核单号集合</param>
        public int BatchApproveReCheck(string planNo, string bity, string supplies)
        {
            string sendData;
            int state;
            try
            {
                // The plan number is sent under the key "biid". supplies is passed as a single
                // string of check numbers in whatever format the caller built.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), planNo, bity, supplies, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "biid", "bity", "supplies", "oppc"});
                state = objClient.BatchApproveReCheck(sendData);
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return state;
        }

        /// <summary>
        /// 快速过单
        /// </summary>
        /// <param name="biid">复核单号</param>
        /// <param name="weight">订单重量</param>
        public void QuickReCheck(string biid, string weight)
        {
            try
            {
                // Sends the same fields as RapidlyReCheck below but calls a different service
                // operation.
                string sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), biid, weight, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "biid", "weight", "oppc"});
                objClient.QuickReCheck(sendData);
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
        }

        /// <summary>
        /// 审核(单条)
        /// </summary>
        /// <param name="ltid">库存标识</param>
        /// <param name="biid">订单号</param>
        /// <param name="inco">商品资料</param>
        /// <param name="isCons">是否合并包装</param>
        /// <param name="baco">条码</param>
        /// <param name="qty">数量</param>
        /// <param name="sn">输入序列号</param>
        /// <param name="onlybaco">唯一码</param>
        /// <param name="errMessage">错误信息</param>
        public bool ApproveSingleOrder(string ltid, string biid, string inco, string isCons, string baco, string qty, string sn, string onlybaco, ref string errMessage)
        {
            // Cleared first so that a message from an earlier call is never left in the caller's
            // variable.
            errMessage = string.Empty;
            bool auditSuccess = false;
            try
            {
                string sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), ltid, biid, inco, isCons, baco, qty, sn, onlybaco, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "ltid", "biid", "inco", "isCons", "baco", "qty", "sn", "onlybaco", "oppc"});
                var status = objClient.ApproveSingleOrder(sendData);
                // Any status of zero or above counts as success; for example, 0 returns true. A
                // status of -1 or below returns false with an error message naming the order.
                if (status > -1)
                {
                    auditSuccess = true;
                }
                else
                {
                    errMessage = "审核订单【" + biid + "】失败";
                }
            }
            catch (Exception ex)
            {
                // Because errMessage is passed by ref, the caller's variable holds this message
                // even though the exception is still thrown.
                errMessage = ex.Message;
                throw new Exception(ex.Message);
            }
            return auditSuccess;
        }

        /// <summary>
        /// 复核出库明细表引入出货明细表功能
        /// </summary>
        public DataTable AddReCheckByorder(string inco, string lpco, string onlyBaco, string cotl)
        {
            string sendData;
            DataTable recDt;
            try
            {
                // inco, lpco, onlyBaco and cotl are forwarded with the user name and workbench,
                // and the result comes back as a compressed table.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), inco, lpco, onlyBaco, cotl, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "inco", "lpco", "onlyBaco", "cotl", "oppc"});
                recDt = DataCompress.DeserializeCompressString(objClient.AddReCheckByorder(sendData));
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 订单详情
        /// </summary>
        public DataTable GetOrderDetail(string orderNos)
        {
            string sendData;
            DataTable recDt;
            try
            {
                // orderNos is one string that may carry several order numbers; it is passed
                // through without splitting.
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), ConvertExt.ToTrimString(Variable.UserInfo["usna"]), orderNos},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "orderNos"});
                recDt = DataCompress.DeserializeCompressString(objClient.GetOrderDetail(sendData));
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 查询分拣人
        /// </summary>
        /// <param name="oubi"></param>
        public string GetPickUser(string oubi)
        {
            string sendData;
            DataTable dt;
            string result;
            try
            {
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), oubi},
                    new[] {"clientCategory", "terminalMark", "usid", "oubi"});
                // The reply is decompressed like the other queries, but only one value is taken
                // from it.
                dt = DataCompress.DeserializeCompressString(objClient.GetPickUser(sendData));
                if (dt == null || dt.Rows.Count == 0)
                {
                    // No rows, or a null table, yields an empty string rather than an error.
                    result = "";
                }
                else
                {
                    // Takes the first column of the first row as the picker; any further rows are
                    // not read.
                    result = ConvertExt.ToTrimString(dt.Rows[0][0]);
                }
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 明细表
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        public DataTable GetOrderRecheckDetail(string orderNo)
        {
            string sendData;
            DataTable recDt;
            try
            {
                // The order number is sent under the key "biid" rather than "orderNo".
                sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), orderNo},
                    new[] {"clientCategory", "terminalMark", "usid", "biid"});
                recDt = DataCompress.DeserializeCompressString(objClient.GetOrderRecheckDetail(sendData));
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
            return recDt;
        }

        /// <summary>
        /// 快速过单
        /// </summary>
        /// <param name="biid">复核单号</param>
        /// <param name="weight">订单重量</param>
        public void RapidlyReCheck(string biid, string weight)
        {
            try
            {
                // Same payload as QuickReCheck, routed to the RapidlyReCheck service operation;
                // nothing is returned to the caller.
                string sendData = MothedParameter.Build(new[] {"CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]),
                    ConvertExt.ToTrimString(Variable.UserInfo["usna"]), biid, weight, Variable.Workbench},
                    new[] {"clientCategory", "terminalMark", "usid", "usna", "biid", "weight", "oppc"});
                objClient.RapidlyReCheck(sendData);
            }
            catch (FaultException ex)
            {
                throw new FaultException(ex.Message);
            }
        }

        #endregion
    }
}
