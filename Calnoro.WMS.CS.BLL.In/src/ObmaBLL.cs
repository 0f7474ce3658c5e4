/*
 * Wraps a remote outbound-order service for the desktop client. The constructor opens one service
 * proxy. Most methods pack the client category "CS", the local MAC address and the signed-in
 * user's id together with their own arguments into a single parameter string, call the matching
 * remote operation, and unpack compressed table results. Some methods add client-side logic on top
 * of these calls: checking express numbers row by row before filling, grouping order rows by
 * carrier for printing, writing automatically obtained express numbers, and spreading a generated
 * number sequence over order rows. Every remote call reads the current user from the shared
 * Variable.UserInfo. Most methods rethrow failures as a plain Exception carrying only the original
 * message, while UpdAutoGetExpressNO reports failure through its return value.
 */
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using System;
using System.Collections.Generic;
using System.Data;

namespace Calnoro.WMS.CS.BLL.In
{
    /// <summary>
    /// Holds no state besides the service proxy, so calls do not depend on one another except where
    /// one method here calls another.
    /// </summary>
    public class ObmaBLL
    {
        /// <summary>
        /// Service proxy used by every remote call in this class; being internal, other code in the
        /// same assembly can reach the remote operations through it directly.
        /// </summary>
        internal IObma objClient;
        public ObmaBLL()
        {
            // The endpoint address is the shared base URL with "In/Obma/" appended, read once at
            // construction, so the base URL must be set before an instance is created.
            objClient = WcfApiContext.CreateService<IObma>(WcfApiContext.URL + "In/Obma/");
        }

