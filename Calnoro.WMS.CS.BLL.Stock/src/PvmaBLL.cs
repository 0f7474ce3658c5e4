/*
 * Wraps a remote stock service for the packing and box-return screens. Each public method pairs
 * its arguments with fixed key names, after a client marker, the local MAC address and the session
 * user's id, and builds one parameter string with MothedParameter.Build. It passes that string to
 * the matching call on the service proxy created in the constructor. Calls that return tables get
 * a compressed string back and unpack it with DataCompress.DeserializeCompressString; the rest
 * return a string, an int or nothing, as the proxy gives them. Apart from the proxy field, every
 * method reads the static session values in UI.Utils.Variable, so those must be filled before any
 * call.
 */
using System;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Stock
{
    /// <summary>
    /// Holds no data of its own besides the proxy, so each instance creates its own service proxy
    /// when it is constructed.
    /// </summary>
    public class PvmaBLL
    {
        /// <summary>
        /// Proxy used by every method of this instance; it is assigned once in the constructor and
        /// never replaced.
        /// </summary>
        private WCF.Contract.Stock.IPvma objClient;
        public PvmaBLL()
        {
            // The endpoint is the global base URL with "Stock/Pvma/" appended by plain string
            // concatenation, so WcfApiContext.URL must already end with a "/" for the address to
            // come out as a proper path.
            this.objClient = WcfApiContext.CreateService<WCF.Contract.Stock.IPvma>(WcfApiContext.URL + "Stock/Pvma/");
        }

        /// <summary>
        /// 获取包装的biid
        /// </summary>
        /// <param name="boco"></param>
        /// <returns></returns>
        public string GetPvmaBiid(string boco)
        {
            // Every method below follows the same shape: build the parameter string, call the
            // proxy, convert the reply if needed, and rethrow any failure.
            try
            {
                // Build pairs the two arrays by position, so value i goes with key i and both
                // arrays must keep the same length and order. The first three pairs
                // (clientCategory "CS", terminalMark from the MAC address, usid from session info)
                // open every request in this class. The user id is read through ToTrimString, so
                // surrounding spaces are dropped before sending.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), boco },
                                                                                                new string[] { "clientCategory", "terminalMark", "usid", "boco" });
                // The service's string reply is handed back unchanged; unlike the table calls, no
                // decompression step is applied.
                string biid = this.objClient.GetPvmaBiid(param);
                return biid;
            }
            catch (Exception ex)
            {
                // Rethrows a new plain Exception carrying only the message text. The original
                // exception type, stack trace and inner exception are not kept, so callers can
                // only tell failures apart by their message. Every method in this class ends the
                // same way.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取包装还箱单
        /// </summary>
        /// <param name="moid"></param>
        /// <param name="orderNo"></param>
        /// <param name="boco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetBaco(string moid, string orderNo, string boco, string boty, string userName)
        {
            try
            {
                // Besides the usual three header pairs, this request adds the session workbench
                // under the key "oppc". The userName argument is sent as given instead of being
                // read from session user info.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), moid, orderNo, boco, boty, userName, UI.Utils.Variable.Workbench },
                    new string[] { "clientCategory", "terminalMark", "usid", "moid", "orderNo", "boco", "boty", "userName", "oppc" });
                // The service answers with a compressed serialized table, and
                // DeserializeCompressString turns it back into a DataTable. The columns of that
                // table are decided by the service.
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetBaco(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 添加还箱单明细
        /// </summary>
        /// <param name="moid"></param>
        /// <param name="orderNo"></param>
        /// <param name="sProductCode"></param>
        /// <param name="sQty"></param>
        /// <param name="onlybaco"></param>
        /// <returns></returns>
        public System.Data.DataTable AddReCheckBillDetailJIT(string moid, string orderNo, string sProductCode, decimal sQty, string biidboco, string bxfl, string onlybaco,string boty)
        {
            try
            {
                // This request carries usid, usna and Orgid from session info, with Orgid sent
                // under "orid". The product code goes out under the key "inco" rather than its
                // parameter name. sQty is turned to text with decimal.ToString(), which follows
                // the current culture; for example, 2.5 becomes "2,5" on a culture that uses a
                // comma as its decimal separator.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, 
                        UI.Utils.Variable.UserInfo["usid"].ToTrimString(), 
                        UI.Utils.Variable.UserInfo["usna"].ToTrimString(),
                    UI.Utils.Variable.UserInfo["Orgid"].ToTrimString(),moid, orderNo, sProductCode, sQty.ToString(), biidboco, bxfl,onlybaco,boty },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "orid", "moid", "orderNo", "inco", "sQty", "biidboco", "bxfl","onlybaco","boty" });
                // Returns the service's reply table after decompression.
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.AddReCheckBillDetailJIT(param));
                return dataTable;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 添加，修改还箱单
        /// </summary>
        /// <param name="pvmabiid"></param>
        /// <param name="weight"></param>
        /// <param name="packcode"></param>
        public void AddReCheckBillJIT(string pvmabiid, string weight, string packcode, string userName, string cons, string sealNo, BLL.Sys.ExprBLL.ExprInfo exprInfo)
        {
            try
            {
                // Starts from the raw type, but every branch below overwrites it, so the raw value
                // itself never reaches the request. exprInfo must not be null, because reading its
                // type throws first, and that failure is then rethrown by the catch below.
                string gettype = exprInfo.type;
                // Maps the trimmed express type to a code sent as "getType": WLB gives "2", ZY
                // "3", XGB "4", JD_WLB "5" and ZMD "6". Any other text, including an empty type,
                // gives "0". The comparisons are exact and case-sensitive, so "wlb" or "Zy" also
                // fall through to "0".
                if (exprInfo.type.ToTrimString() == "WLB")
                {
                    gettype = "2";
                }
                else if (exprInfo.type.ToTrimString() == "ZY")
                {
                    gettype = "3";
                }
                else if (exprInfo.type.ToTrimString() == "XGB")
                {
                    gettype = "4";
                }
                else if (exprInfo.type.ToTrimString() == "JD_WLB")
                {
                    gettype = "5";
                }
                else if (exprInfo.type.ToTrimString() == "ZMD")
                {
                    gettype = "6";
                }
                else
                {
                    gettype = "0";
                }
                // Sixteen values pair by position with sixteen keys. Several keys differ from the
                // field names: expressNo is sent as "loco", code as "key", PackageCenterName as
                // "trfr", PackageCenterCode as "ised" and PrintConfig as "pode". The keys,
                // including the spellings "weigth" and "shortAdress", are sent exactly as written,
                // so changing one changes what the server receives. The express fields pass
                // through ToTrimString, while weight, cons and sealNo are sent untrimmed.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress,
                    UI.Utils.Variable.UserInfo["usid"].ToTrimString(),
                    pvmabiid,packcode,weight,
                    userName,cons,sealNo,
                    exprInfo.expressNo.ToTrimString(),exprInfo.code.ToTrimString(),
                    exprInfo.shortAddress.ToTrimString(),exprInfo.PackageCenterName.ToTrimString(),
                    exprInfo.PackageCenterCode.ToTrimString(),exprInfo.PrintConfig.ToTrimString(),gettype },
                    new string[] { "clientCategory", "terminalMark", "usid", "pvmabiid", "packCode", "weigth", "usna", "cons", "seal"
                    ,"loco","key","shortAdress","trfr","ised","pode","getType"});

                // Nothing comes back; success is signalled only by the absence of an exception.
                this.objClient.AddReCheckBillJIT(param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 包装显示数据
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetJITTipData(string orderNo,string baco)
        {
            try
            {
                // Sends the order number and baco alongside the standard header; the reply is a
                // compressed table that is unpacked below.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), orderNo, baco },
                                                                                                new string[] { "clientCategory", "terminalMark", "usid", "orderNo", "baco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetJITTipData(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 包装显示数据
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetJITDetailData(string orderNo, string baco, string userName)
        {
            try
            {
                // Same keys as the tip-data request plus "userName", which is taken from the
                // argument rather than from session info.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), orderNo, baco, userName },
                                                                                                new string[] { "clientCategory", "terminalMark", "usid", "orderNo", "baco", "userName" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetJITDetailData(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 包装完成
        /// </summary>
        /// <param name="pvmabiid"></param>
        /// <param name="userName"></param>
        public void FinishRechek(string pvmabiid, string userName)
        {
            try
            {
                // The bill id is sent under the key "biid" here, not "pvmabiid" as in
                // AddReCheckBillJIT. The name sent as usna comes from the userName argument rather
                // than from session info.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, 
                        UI.Utils.Variable.UserInfo["usid"].ToTrimString(), 
                        pvmabiid,userName},
                    new string[] { "clientCategory", "terminalMark", "usid", "biid","usna" });
                // A void call: completion is reported only by returning without an exception.
                this.objClient.FinishRechek(param);
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 打包装箱
        /// </summary>
        /// <param name="biid"></param>
        /// <param name="boco"></param>
        public void RePacketBox(string biid, string boco)
        {
            try
            {
                // Unlike FinishRechek, both usid and usna come from session info here; only the
                // bill id and box code come from the caller.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, 
                        UI.Utils.Variable.UserInfo["usid"].ToTrimString(),
                        UI.Utils.Variable.UserInfo["usna"].ToTrimString(),biid,boco },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid", "boco" });
                this.objClient.RePacketBox(param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取配货单信息
        /// </summary>
        /// <param name="boco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetPvmaInfo(string boco)
        {
            try
            {
                // Sends usid and usna from session info together with the box code, and unpacks
                // the compressed table reply on the next line.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), UI.Utils.Variable.UserInfo["usna"].ToTrimString(), boco }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "boco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetPvmaInfo(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same five parameters as GetPvmaInfo but returns the proxy's int result
        /// directly, with no decompression step.
        /// </summary>
        public int GetCurrentBocoNum(string boco)
        {
            try
            {
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), UI.Utils.Variable.UserInfo["usna"].ToTrimString(), boco }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "boco" });
                var dataTable = this.objClient.GetCurrentBocoNum(param);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取箱子的详细信息
        /// </summary>
        /// <param name="boco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetBocoDetail(string boco)
        {
            try
            {
                // Only the box code is added to the standard header; the reply is decompressed
                // into a table.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), boco }, new string[] { "clientCategory", "terminalMark", "usid", "boco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetBocoDetail(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据销售退货指定箱子获取扫描明细
        /// </summary>
        /// <param name="moid"></param>
        /// <param name="biid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetScanDetailWaitSaleReturn(string moid, string biid)
        {
            try
            {
                // biid is placed before moid, the reverse of the method's parameter order. This
                // causes no mix-up, because the names array lists them in the same order and Build
                // pairs the two arrays by position.
                string[] paraset1 = { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), biid, moid };
                string[] paraset2 = { "clientCategory", "terminalMark", "usid", "biid", "moid" };
                string param = Calnoro.Framework.Utils.MothedParameter.Build(paraset1, paraset2);
                // Calls the sale-return variant; the purchase-return method below builds the
                // identical parameter string and differs only in the proxy call.
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetScanDetailWaitSaleReturn(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据采购退货指定箱子获取扫描明细
        /// </summary>
        /// <param name="moid"></param>
        /// <param name="biid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetScanDeatilWaitPurchasReturn(string moid, string biid)
        {
            try
            {
                // Same positional layout as the sale-return method, with biid before moid in both
                // arrays.
                string[] paraset1 = { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), biid, moid };
                string[] paraset2 = { "clientCategory", "terminalMark", "usid", "biid", "moid" };
                string param = Calnoro.Framework.Utils.MothedParameter.Build(paraset1, paraset2);
                // The proxy method name is spelled exactly as the contract declares it, so it must
                // stay in step with the interface.
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetScanDeatilWaitPurchasReturn(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取已打包箱号
        /// </summary>
        /// <param name="moid"></param>
        /// <param name="biid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetBoxedBoco(string moid, string biid)
        {
            try
            {
                // Here moid precedes biid in both arrays, matching the method's own parameter
                // order.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), moid, biid },
                    new string[] { "clientCategory", "terminalMark", "usid", "moid", "biid" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetBoxedBoco(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 将箱子和物流单绑定
        /// </summary>
        /// <param name="tnco"></param>
        /// <param name="boco"></param>
        public void BocoBindingTnco(string tnco, string boco)
        {
            try
            {
                // Sends usid and usna from session info along with the tnco and boco to be linked;
                // the call returns nothing, so a failed bind surfaces only as the rethrown
                // exception.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, 
                        UI.Utils.Variable.UserInfo["usid"].ToTrimString(),
                        UI.Utils.Variable.UserInfo["usna"].ToTrimString(),tnco,boco},
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "tnco","boco" });
                this.objClient.BocoBindingTnco(param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取装箱的数据
        /// </summary>
        /// <param name="soco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetBocoPackDetail(string soco)
        {
            try
            {
                // Keys this request by soco, with no usna; the compressed reply is unpacked into a
                // table.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), soco }, new string[] { "clientCategory", "terminalMark", "usid", "soco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetBocoPackDetail(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///获取装箱号数
        /// </summary>
        /// <param name="soco"></param>
        /// <returns></returns>
        public int GetPackingBocoNum(string soco)
        {
            try
            {
                // Sends usna from session info alongside soco, and returns the proxy's int as is.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), UI.Utils.Variable.UserInfo["usna"].ToTrimString(), soco }, new string[] { "clientCategory", "terminalMark", "usid", "usna", "soco" });
                var dataTable = this.objClient.GetPackingBocoNum(param);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取匹配数量
        /// </summary>
        /// <param name="soco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetPlanAndPackQty(string soco)
        {
            try
            {
                // Same four-pair request as GetBocoPackDetail, sent to a different service call.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), soco }, new string[] { "clientCategory", "terminalMark", "usid", "soco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetPlanAndPackQty(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 删除装箱明细
        /// </summary>
        /// <param name="moid"></param>
        /// <param name="orderNo"></param>
        /// <param name="sProductCode"></param>
        /// <param name="biidboco"></param>
        /// <param name="bxfl"></param>
        /// <param name="onlyBaco"></param>
        public void DeleteBoxDetail(string moid, string orderNo, string sProductCode, string biidboco, string bxfl, string onlyBaco)
        {
            try
            {
                // The product code again goes out under "inco". This call spells its last key
                // "onlyBaco" with a capital B, while AddReCheckBillDetailJIT sends "onlybaco";
                // keys are passed through exactly as written.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), moid, orderNo, sProductCode, biidboco, bxfl,onlyBaco},
                    new string[] { "clientCategory", "terminalMark", "usid", "moid", "orderNo", "inco", "biidboco", "bxfl", "onlyBaco" });
                // Nothing is returned; a delete that fails on the server shows up only as the
                // rethrown exception.
                this.objClient.DeleteBoxDetail(param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据订单获取计划单包含的货品
        /// </summary>
        /// <param name="soco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetPlanCompositelnQty(string soco)
        {
            try
            {
                // Uses the same soco-only request shape as the other order lookups; only the proxy
                // call differs.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), soco }, new string[] { "clientCategory", "terminalMark", "usid", "soco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetPlanCompositelnQty(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取配货单信息
        /// </summary>
        /// <param name="soco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetApprovePoinDetail(string soco)
        {
            try
            {
                // Another soco-only lookup; the table columns come from the service.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), soco }, new string[] { "clientCategory", "terminalMark", "usid", "soco" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetApprovePoinDetail(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取单据数据 根据单据类型
        /// </summary>
        /// <param name="dety"></param>
        /// <returns></returns>
        public System.Data.DataTable GetPackBoxDataByDety(string dety)
        {
            try
            {
                // Sends the bill type under "dety" as the only added parameter.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), dety }, new string[] { "clientCategory", "terminalMark", "usid", "dety" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetPackBoxDataByDety(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="biid"></param>
        /// <param name="dety"></param>
        /// <param name="whco"></param>
        /// <param name="whid"></param>
        /// <param name="boco"></param>
        /// <param name="soco"></param>
        /// <param name="owco"></param>
        /// <param name="somo"></param>
        /// <param name="bohc"></param>
        /// <returns></returns>
        public System.Data.DataTable AddPackBoxOptBill(string biid, string dety, string whco, string whid, string boco, string soco, string owco, string somo, string bohc)
        {
            try
            {
                // Sends usid and usna from session info, then nine caller values in the same order
                // as the method's parameters. Each value is paired with the key of the same name.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, 
                        UI.Utils.Variable.UserInfo["usid"].ToTrimString(),
                        UI.Utils.Variable.UserInfo["usna"].ToTrimString(),
                        biid,dety,whco,whid,boco,soco,owco,somo,bohc },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid", "dety", "whco", "whid", "boco", "soco", "owco", "somo", "bohc" });
                // The save call returns a compressed table, unpacked here so the caller can read
                // back whatever the service reports for the saved bill.
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.AddPackBoxOptBill(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 添加明细
        /// </summary>
        /// <param name="biid"></param>
        /// <param name="baco"></param>
        /// <param name="whid"></param>
        /// <param name="qty"></param>
        /// <param name="bxfl"></param>
        /// <param name="onlybaco"></param>
        /// <returns></returns>
        public System.Data.DataTable AddPackBoxOptDetail(string biid, string baco, string whid, string qty, string bxfl, string onlybaco)
        {
            try
            {
                // qty arrives as a string and is sent as given, so any number formatting is up to
                // the caller. This differs from AddReCheckBillDetailJIT, which converts a decimal
                // itself.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, 
                        UI.Utils.Variable.UserInfo["usid"].ToTrimString(),
                        biid,baco,whid,qty,bxfl,onlybaco },
                    new string[] { "clientCategory", "terminalMark", "usid", "biid", "baco", "whid", "qty", "bxfl", "onlybaco" });
                // Returns the service's reply table after decompression.
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.AddPackBoxOptDetail(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="biid"></param>
        /// <returns></returns>
        public System.Data.DataTable PackBoxOptApprove(string biid)
        {
            try
            {
                // The approval request carries both usid and usna from session info, with the bill
                // id as the only argument.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(
                    new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), UI.Utils.Variable.UserInfo["usna"].ToTrimString(), biid },
                    new string[] { "clientCategory", "terminalMark", "usid", "usna", "biid" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.PackBoxOptApprove(param));
                return dataTable;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取打包单明细
        /// </summary>
        /// <param name="biid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetPackBoxDetail(string biid)
        {
            try
            {
                // Sends only the bill id after the standard header.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), biid }, new string[] { "clientCategory", "terminalMark", "usid", "biid" });
                var dataTable = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(this.objClient.GetPackBoxDetail(param));
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 复核时通过订单号反查入库仓库
        /// </summary>
        /// <param name="cotl">周转箱码</param>
        /// <param name="orderNo">订单号</param>
        /// <returns>入库仓库</returns>
        public string GetInwh_JIT(string cotl, string orderNo)
        {
            try
            {
                // Sends the box code under "cotl" and the order number under "orderNo". The string
                // reply is returned as is, like GetPvmaBiid, with no decompression.
                string param = Calnoro.Framework.Utils.MothedParameter.Build(new string[] { "CS", UI.Utils.Variable.LocalMacAddress, UI.Utils.Variable.UserInfo["usid"].ToTrimString(), cotl, orderNo }, new string[] { "clientCategory", "terminalMark", "usid", "cotl", "orderNo" });
                return this.objClient.GetInwh_JIT(param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
