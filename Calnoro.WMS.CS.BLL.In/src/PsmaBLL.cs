/*
 * Client-side access to the putaway bill service. Every method packs its arguments with
 * MothedParameter.Build as a values array and a names array that are matched by position. Each
 * request always starts with "CS", the local MAC address and the current user id from
 * Variable.UserInfo, and then goes to the same-named operation on the service proxy. Methods that
 * return data turn the service's compressed string into a DataTable with
 * DataCompress.DeserializeCompressString. The two AddBill methods first get a new bill number from
 * CbmaBLL.CreateBill and only then save the header under it. Every catch rethrows a new Exception
 * that carries only the original message.
 */
using System;

using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.WMS.CS.WCF.Contract.Base;
using System.Data;

namespace Calnoro.WMS.CS.BLL.In
{
    public class PsmaBLL
    {
        /// <summary>
        /// Service proxy built once per instance in the constructor; every call goes through it.
        /// </summary>
        internal IPsma objClient;
        /// <summary>
        /// Used only to allocate new bill numbers before a header is saved.
        /// </summary>
        CbmaBLL objCbmaBLL = new CbmaBLL();

        public PsmaBLL()
        {
            // The endpoint is WcfApiContext.URL with In/Psma/ appended directly, with no separator
            // added.
            objClient = WcfApiContext.CreateService<IPsma>(WcfApiContext.URL + @"In/Psma/");
        }

        /// <summary>
        /// Creates a putaway bill with no source document and returns its new number. The number is
        /// allocated first and AddPoinBillNoSou then saves the header. A failure in either step
        /// comes back as an exception, never as an empty return value.
        /// </summary>
        public string AddBillPoinNoSource(string moid, string dety, string whid, string suin, string owco, string time, string brand, string rema)
        {
            string biid = string.Empty;
            try
            {
                biid = objCbmaBLL.CreateBill("poin");
                if (!string.IsNullOrEmpty(biid))
                {
                    AddPoinBillNoSou(biid, moid, dety, whid, suin, owco, time, brand, rema);
                }
                else {
                    // Thrown inside the try, so the catch below rethrows it once more with the
                    // same message.
                    throw new Exception("创建操作单号失败。");
                }
                return biid;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public void AddPoinBillNoSou(string biid, string moid, string dety, string whid, string suin, string owco, string time, string brand, string rema)
        {
            try
            {
                // Seventeen values line up with seventeen names by position. soco and ispa are
                // sent empty, the user id is sent twice (as usid and opna), orid comes from the
                // logged-in user's Orgid, and brand is sent under the name prty. Adding a field
                // means inserting it at the same index in both arrays.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), 
                    Variable.UserInfo["usna"].ToTrimString(), moid, biid, string.Empty, dety, Variable.UserInfo["Orgid"].ToTrimString(),
                    whid,  Variable.UserInfo["usid"].ToTrimString(), suin, owco, time, brand, string.Empty, rema },
           new string[] { "clientCategory", "terminalMark", "usid", "usna", "moid", "biid", "soco", "dety", "orid", "whid", "opna", "suin", "owco", "time", "prty", "ispa", "rema" });
                objClient.AddPoinBillNoSou(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 上架明细保存
        /// </summary>
        /// <param name="onlybaco">是否唯一条码</param>
        public DataTable AddPoinDetail(string moid, string biid, string bxfl, string baco, int qty, string whid, string onlybaco)
        {
            try
            {
                // Fourteen values pair with fourteen names. qty is sent as its string form, so 5
                // becomes "5", and sno, sobo, lnco and btdt are always empty here.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), moid, biid, bxfl,
                    baco, whid, qty.ToString(),string.Empty,string.Empty,onlybaco,string.Empty,string.Empty },
           new string[] { "clientCategory", "terminalMark", "usid", "moid", "biid", "bxfl", "baco", "whid", "qty", "sno", "sobo", "onlybaco", "lnco", "btdt" });
                // The service answers with a compressed serialized table, which is unpacked here
                // into the DataTable returned to the caller.
                DataTable data = DataCompress.DeserializeCompressString(objClient.AddPoinDetail(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable PoinApprove(string moid, string biid)
        {
            try
            {
                // Unlike the detail calls, approval also sends the user name (usna).
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), moid, biid },
           new string[] { "clientCategory", "terminalMark", "usid", "usna", "moid", "biid" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.PoinApprove(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable GetPoinDetail(string biid)
        {
            try
            {
                // Besides the standard client, terminal and user fields, only the bill number
                // selects which detail rows come back.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), biid },
           new string[] { "clientCategory", "terminalMark", "usid", "biid" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetPoinDetail(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }




        public void OnUpdatePsmaRema(string biid, string rema)
        {
            try
            {
                // The user id here goes through ToReplaceString instead of the ToTrimString used
                // elsewhere, and nothing is returned to confirm the update.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), biid, rema },
           new string[] { "clientCategory", "terminalMark", "usid", "biid", "rema" });
                objClient.OnUpdatePsmaRema(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取来源单单据信息。
        /// </summary>
        public DataTable GetNoSoueseBiidInfo(string biid)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), biid },
           new string[] { "clientCategory", "terminalMark",  "usid", "biid" });
                // Same request shape as GetPoinDetail and GetBoxedBocoPoin: the standard fields
                // plus biid.
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetNoSoueseBiidInfo(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// Creates a putaway bill tied to the source document soco and returns the new number; the
        /// table that AddPoinBill returns is discarded here.
        /// </summary>
        public string AddBillPoinIn(string moid, string soco, string dety, string whid)
        {
            string biid = string.Empty;
            try
            {
                biid = objCbmaBLL.CreateBill("POIN");
                if (!string.IsNullOrEmpty(biid))
                {
                    AddPoinBill(biid, moid, soco, dety, whid);
                }
                else
                {
                    // As above, this message reaches the caller through the catch's rethrow.
                    throw new Exception("创建上架单号失败。");
                }
                return biid;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 添加入库计划。
        /// </summary>
        /// <param name="biid">上架单单号</param>
        public DataTable AddPoinBill(string biid, string moid, string soco, string dety, string whid)
        {
            try
            {
                // Eight values pair with eight names; biid must already be an allocated number, as
                // AddBillPoinIn supplies.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), biid, moid, soco, dety, whid },
           new string[] { "clientCategory", "terminalMark", "usid", "biid", "moid", "soco", "dety", "whid" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.AddPoinBill(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable GetBoxedBocoPoin(string biid)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), biid },
           new string[] { "clientCategory", "terminalMark", "usid", "biid" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetBoxedBocoPoin(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable GetPivotDetailInfo(string moid, string biid)
        {
            try
            {
                // Sends the same six fields as PoinApprove, including usna.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), moid, biid },
           new string[] { "clientCategory", "terminalMark", "usid", "usna", "moid", "biid" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetPivotDetailInfo(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable GetPoinPlanData(string biid, string soco, string suid,string inco)
        {
            try
            {
                // Nine values pair with nine names. orid comes from the user's Orgid and owco is
                // always sent empty, so only biid, soco, suid and inco come from the caller.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["Orgid"].ToTrimString(), biid, soco, string.Empty, suid,inco },
           new string[] { "clientCategory", "terminalMark", "usid", "orid", "biid", "soco", "owco", "suid","inco" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetPoinPlanData(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
