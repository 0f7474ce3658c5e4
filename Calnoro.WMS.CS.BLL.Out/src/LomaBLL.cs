/*
 * Client-side wrapper for the loading-by-route service: each method packs the current terminal and
 * user into a named argument string, calls the matching remote operation and, for reads, expands
 * the compressed reply into a DataTable. AddBiidTransfer creates a new loading bill number through
 * CbmaBLL and then registers its header through AddTruckOrderOptBill. Order lines are added with
 * AddTruckOrderOptDetail, and TruckOrderOptApprove approves a bill. User id, user name and
 * organisation are captured once in the constructor and reused by every call. Any failure reaches
 * callers as a plain Exception carrying only the original message.
 */
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Out;
using System;
using System.Data;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;


namespace Calnoro.WMS.CS.BLL.Out
{
    public class LomaBLL
    {
        /// <summary>
        /// Remote proxy for the Out/Loma/ endpoint, built once per instance and shared by every
        /// method.
        /// </summary>
        private ILoma objClient;
        /// <summary>
        /// Used only by AddBiidTransfer to obtain a fresh bill number.
        /// </summary>
        CbmaBLL objCbmaBLL = new CbmaBLL();
        /// <summary>
        /// These three are copied from Variable.UserInfo in the constructor, so a user change after
        /// construction is not seen by this instance.
        /// </summary>
        private string _usid = string.Empty;
        private string _usna = string.Empty;
        private string _orid = string.Empty;
        public LomaBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Out.ILoma>(WcfApiContext.URL + "Out/Loma/");
            _usid = ConvertExt.ToTrimString(Variable.UserInfo["usid"]);
            _usna = ConvertExt.ToTrimString(Variable.UserInfo["usna"]);
            _orid = ConvertExt.ToTrimString(Variable.UserInfo["Orgid"]);
        }
        #region 线路装车
        /// <summary>
        /// 获取正在装车的biid
        /// </summary>
        /// <param name="lpco"></param>
        /// <returns></returns>
        public string GetTranferBiid(string lpco)
        {
            try
            {
                // The values array and the parameters array below are kept in the same order and
                // length, so each value sits at the index of its name; adding a field means
                // editing both at the same position.
                string[] values ={ "CS", Variable.LocalMacAddress, _usid, lpco};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "lpco"
                                     };
                string argument = MothedParameter.Build(values, parameters);
                // Returns the service's reply string as is, with no decompression, unlike the
                // DataTable readers.
                string result = objClient.GetTranferBiid(argument);
                return result;
            }
            catch (Exception ex)
            {
                // Rethrowing with only the message drops the original exception type, so callers
                // can only catch Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 查询等待装车的订单
        /// </summary>
        /// <param name="lpco">线路</param>
        /// <param name="biid">当前正在操作的装车单</param>
        /// <returns></returns>
        public DataTable GetWaitOrder(string lpco, string biid)
        {
            try
            {
                // Also sends the bill currently being loaded, so the service can take it into
                // account when it lists the waiting orders.
                string[] values ={ "CS", Variable.LocalMacAddress, _usid, lpco,_orid,biid};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "lpco"
                       , "orid"
                       ,"biid"
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetWaitOrder(argument));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 查询装车完成的装车单
        /// </summary>
        /// <param name="lpco"></param>
        /// <returns></returns>
        public DataTable GetFulfilOrder(string lpco)
        {
            try
            {
                // The route code passed in here is sent under the name "biid".
                string[] values ={ "CS", Variable.LocalMacAddress, _usid, lpco};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "biid"                                       
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetFulfilOrder(argument));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the bill and its bifl type together with user name and organisation, and returns
        /// the service's check result as a table.
        /// </summary>
        public DataTable VerificationExpressAndOrderBill(string biid, string bifl)
        {
            try
            {
                string[] values ={ "CS", Variable.LocalMacAddress, _usid, _usna, biid, bifl, _orid };
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "usna"
                       ,"biid"
                       , "bifl"
                       , "orid"                                        
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.VerificationExpressAndOrderBill(argument));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 创建调度装车单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="lpco"></param>
        /// <param name="soty"></param>
        /// <returns></returns>
        public string AddBiidTransfer(string orderNo, string lpco, string soty)
        {
            string result = string.Empty;
            try
            {
                // CreateBill must succeed before anything is sent to the loading service, so an
                // empty number never reaches AddTruckOrderOptBill.
                result = objCbmaBLL.CreateBill("TRUCKORDER");
                if (!string.IsNullOrEmpty(result))
                {
                    // The header is registered with the new number; if this call throws, the
                    // number has already been created but is not returned to the caller.
                    AddTruckOrderOptBill(result, orderNo, lpco, soty);
                }
                else
                {
                    throw new Exception("创建上架单号失败。");
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Registers a loading bill header: route, organisation, source order numbers and the soty
        /// type.
        /// </summary>
        public void AddTruckOrderOptBill(string biid, string orderNo, string lpco, string soty)
        {
            try
            {
                // The route is sent under the key "lico" and the order number under "srcbiids".
                string[] values = {"CS", Variable.LocalMacAddress,  _usid, _usna, biid, lpco, _orid,orderNo,soty };
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "usna"
                       , "biid"
                       , "lico"
                       , "orid"
                       , "srcbiids"
                       , "soty"
                                     };
                string argument = MothedParameter.Build(values, parameters);
                // The decompressed reply is discarded; the call is made for its effect, and a
                // failure appears only as an exception.
                DataCompress.DeserializeCompressString(objClient.AddTruckOrderOptBill(argument));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one source order to an existing loading bill, deriving soty from bifl.
        /// </summary>
        public void AddTruckOrderOptDetail(string biid, string orderNo, string bifl)
        {
            try
            {
                string soty = "OUTORDER";
                // bifl "03" in any letter case gives soty "TRANPLAN"; any other value, e.g. "01",
                // keeps "OUTORDER". A null bifl throws here, before anything is sent.
                if (bifl.Equals("03", StringComparison.OrdinalIgnoreCase))
                {
                    soty = "TRANPLAN";
                }

                // The organisation is read from Variable.UserInfo at call time and untrimmed here,
                // not taken from _orid.
                string[] values = { "CS", Variable.LocalMacAddress, _usid, _usna, biid, bifl, orderNo,Convert.ToString(Variable.UserInfo["Orgid"]),soty };
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "usna"
                       , "biid"
                       , "bifl"
                       , "srcbiid"
                       ,"orid"
                       ,"soty"
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataCompress.DeserializeCompressString(objClient.AddTruckOrderOptDetail(argument));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 装车单审核
        /// </summary>
        /// <param name="biid"></param>
        public void TruckOrderOptApprove(string biid)
        {
            try
            {
                string[] values ={ "CS", Variable.LocalMacAddress, _usid, _usna, biid };
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "usna"
                       , "biid"                                       
                                     };
                string argument = MothedParameter.Build(values, parameters);
                // As with the other write calls, the reply is decompressed and dropped.
                DataCompress.DeserializeCompressString(objClient.TruckOrderOptApprove(argument));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
