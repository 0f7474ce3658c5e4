/*
 * Wraps a remote packing and shipping-label service behind plain C# methods, one per service call.
 * Each method reads the signed-in user's id (and for most calls the name) from Variable.UserInfo,
 * adds the client category "CS" and the local MAC address, and passes these with the caller's
 * values to MothedParameter.Build as two arrays, one of values and one of field names. The
 * resulting string goes to the matching method on the proxy held in objClient. Table results come
 * back as compressed strings that DataCompress turns into a DataTable. Most failures are rethrown
 * as a plain Exception with only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.Out;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class BilpBLL
    {
        /// <summary>
        /// Service proxy made once in the constructor and shared by every method of the instance;
        /// being internal, other classes in the same assembly can reach it too.
        /// </summary>
        internal IBilp objClient;


        /// <summary>
        /// 构造函数
        /// </summary>
        public BilpBLL()
        {
            // The endpoint is the shared base address with "Out/Bilp/" appended, so changing
            // WcfApiContext.URL moves every instance created afterwards.
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Out.IBilp>(WcfApiContext.URL + "Out/Bilp/");
        }

        /// <summary>
        /// 重量修改
        /// </summary>
        /// <param name="biid">订单编码</param>
        /// <param name="loco">箱号</param>
        /// <param name="weight">重量</param>
        public void UpdOrderWeight(string biid, string loco, decimal weight)
        {
            // The cast of Variable.UserInfo to Dictionary<string, object> and the "usid"/"usna"
            // lookups run inside this try, so an InvalidCastException or KeyNotFoundException
            // reaches the caller as the same plain Exception as a service failure.
            try
            {
                // Values and names are written in the same order, so a field added to one array
                // needs its name at the same position in the other; decimal.ToString uses the
                // current culture, so a weight of 1.5 is sent as "1,5" under a culture that uses a
                // comma as the decimal separator.
                string parameter = MothedParameter.Build(
                new string[] { 
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                    biid,
                    loco,
                    weight.ToString()
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "biid",
                    "loco",
                    "weight"
                });

                // Nothing is returned; success is signalled only by the absence of an exception.
                objClient.UpdOrderWeight(parameter);
            }
            catch (Exception ex)
            {
                // Only the message is kept: callers see a plain Exception, and the original
                // exception type, inner exception and stack trace do not travel with it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 批量分货
        /// </summary>
        /// <param name="biids">订单编码集合</param>
        /// <param name="lpid">箱号</param>
        /// <param name="weight">重量</param>
        /// <param name="moid">任务号</param>
        /// <param name="packusid">打包员</param>
        public void BatchUpdOrderWeight(string biids, string lpid, decimal weight, string moid, string packusid)
        {
            // Convenience overload: sends an empty packCode and false for both isBatch and
            // isIgnoreWeight, so the weight check is not skipped.
            BatchUpdOrderWeight(biids, lpid, weight, moid, String.Empty, false, false, packusid);
        }

        /// <summary>
        /// 批量分货 按是否忽略重量验证
        /// </summary>
        /// <param name="biids">订单编码集合</param>
        /// <param name="lpid">箱号</param>
        /// <param name="weight">重量</param>
        /// <param name="moid">任务号</param>
        /// <param name="packCode">周转箱编码</param>
        /// <param name="isBatch">是否批次访问</param>
        /// <param name="isIgnoreWeight">是否忽略重量</param>
        /// <param name="packusid">打包人员</param>
        public void BatchUpdOrderWeight(string biids, string lpid, decimal weight, string moid, string packCode, bool isBatch, bool isIgnoreWeight, string packusid)
        {
            try
            {
                // Boolean flags are sent through bool.ToString, so they arrive as "True" or
                // "False"; biids is sent as one string under "biids", and the packer id goes out
                // under the name "packUsid".
                string parameter = MothedParameter.Build(
                new string[] { 
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                    biids,
                    lpid,
                    weight.ToString(),
                    moid,
                    packCode,
                    isBatch.ToString(),
                    isIgnoreWeight.ToString(),
                    packusid
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "biids",
                    "lpid",
                    "weight",
                    "moid",
                    "packCode",
                    "isBatch",
                    "isIgnoreWeight",
                    "packUsid"
                });

                // Like the single-order update, this returns nothing and reports failure only by
                // throwing.
                objClient.BatchUpdOrderWeight(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 重量验证
        /// </summary>
        /// <param name="biid">订单编码</param>
        /// <param name="loco">箱号</param>
        /// <param name="weight">重量</param>
        /// <param name="moid">任务号</param>
        /// <param name="packCode">周转箱编码</param>
        public void CheckOrderWeight(string biid, string loco, decimal weight,string moid,string packCode)
        {
            try
            {
                // Same field set as UpdOrderWeight plus moid and packCode; the weight is formatted
                // with the current culture here as well.
                string parameter = MothedParameter.Build(
                new string[] { 
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                    biid,
                    loco,
                    weight.ToString(),
                    moid,
                    packCode
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "biid",
                    "loco",
                    "weight",
                    "moid",
                    "packCode"
                });

                // The check has no return value, so the only way a failed check can reach the
                // caller is as an exception, rethrown below with its message.
                objClient.CheckOrderWeight(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 通过订单编码获取最大箱号信息
        /// </summary>
        /// <param name="orderNo">订单编码</param>
        public DataTable GetMaxPacketInfo(string orderNo)
        {
            try
            {
                // Unlike the weight calls, this one sends no user name: only "CS", the MAC
                // address, the user id and the order number.
                string parameter = MothedParameter.Build(
                new string[] {
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    orderNo 
                }, 
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid", 
                    "orderNo"
                });

                // The service answers with a compressed string, which is turned back into a
                // DataTable before it is returned.
                return DataCompress.DeserializeCompressString(objClient.GetMaxPacketInfo(parameter));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends eleven caller values after three client fields and returns the service's integer
        /// result unchanged; packNo goes out through int.ToString and getType through
        /// ConvertExt.ToReplaceString.
        /// </summary>
        public int InsertInfo(string orderNo, string expressNo,string expressCode, int packNo, string key, string shortAdress, string trfr, string ised, string pode, string destcode, int getType)
        {
            try
            {
                string parameter = MothedParameter.Build(
                    new string[] {
                        "CS", 
                        Variable.LocalMacAddress, 
                        ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                        orderNo,
                        expressNo,
                        expressCode,
                        packNo.ToString(),
                        key,
                        shortAdress,
                        trfr,
                        ised,
                        pode,
                        destcode,
                        ConvertExt.ToReplaceString(getType)
                    }, 
                    new string[] { 
                        "clientCategory", 
                        "terminalMark", 
                        "usid", 
                        "orderNo",
                        "expressNo",
                        "expressCode",
                        "packNo",
                        "key",
                        "shortAdress",
                        "trfr",
                        "ised",
                        "pode",
                        "destcode",
                        "getType"
                    });
                // The integer is passed straight through; this method gives it no meaning of its
                // own.
                return objClient.InsertInfo(parameter);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Result is true when the table returned for lpid holds at least one row and false when it
        /// holds none; the parameter is built on one line with the same four fields as
        /// GetMaxPacketInfo.
        /// </summary>
        public bool ExpressNoIsExists(string lpid)
        {
            try
            {
                string parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), lpid },
                                                     new string[] { "clientCategory", "terminalMark", "usid", "lpid" });

                DataTable dt = DataCompress.DeserializeCompressString(objClient.ExpressNoIsExists(parameter));

                // Row count decides the answer, e.g. a table with 1 row gives true and an empty
                // table gives false.
                if (dt.Rows.Count > 0) return true;

                return false;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// type is converted with ConvertExt.ToTrimString and sent together with moid, biid and
        /// waid; the string returned by the service is handed back as is.
        /// </summary>
        public string MatchOrderNo(string moid, string biid, int type,string waid)
        {
            try
            {
                string parameter = MothedParameter.Build(new string[] { 
                "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), moid, biid, ConvertExt.ToTrimString(type), waid },
                                                     new string[] { "clientCategory", "terminalMark", "usid", "usna", "moid", "biid", "type", "waid" });
                
                 return (objClient.MatchOrderNo(parameter));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 判断菜鸟面单是否已经打印
        /// </summary>
        /// <param name="biid"></param>
        /// <param name="numb"></param>
        /// <returns>1：已打印；0：未打印</returns>
        public string IsCaiNiaoByPakcNum(string biid, string numb)
        {
            try
            {
                // Identical to IsCaiNiaoByExpressNo except that the last field is sent as "numb".
                string parameter = MothedParameter.Build(new string[] { 
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), 
                    biid, 
                    numb 
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid", 
                    "usna", 
                    "biid", 
                    "numb" 
                });

                return objClient.IsCaiNiaoByPakcNum(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 判断菜鸟面单是否已经打印
        /// </summary>
        /// <param name="biid"></param>
        /// <param name="lpid"></param>
        /// <returns>1：已打印；0：未打印</returns>
        public string IsCaiNiaoByExpressNo(string biid, string lpid)
        {
            try
            {
                // Same call shape as IsCaiNiaoByPakcNum, but the last field is sent as "lpid".
                string parameter = MothedParameter.Build(new string[] { 
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), 
                    biid, 
                    lpid 
                },
                new string[] { 
                    "clientCategory", 
                    "terminalMark", 
                    "usid", 
                    "usna", 
                    "biid", 
                    "lpid" 
                });

                return objClient.IsCaiNiaoByExpressNo(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 作废电子面单
        /// </summary>
        /// <param name="oubilist">支持三种类型的级别：类型，具体标识，所属标识</param>
        public int ClearExpressNo(List<string> oubilist)
        {
            try
            {
                // Unlike the other calls, no parameter string is built: "CS", the MAC address and
                // the user id are passed as separate arguments, and the list goes to the service
                // as given.
                return objClient.ClearExpressNo("CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), oubilist);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the fields under service names that differ from the parameter names: orderNo as
        /// "biid", expressNo as "loco", key as "ekey" and shortAdress as "addr"; ised and trfr are
        /// taken in that order but sent as trfr then ised.
        /// </summary>
        public bool Packet(string orderNo, string expressNo, string expressCode, string key, string shortAdress, string ised, string trfr, string pode, string destcode, int getType, string inco)
        {
            try
            {
                // This overload sends an empty "weight" and "0" for "packWeigh", where the
                // overload that takes a weight sends the caller's weight and "1".
                string parameter = MothedParameter.Build(new string[] {  
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), 
                    orderNo,
                    expressNo,
                    key,
                    shortAdress,
                    trfr,
                    ised,
                    pode,
                    getType.ToTrimString(),
                    inco,
                    "",
                    "0"
                 },
                                                     new string[] {  
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "biid",
                    "loco",
                    "ekey",
                    "addr",
                    "trfr",
                    "ised",
                    "pode",
                    "getType",
                    "inco",
                    "weight",
                    "packWeigh"
                });

                // Returns true whenever the Pack call does not throw; no path returns false.
                objClient.Pack(parameter);

                return true;
            }
            catch (Exception e)
            {
                // Rethrows the same exception object, so its type is kept for the caller, unlike
                // the methods that wrap the message in a new Exception.
                throw e;
            }
        }



        //电子面单打印
        public bool Packet(string orderNo, string expressNo, string expressCode, string key, string shortAdress, string ised, string trfr, string pode, string destcode, int getType, string inco, string weight)
        {
            try
            {
                // weight is already a string here and is sent without any formatting.
                string parameter = MothedParameter.Build(new string[] {  
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), 
                    orderNo,
                    expressNo,
                    key,
                    shortAdress,
                    trfr,
                    ised,
                    pode,
                    getType.ToTrimString(),
                    inco,
                    weight,
                    "1"
                 },
                                                     new string[] {  
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "biid",
                    "loco",
                    "ekey",
                    "addr",
                    "trfr",
                    "ised",
                    "pode",
                    "getType",
                    "inco",
                    "weight",
                    "packWeigh"
                });

                objClient.Pack(parameter);

                // As in the other overload, the result is always true once Pack returns; failures
                // reach the caller only as exceptions.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 获取面单号
        /// </summary>
        /// <returns>面单号</returns>
        public string GetExpressNoByRule(string startloco, string lpco, int count)
        {
            try
            {
                // count is converted with the ToTrimString extension and sent with startloco and
                // lpco; the service returns the express number string, which is passed back
                // unchanged.
                string parameter = MothedParameter.Build(
                new string[] {
                        "CS", 
                        Variable.LocalMacAddress, 
                        ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), 
                        ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), 
                        startloco,
                        lpco,
                        count.ToTrimString()
            },
                new string[] {  
                        "clientCategory", 
                        "terminalMark", 
                        "usid",
                        "usna",
                        "startloco",
                        "lpco",
                        "count"
                });

                return objClient.GetExpressNoByRule(parameter);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable GetPackNumbInfo(string biid)
        {
            try
            {
                // Same four-field shape as GetMaxPacketInfo, with the order sent under "biid".
                string parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid},
                                                     new string[] { "clientCategory", "terminalMark", "usid", "biid"});
                return DataCompress.DeserializeCompressString(objClient.GetPackNumbInfo(parameter));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public bool QuickUnPack(string orderNo, string expressNo, string expressCode, string key, string shortAdress, string ised, string trfr, string pode, string destcode, int getType)
        {
            try
            {
                // Uses the same names as Packet for the first twelve fields, then sends
                // expressCode as "lpco" rather than the inco and weight fields that Pack receives.
                string parameter = MothedParameter.Build(new string[] {  
                    "CS", 
                    Variable.LocalMacAddress, 
                    ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),
                    ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),
                    orderNo,
                    expressNo,
                    key,
                    shortAdress,
                    trfr,
                    ised,
                    pode,
                    getType.ToTrimString(),
                    expressCode
                 },
                                                     new string[] {  
                    "clientCategory", 
                    "terminalMark", 
                    "usid",
                    "usna",
                    "biid",
                    "loco",
                    "ekey",
                    "addr",
                    "trfr",
                    "ised",
                    "pode",
                    "getType",
                    "lpco"
                });

                // Returns true once the call completes; a failure is rethrown as the original
                // exception object.
                objClient.QuickUnPack(parameter);

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
