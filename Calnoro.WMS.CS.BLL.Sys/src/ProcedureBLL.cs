/*
 * Client-side wrapper for the document workflow on a remote IProcedure service: reading and adding
 * plan documents, creating boxes and box details, deleting and repacking boxes, approving
 * documents, and a few checks and lookups by document and box code. Every method packs the client
 * tag "CS", the MAC address, the trimmed usid, often the user's usna and Orgid, and its own
 * arguments into one named parameter string with MothedParameter.Build. It then calls the proxy
 * built in the constructor. Table replies are converted with
 * DataCompress.DeserializeCompressString, other replies are passed straight through, and any
 * failure is rethrown as a plain Exception carrying only the message.
 */
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System;


namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 通用单据BLL
    /// </summary>
    public class ProcedureBLL
    {
        #region 公共工具

        /// <summary>
        /// Single proxy shared by all methods of an instance; it is internal, so code in the same
        /// assembly can call the service directly through it.
        /// </summary>
        internal IProcedure objClient;
        public ProcedureBLL()
        {
            // Addressed at WcfApiContext.URL plus Sys/Procedure/, so the base URL has to be set
            // before the constructor runs.
            objClient = WcfApiContext.CreateService<IProcedure>(WcfApiContext.URL + @"Sys/Procedure/");
        }

        /// <summary>
        /// 根据父流水号和单据类型获得计划单据信息
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="dety">单据类型</param>
        public DataTable GetPlanListByMoid(string moid, string dety)
        {
            try
            {
                // The value array and the name array must stay the same length and order; here
                // moid and dety follow the three fields that every request in this class begins
                // with.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                dety
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"dety" });
                // The service returns a string, which DataCompress.DeserializeCompressString turns
                // into the DataTable handed to the caller.
                return DataCompress.DeserializeCompressString(objClient.GetPlanListByMoid(strParam));
            }
            catch (Exception ex)
            {
                // Rethrowing a new Exception keeps only the message, so the original exception
                // type and stack trace do not reach the caller; every method in this class does
                // the same.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 添加单据信息
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        /// <param name="dety">单据类型</param>
        /// <param name="whco">仓库代码</param>
        public DataTable AddPlanBill(string moid, string biid, string dety, string whco)
        {
            try
            {
                // Sends the full thirteen-name set that AddPlanBillNoSup also uses, with empty
                // strings for suinNa, owco, time and brand, so the service receives the same
                // parameter names from both methods.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                Variable.UserInfo["Orgid"].ToTrimString(),
                moid,
                biid,
                dety,
                whco,
                "",
                "",
                "",
                ""
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"orid",@"moid", @"biid", @"dety", @"whco",@"suinNa",@"owco",@"time",@"brand"});
                return DataCompress.DeserializeCompressString(objClient.AddPlanBill(strParam));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds the same request as AddPlanBill and calls the same proxy method, except that
        /// suinNa, owco, time and brand come from the caller instead of being empty. usna and Orgid
        /// (sent as orid) are still taken from the logged-in user.
        /// </summary>
        public DataTable AddPlanBillNoSup(string moid, string biid, string dety, string whco,string suinNa,string owco,string time,string brand)
        {
            try
            {
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                Variable.UserInfo["Orgid"].ToTrimString(),
                moid,
                biid,
                dety,
                whco,
                suinNa,
                owco,
                time,
                brand
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"orid",@"moid", @"biid", @"dety", @"whco",@"suinNa",@"owco",@"time",@"brand"});
                return DataCompress.DeserializeCompressString(objClient.AddPlanBill(strParam));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Unlike the plan-document methods, this request carries no orid; whid and whco are both
        /// sent, and the service's string reply is returned unchanged.
        /// </summary>
        public string CreateBox(string moid, string biid, string boco, string whid, string whco, string owco)
        {
            try
            {
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                moid,
                biid,
                boco,
                whid,
                whco,
                owco,
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"moid", @"biid", @"boco", @"whid", "whco", "owco" });
                return objClient.CreateBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }




        /// <summary>
        /// 添加装箱明细
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        /// <param name="boco">箱码</param>
        /// <param name="inco">进仓码</param>
        /// <param name="qty">箱中数量</param>
        public void AddPlanBoxDetail(string moid, string biid, string boco, string inco, int qty, string whid, string bxfl, string onlybaco)
        {
            try
            {
                // qty is the only numeric argument and is sent as text, so 12 becomes "12"; bxfl
                // and onlybaco go out under their own names.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                biid,
                boco,
                inco,
                qty.ToString(),
                whid,
                bxfl,
                onlybaco
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"biid", @"boco", @"inco", @"qty", @"whid", "bxfl", "onlybaco" });
                objClient.AddPlanBoxDetail(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 删除装箱明细
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        /// <param name="boco">箱码</param>
        /// <param name="inco">入仓码</param>
        public void DelPlanBoxDetail(string moid, string biid, string boco, string inco, string onlybaco)
        {
            try
            {
                // The detail is named by moid, biid, boco and inco together with onlybaco; no
                // quantity is sent.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                biid,
                boco,
                inco,
                onlybaco
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"biid", @"boco", @"inco", "onlybaco" });
                objClient.DelPlanBoxDetail(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 添加采购计划装箱
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        /// <param name="boco">箱码</param>
        public void AddPlanBox(string moid, string biid, string boco)
        {
            try
            {
                // This overload sends an empty seal value, so it produces the same request as the
                // four-argument overload called with an empty sealNo.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                moid,
                biid,
                boco,
                string.Empty
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"moid", @"biid", @"boco", @"seal" });
                objClient.AddPlanBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 添加采购计划装箱
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        /// <param name="boco">箱码</param>
        /// <param name="sealNo">封签号</param>
        public void AddPlanBox(string moid, string biid, string boco, string sealNo)
        {
            try
            {
                // sealNo travels under the name seal; both overloads call the same proxy method.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                moid,
                biid,
                boco,
                sealNo
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"moid", @"biid", @"boco", @"seal" });
                objClient.AddPlanBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 删除采购计划装箱
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        /// <param name="boco">箱码</param>
        public void DelPlanBox(string moid, string biid, string boco)
        {
            try
            {
                // Unlike AddPlanBox, this request includes no usna, only the usid and the box
                // keys.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                biid,
                boco
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"biid", @"boco" });
                objClient.DelPlanBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 重新打包箱子，清空箱子所有明细
        /// </summary>
        /// <param name="boco">箱码</param>
        public void RePacketBox(string boco)
        {
            try
            {
                // Only the box code and the three common fields are sent; no moid or biid goes
                // with this request.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                boco
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"boco" });

                objClient.RePacketBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        ///审核业务
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="biid">单据编号</param>
        public void ApproveBill(string moid, string biid, string rema)
        {
            try
            {
                // rema is sent together with the document keys and the user's usna; the call
                // returns nothing, so the caller sees a failed approval only as an exception.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                moid,
                biid,
                rema
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"moid", @"biid", "rema" });
                objClient.ApproveBill(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets the planned quantity approved.
        /// </summary>
        /// <param name="moid">父流水号</param>
        /// <param name="planNo">计划单编号</param>
        /// <param name="dety">单据类型.</param>
        public int GetPlanReviewedQty(string moid, string planNo, string dety)
        {
            try
            {
                // planNo is sent under the name biid, the same key that the other methods of this
                // class use for their document-number argument.
                string strParam = MothedParameter.Build(new string[] { 
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                planNo,
                dety
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"biid", @"dety" });
                return objClient.GetPlanReviewedQty(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string AddTranInBox(string moid, string biid)
        {
            try
            {
                // Sends only the document keys with the user's usid and usna; the service's string
                // reply is returned unchanged.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                Variable.UserInfo["usna"].ToTrimString(),
                moid,
                biid
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"usna", @"moid", @"biid" });
                return objClient.AddTranInBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 删除加紧箱子
        /// </summary>
        public void DelJITBox(string moid, string biid, string boco)
        {
            try
            {
                // Uses the same parameter names and order as DelPlanBox but goes to the proxy's
                // DelJITBox method.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                biid,
                boco
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"biid", @"boco" });
                objClient.DelJITBox(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void CheckIncoInPlan(string biid, string baco, string bxlf)
        {
            try
            {
                // The third value goes out under the key bxlf, which differs from the bxfl key
                // used by AddPlanBoxDetail.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                biid,
                baco,
                bxlf
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"biid", @"baco", @"bxlf" });
                // Returns nothing, so the caller can learn of a failed check only through an
                // exception.
                objClient.CheckIncoInPlan(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable GetWeightOrderInfo(string moid, string sobiid)
        {
            try
            {
                // sobiid is sent under its own name next to moid, and the string reply is
                // converted to a DataTable.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                sobiid
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"sobiid" });
                return DataCompress.DeserializeCompressString(objClient.GetWeightOrderInfo(strParam));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 获得下架箱码
        /// </summary>
        public string CheckHandBoxCode(string moid, string biid, string boco)
        {
            try
            {
                // Sends the same keys as DelPlanBox and DelJITBox and returns the service's string
                // reply unchanged.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                moid,
                biid,
                boco
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"moid", @"biid", @"boco" });
                return objClient.CheckHandBoxCode(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取包装净重
        /// </summary>
        public decimal GetPackTheoryWeight(string biid, string loco, string packCode)
        {
            try
            {
                // biid, loco and packCode are the lookup keys; this request carries no moid.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                biid,
                loco,
                packCode
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"biid", @"loco", @"packCode" });
                // The service reply goes through the ToDecimal extension, with 0 passed as its
                // argument, before it is returned as a decimal.
                return objClient.GetPackTheoryWeight(strParam).ToDecimal(0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