          /// <summary>
        /// 加载订单详情
        /// </summary>
        public DataTable GetOrderDt(string orderNo)
        {
            string paraValue;
            DataTable result;
            try
            {
                // Values and names are two parallel arrays matched by position: the first three
                // entries are always the client category, the terminal MAC address and the user
                // id, followed by the method's own arguments, and reordering one array without the
                // other would send values under the wrong names. The cast expects
                // Variable.UserInfo to be a string-keyed dictionary with a "usid" entry; otherwise
                // the cast or lookup throws and is rewrapped below.
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                // The service returns the table as a compressed string, which
                // DeserializeCompressString turns back into a DataTable.
                result = DataCompress.DeserializeCompressString(this.objClient.GetOrderDt(paraValue));
            }
            catch (Exception ex)
            {
                // Throws a new plain Exception with only the message, so callers see neither the
                // original exception type nor its stack; the other wrappers below behave the same
                // way.
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 用于修改快递单号的 数据查询
        /// </summary>
        public DataTable GetBatchUpdateExpressData(string orderNo, string expressNo, string biid)
        {
            string paraValue;
            DataTable result;
            try
            {
                // Here biid travels under its own name, whereas GetOrderControl and
                // GetDeliveryData send an order number under the name "biid".
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo,
					expressNo,
					biid
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo",
					"expressNo",
					"biid"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetBatchUpdateExpressData(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 修改订单头 订单明细的快递单号
        /// </summary>
        public void UpdExpressNo(string orderNo, string expressNo, string key, string shortAdress, string ised, string trfr, string pode, string destcode, int getType)
        {
            try
            {
                // The values list puts trfr before ised and the names list uses the same order, so
                // each value still reaches its own name although the signature lists ised first.
                // key goes out as "keyCode", and getType is sent as its trimmed string form, for
                // example 2 as "2".
                string paraValue = MothedParameter.Build(new string[]
                {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    orderNo,
                    expressNo,
                    key,
                    shortAdress,trfr,ised,pode,destcode,getType.ToTrimString()
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "orderNo",
                    "expressNo",
                    "keyCode",
                    "shortAdress","trfr","ised","pode","destcode","gettype"
                });
                this.objClient.UpdExpressNo(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 蓝补内单数量修改
        /// </summary>
        public void DoMakebaco(string bacoCode, string bacoQty, string orderNo)
        {
            try
            {
                // bacoQty is passed through as text; no numeric check is made on the client.
                string paraValue = MothedParameter.Build(new string[]
				{
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    bacoCode,
                    bacoQty,
                    orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"bacoCode",
					"bacoQty",
                    "orderNo"
				});
                this.objClient.DoMakebaco(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 修改发票号
        /// </summary>
        public int UpdInvoiceNo(string orderNo, string invoiceNo)
        {
            string paraValue;
            int result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo,
					invoiceNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo",
					"invoiceNo"
				});
                // Returns the service's integer result unchanged; what the number means is decided
                // remotely.
                result = this.objClient.UpdInvoiceNo(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 快递单填充申请
        /// </summary>
        public void FillUpExpressNo(string planNo, string operateType, DataTable dtExpress, bool isUpdStat)
        {
            try
            {
                // Wraps the table in a new DataSet so DataSetToGZipBytes can compress it. A
                // DataTable can belong to only one DataSet, so Tables.Add throws if dtExpress
                // already belongs to another, and after the call the table stays attached to this
                // new set.
                DataSet dtSet = new DataSet();
                dtSet.Tables.Add(dtExpress);
                byte[] buffer = DataCompress.DataSetToGZipBytes(dtSet);
                // Delegates to the byte-array overload, so both overloads reach the service
                // through the same call.
                this.FillUpExpressNo(planNo, operateType, buffer, isUpdStat);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 快递单填充申请
        /// </summary>
        public void FillUpExpressNo(string planNo, string operateType, byte[] zipbufferExpress, bool isUpdStat)
        {
            try
            {
                // Unlike most calls here, the context values go as separate arguments instead of
                // one built parameter string, because the express data travels as a compressed
                // byte array.
                this.objClient.FillUpExpressNo("CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), planNo, operateType, zipbufferExpress, isUpdStat);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 选中的数据中是否存在快递单号记录已存在的数据
        /// </summary>
        public bool CheckExpressNoIsExsits(DataTable dtExpress, ref string errMessage)
        {
            string orderNo = string.Empty;
            bool result;
            try
            {
                // Cleared first, so a false result always leaves errMessage empty and only a found
                // conflict fills it.
                errMessage = string.Empty;
                orderNo = string.Empty;
                // Makes one service call per row with a non-empty "loco" value and stops at the
                // first number already linked to an order; blank rows are skipped, and an empty
                // table returns false. Example: rows with loco "", "A1", "A2", where only A2 has
                // an order, make two calls and return true with A2 and its order in the message.
                foreach (DataRow dr in dtExpress.Rows)
                {
                    string expressNo = dr["loco"].ToTrimString();
                    if (!string.IsNullOrEmpty(expressNo))
                    {
                        orderNo = this.GetOrderNoByExpressNo(expressNo);
                        if (!string.IsNullOrEmpty(orderNo))
                        {
                            errMessage = "订单号【" + orderNo + "】，快递单号【" + expressNo + "】已存在，不允许填充！";
                            result = true;
                            return result;
                        }
                    }
                }
                result = false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 修改物流位
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <param name="sourceExpressCode">当前快递编号</param>
        /// <param name="newExpressCode">新快递编号</param>
        /// <param name="expressName">新快递公司</param>
        /// <param name="isUpdStat">是否修改状态</param>
        public void UpdExpress(string orderNo, string sourceExpressCode, string newExpressCode, string expressName, bool isUpdStat)
        {
            try
            {
                // isUpdStat is sent as bool.ToString(), that is "True" or "False".
                string paraValue = MothedParameter.Build(new string[]
                {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    orderNo,
                    sourceExpressCode,
                    newExpressCode,
                    expressName,
                    isUpdStat.ToString()
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "orderNo",
                    "sourceExpressCode",
                    "newExpressCode",
                    "expressName",
                    "isUpdStat"
                });
                this.objClient.UpdExpress(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 修改打印时间
        /// </summary>
        public void UpdPrintDate(string orderNos)
        {
            try
            {
                string paraValue = MothedParameter.Build(new string[]
                {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    orderNos
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "orderNos"
                });
                this.objClient.UpdPrintDate(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 修改打印次数
        /// </summary>
        public void UpdPrintTimes(string orderNos)
        {
            try
            {
                string paraValue = MothedParameter.Build(new string[]
                {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    orderNos
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "orderNos"
                });
                this.objClient.UpdPrintTimes(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取是单个还是整箱
        /// </summary>
        public string GetSetType(string orderNo)
        {
            string paraValue;
            string result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                result = this.objClient.GetSetType(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 验证订单是否已经取消
        /// </summary>
        public bool IsCancel(string orderNo)
        {
            string paraValue;
            bool result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                result = this.objClient.IsCancel(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 订单取消
        /// </summary>
        public DataTable GetCancelOrderNo(string orderNo)
        {
            string paraValue;
            DataTable result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetCancelOrderNo(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 快递单号是否存在
        /// </summary>
        public bool IsExsitsExpressNo(List<string> expressNoList)
        {
            try
            {
                // The list is passed as its own argument together with the same context values,
                // instead of through a built parameter string.
                return this.objClient.IsExsitsExpressNo("CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), expressNoList);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据快递单号获取订单号
        /// </summary>
        public string GetOrderNoByExpressNo(string expressNo)
        {
            string paraValue;
            string result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					expressNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"expressNo"
				});
                // A null or empty result is what CheckExpressNoIsExsits treats as an express
                // number with no order.
                result = this.objClient.GetOrderNoByExpressNo(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 根据订单号 和 快递单号修改  订单头 订单明细信息
        /// </summary>
        public bool CheckOrderNoAndExpressNo(string orderNo, string expressNo, string type)
        {
            string paraValue;
            bool result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo,
					expressNo,
					type
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo",
					"expressNo",
					"type"
				});
                result = this.objClient.CheckOrderNoAndExpressNo(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 加载订单详情(订单未生成完时-出库任务)(订单tmp 用于外包下载补邮时)
        /// </summary>
        public DataTable GetOtherOrderDt(string orderNo)
        {
            string paraValue;
            DataTable result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetOtherOrderDt(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 外包订单配货信息 一单只能复核一次，一单只能包含一个单据
        /// </summary>
        public bool ValidateOtherOrder(string orderNo)
        {
            string paraValue;
            bool result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                result = this.objClient.ValidateOtherOrder(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }



        /// <summary>
        /// 加载复核扫描订单详情
        /// </summary>
        public DataTable GetOrderDtByExpressNo(string expressNo)
        {
            string paraValue;
            DataTable result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					expressNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"expressNo"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetOrderDtByExpressNo(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 加载复核扫描订单明细详情
        /// </summary>
        public DataTable GetOrderDetailDtByExpressNo(string expressNo)
        {
            string paraValue;
            DataTable result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					expressNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"expressNo"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetOrderDetailDtByExpressNo(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 复核完成(订单待配货则直接配货)
        /// </summary>
        public void OrderReCheck(string reOrderNo)
        {
            try
            {
                string paraValue = MothedParameter.Build(new string[]
                {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    reOrderNo
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "reOrderNo"
                });
                this.objClient.OrderReCheck(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 插入打印记录
        /// </summary>
        public void PrintRecord(string orderNos, int printType)
        {
            try
            {
                // Also adds the user name "usna" from the same UserInfo dictionary, and sends
                // orderNos under the name "biids" and printType as "ptpe".
                string paraValue = MothedParameter.Build(new string[]
                {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                    orderNos,
                    printType.ToTrimString()
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "usna",
                    "biids",
                    "ptpe"
                });
                this.objClient.PrintRecord(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 判断是否线下免邮订单
        /// </summary>
        /// <param name="orderNo">订单号</param>
        public bool IsOffLineOrder(string orderNo)
        {
            bool result = false;
            // This method has no try block, so exceptions from GetOrderDt reach the caller as
            // already rewrapped there.
            DataTable dt = GetOrderDt(orderNo);
            // Only the first row is checked. "bity" is trimmed and upper-cased, so "offline " also
            // counts, and a null or empty table gives false.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["bity"].ToTrimString().ToUpper() == "OFFLINE")
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 按照快递公司进行归类订单
        /// </summary>
        /// <param name="dtDetail">订单明细表</param>
        /// <param name="isDefPrint">是否指定打印机</param>
        /// <param name="temptype">指定打印机类型</param>
        public Dictionary<string, string> GroupOrderByExpressAndType(DataTable dtDetail, bool isDefPrint, string temptype, ref string unPrintOrder, ref Dictionary<string, string> dic)
        {
            // result maps each upper-cased carrier code to its "oubi" order numbers and dic maps
            // the same code to the "soid" values, each item followed by a comma. Both ref outputs
            // are reset here, so a dictionary passed in by the caller is replaced, not extended.
            Dictionary<string, string> result = new Dictionary<string, string>();
            dic = new Dictionary<string, string>();
            unPrintOrder = string.Empty;
            try
            {
                //判断订单明细中是否有未分配物流商的数据
                foreach (DataRow dr in dtDetail.Rows)
                {
                    string addressCode = dr["lpcocode"].ToTrimString();
                    if (string.IsNullOrEmpty(addressCode))
                    {
                        throw new Exception("所选打印明细中有数据没有承运商。");
                    }
                }

                //快递公司存在于字典的key中
                foreach (DataRow dr in dtDetail.Rows)
                {
                    string biid = dr["oubi"].ToTrimString();
                    string soid = dr["soid"].ToTrimString();
                    // Upper-casing puts carrier codes that differ only in case into one group, and
                    // the printer lookup receives the upper-cased code.
                    string expressCode = dr["lpcocode"].ToTrimString().ToUpper();

                    string printName = string.Empty;
                    // The printer is looked up only when isDefPrint is true. Otherwise printName
                    // stays empty and only the carrier code is checked below.
                    if (isDefPrint)
                    {
                        printName = Configure.GetPrintername(expressCode, temptype);
                    }

                    if ((isDefPrint && string.IsNullOrEmpty(printName)) || expressCode == "")
                    {
                        // unPrintOrder is assigned, not appended, so it holds only the order that
                        // failed; as a ref argument it stays visible to the caller even though the
                        // method then throws.
                        unPrintOrder = biid + ",";
                        throw new Exception(biid + "快递公司未设置默认打印机");
                    }

                    // Example: rows (B1,S1,sf), (B2,S2,SF), (B3,S3,yt) give result {SF: "B1,B2,",
                    // YT: "B3,"} and dic {SF: "S1,S2,", YT: "S3,"}.
                    if (result.ContainsKey(expressCode))
                    {
                        result[expressCode] = result[expressCode] + biid + ",";
                        dic[expressCode] = dic[expressCode] + soid + ",";
                    }
                    else
                    {
                        result.Add(expressCode, biid + ",");
                        dic.Add(expressCode, soid + ",");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure inside, including the missing-carrier and missing-printer
                // messages, reaches the caller with this prefix added.
                throw new Exception("获得全部单据数据异常:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 自动获取的快递单号填入到订单中
        /// </summary>
        /// <param name="orderNO">订单号</param>
        /// <param name="expressCode">快递编号</param>
        /// <param name="type">快递类型：整件填充/合单填充</param>
        public bool UpdAutoGetExpressNO(string orderNO, string expressCode, string type, ref string errMessage)
        {
            errMessage = string.Empty;
            bool result;
            try
            {
                ExprBLL.ExprInfo newExprInfo = default(ExprBLL.ExprInfo);
                // GetNewExpressNo is called with false as its last argument; an empty expressNo in
                // the returned info means no number was obtained, which leads to the message after
                // this block.
                newExprInfo = ExprBLL.GetNewExpressNo(orderNO, expressCode, type, false);
                if (!string.IsNullOrEmpty(newExprInfo.expressNo))
                {
                    BilpBLL bilp = new BilpBLL();
                    // The new number is checked against existing records before anything is
                    // written, so a number already in use is reported and not saved.
                    if (bilp.ExpressNoIsExists(newExprInfo.expressNo.ToTrimString()))
                    {
                        errMessage = "订单号【" + orderNO + "】获取快递单号失败，快递单号【" + newExprInfo.expressNo + "】已存在。";
                        result = false;
                        return result;
                    }
                    int getType = 0;
                    // Maps the source type to the numeric code sent as "gettype". For example "
                    // wlb" trims and upper-cases to "WLB" and gives 2, while any type not listed,
                    // including an empty one, gives 100, so the initial 0 is never sent.
                    switch (newExprInfo.type.ToTrimString().ToUpper())
                    {
                        case "WLB":
                            getType = 2;
                            break;
                        case "ZY":
                            getType = 3;
                            break;
                        case "XGB":
                            getType = 4;
                            break;
                        case "JD_WLB":
                            getType = 5;
                            break;
                        default:
                            getType = 100;
                            break;
                    }
                    // By argument position, the info's code becomes keyCode, PackageCenterCode
                    // goes to ised, PackageCenterName to trfr and PrintConfig to pode.
                    UpdExpressNo(orderNO, newExprInfo.expressNo.ToTrimString(), newExprInfo.code.ToTrimString(),
                        newExprInfo.shortAddress.ToTrimString(), newExprInfo.PackageCenterCode.ToTrimString(),
                        newExprInfo.PackageCenterName.ToTrimString(), newExprInfo.PrintConfig.ToTrimString(), newExprInfo.Destcode.ToTrimString(), getType);
                    // Success is written through the same log method as the failures, with the new
                    // number as its text.
                    LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", orderNO, "快递单号【" + newExprInfo.expressNo + "】");
                    result = true;
                    return result;
                }
                errMessage = "订单号【" + orderNO + "】没有获取到可用快递单号。";
                LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", orderNO, errMessage);
                result = false;
            }
            catch (Exception ex)
            {
                // Any exception here, including one from UpdExpressNo, is logged and turned into a
                // false result with its message instead of being rethrown.
                errMessage = ex.Message;
                LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", orderNO, "修改快递单号失败：" + errMessage);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 获取按序列填充的数据
        /// </summary>
        /// <param name="dt">可填充数据</param>
        public DataTable GetFillUpDt(DataTable dt, string startOrderNo, string startExpressCompany, string startExpressType, string expressNo)
        {
            DataTable result;
            try
            {
                string errMsg = string.Empty;
                //验证快递单号和数量
                string strCreateExpressNo = ExprBLL.CreateExpressNo(startExpressCompany.ToUpper(), expressNo, dt.Rows.Count, out errMsg);

                if (errMsg.ToString() != "")
                {
                    throw new Exception(errMsg.ToString());
                }
                DataTable dtExpressnos = BuiltInDataTable.GetExpressTable();

                // The generated numbers come back as one comma-separated string, and j indexes the
                // next unused one.
                string[] arrayExpess = strCreateExpressNo.ToString().Split(',');
                int j = 0;
                bool isChange = false;

                // Rows before the first one whose "oubi" equals startOrderNo are skipped; from
                // that row on isChange stays true and every later row is considered. If no row
                // matches, nothing is filled and the empty-result exception below is thrown.
                foreach (DataRow dr in dt.Rows)
                {
                    //判断必须为开始订单序号
                    if (!isChange && dr["oubi"].ToTrimString() != startOrderNo)
                    {
                        continue;
                    }
                    isChange = true;

                    //已取消则不填充
                    if (dr["prfl"].ToTrimString() != "已取消"
                        && dr["loco"].ToTrimString() == ""
                        && startExpressCompany == dr["lpcocode"].ToTrimString())
                    {
                        // Reaching here means the row is not cancelled, has no "loco" yet and has
                        // exactly startExpressCompany as its carrier, compared as given and not
                        // upper-cased. j advances only on filled rows, so numbers are handed out
                        // consecutively. Example: rows A, B, C, D with start B and C already
                        // numbered give B the first number and D the second.
                        object[] objs = { dr["oubi"].ToTrimString(), arrayExpess[j].ToString(), startExpressCompany, 1 };
                        dtExpressnos.Rows.Add(objs);
                        j++;
                    }
                }

                if (dtExpressnos == null || dtExpressnos.Rows.Count == 0)
                {
                    throw new Exception("选中的数据中不存在快递单号为空的记录。");
                }
                result = dtExpressnos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取订单控制 如:出库单一单一件校验,出库单一单多件校验,出库单一单一件拆单
        /// </summary>
        public string GetOrderControl(string orderNo)
        {
            string paraValue;
            string result;
            try
            {
                // Sends the order number under the name "biid" instead of "orderNo".
                paraValue = MothedParameter.Build(new string[] {
                    "CS",
                    Variable.LocalMacAddress,
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    orderNo
                }, new string[] {
                    "clientCategory",
                    "terminalMark",
                    "usid",
                    "biid"
                });
                result = this.objClient.GetOrderControl(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取运输任务
        /// </summary>
        public DataTable GetDeliveryData(string orderNo, string lpco, string dtFrom, string dtTo, string stat, int pageSize, int showPage)
        {
            string paraValue;
            DataTable result;
            try
            {
                // The order number again travels as "biid", and pageSize and showPage are sent as
                // decimal strings for the service to page the result.
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo,
					lpco,
					dtFrom,
					dtTo,
					stat,
					pageSize.ToString(),
					showPage.ToString()
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"biid",
					"lpco",
					"dtFrom",
					"dtTo",
					"stat",
					"pageSize",
					"showPage"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetDeliveryData(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }


        /// <summary>
        /// 获取取消配货详情
        /// </summary>
        public DataTable GetCancelDetail(string plan)
        {
            string paraValue;
            DataTable result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					plan
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"plan"
				});
                result = DataCompress.DeserializeCompressString(this.objClient.GetCancelDetail(paraValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 验证是否关闭复核打印
        /// </summary>
        public string IsPrinterSummary(string orderNo)
        {
            string paraValue;
            string result;
            try
            {
                paraValue = MothedParameter.Build(new string[] {
					"CS",
					Variable.LocalMacAddress,
					((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
					orderNo
				}, new string[] {
					"clientCategory",
					"terminalMark",
					"usid",
					"orderNo"
				});
                // Returns the service's string as is; the meaning of its values is decided
                // remotely.
                result = this.objClient.IsPrinterSummary(paraValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }
    }
}
