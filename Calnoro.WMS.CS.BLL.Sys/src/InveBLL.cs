/*
 * Client-side wrapper for the inventory service at the Sys/Inve/ path. Most methods pack the
 * client type, the local MAC address, the signed-in user's usid and their own arguments into one
 * request string with MothedParameter.Build, then make one call on the proxy built in the
 * constructor. They either return the server's string as is or decompress the reply into a
 * DataTable with DataCompress. The usid comes from Variable.UserInfo, which Login and NetLogin in
 * UserBLL fill, so a successful login must come first. ValidationPackingMaterial and GetInveType
 * reuse GetPackingMaterialInfo rather than calling the service themselves.
 */
using System;
using System.Collections.Generic;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.WMS.CS.WCF.Contract.Bi;

namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// 【批次表业务类】
    /// </summary>
  
   public class InveBLL
    {

        /// <summary>
        /// Service proxy for the Sys/Inve/ endpoint. The constructor creates it once, and every
        /// method on this instance shares it.
        /// </summary>
        internal IInve objClient;

        /// <summary>
        /// 【初始化】
        /// </summary>      
        public InveBLL()
        {
            // The endpoint is plain string concatenation of WcfApiContext.URL and "Sys/Inve/". No
            // separator is added, so the base URL must already end with one for the path to join
            // correctly.
            objClient = WcfApiContext.CreateService<IInve>(WcfApiContext.URL + "Sys/Inve/");
        }

        /// <summary>
        /// 【获取商品验收单头档信息(传入字典接口)】
        /// </summary>
        /// <param name="inco">商品验收单号</param>
        /// <returns>DataTable</returns>
        public DataTable GetPackingMaterialInfo(string inco)
        {
            // The value and name arrays are matched by position: "CS", the MAC address, usid and
            // inco pair with clientCategory, terminalMark, usid and inco. A new parameter must go
            // into both arrays at the same index. Indexing UserInfo by "usid" throws
            // KeyNotFoundException when nobody has signed in; that error is caught below like any
            // service error.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),//用户名     
                            inco
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名   
                            "inco"
                            }
                    );

                // The service answers with a compressed serialized string, which DataCompress
                // turns back into the receipt header table. No row or column checks happen here.
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetPackingMaterialInfo(str));
                return dt;
            }
            catch (Exception ex)
            {
                // Rethrowing as a plain Exception keeps only the message. The original exception
                // type, stack trace and inner exception do not reach the caller, so callers can
                // only tell errors apart by their text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 【商品验收单验证】
        /// </summary>
        /// <param name="inco">商品验收单号</param>
        /// <returns>bool</returns>
        public bool ValidationPackingMaterial(string inco)
        {
            try
            {
                // The lookup goes through GetPackingMaterialInfo, so the request shape and the
                // usid requirement are the same as there.
                DataTable dt = this.GetPackingMaterialInfo(inco);
                // One or more rows means the receipt number exists. Zero rows means it does not.
                if (dt.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
            }
            // This is reached only after an exception, such as a missing usid in UserInfo or a
            // failed service call. Any error therefore reads as "not a valid receipt" and is never
            // passed to the caller.
            return false;
        }


        /// <summary>
        /// 【获取出入库类型】
        /// </summary>
        /// <param name="inco">商品验收单号</param>
        /// <returns>string</returns>        
        public string GetInveType(string inco)
        {
            // Unlike ValidationPackingMaterial, this method does not catch errors, so a failed
            // lookup reaches the caller as the Exception rethrown by GetPackingMaterialInfo.
            DataTable dt = this.GetPackingMaterialInfo(inco);

            // A null or empty table gives an empty string, which callers can test for instead of
            // catching an exception.
            if (dt == null || dt.Rows.Count == 0)
            {
                return string.Empty;
            }
           
            // Only the first row's inpr column is read. The value is upper-cased, so callers
            // compare against one case whatever the server stores. A DBNull value becomes an empty
            // string through ToString before ToUpper runs.
            return dt.Rows[0]["inpr"].ToString().ToUpper();
        }

        /// <summary>
        /// 【获取商品的序列号管理方式(按商品，按箱号，按周转箱)】
        /// </summary>
       
        /// <returns>string</returns>
        public string GetSNManageType(string baco,string  bxfl,string  owco)
        {
            // baco, bxfl and owco follow the three header values in the same order in both arrays.
            // The service's string is returned unchanged, with no parsing or checks on this side.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                     new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),//用户名     
                            baco,
                            bxfl,
                            owco
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名    
                            "baco" ,
                            "bxfl" ,
                            "owco"
                            }
                    );
                return objClient.GetSNManageType(str);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 【获取商品打印标签数据】
        /// </summary>
        /// <param name="moid">菜单id</param>
        /// <param name="inco">商品验收单号</param>
        /// <param name="inna">商品验收单名称</param>
        /// <returns>DataTable</returns>
        public DataTable GetGoodsInfoDataForPrint(string moid, string inco, string inna,string biid,string suid,string udf1,string udf2,string udf3,string udf4)
        {
            // Twelve values are sent: the three header fields, then all nine arguments in
            // signature order. The names array lists the same twelve keys in that order, so
            // reordering either array changes which key each value lands under. udf1 to udf4 are
            // passed through exactly as given.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),//用户名     
                            moid,
                            inco,
                            inna,
                            biid,
                            suid,
                            udf1,
                            udf2,
                            udf3,
                            udf4
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名   
                            "moid",
                            "inco",
                            "inna",
                            "biid",
                            "suid",
                            "udf1",
                            "udf2",
                            "udf3",
                            "udf4"
                            }
                    );

                // The print data is decompressed once and returned without row checks, so an empty
                // table reaches the print caller unchanged.
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetGoodsInfoDataForPrint(str));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 【打印拆消条码时，获取消条码明细】
        /// </summary>
        /// <param name="packhp">整托标识</param>
        /// <returns>DataTable</returns>
        public DataTable GetPackingDetail(string packhp)
        {
            // Only packhp is added to the header. The decompressed table is returned directly,
            // with no row or column checks.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),//用户名        
                            packhp
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名  
                            "packhp"   
                            }
                    );
                return DataCompress.DeserializeCompressString(objClient.GetPackingDetail(str));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 【拆消条码】
        /// </summary>
        /// <param name="inco">商品验收单号</param>
        /// <param name="weight">重量</param>
        /// <param name="iscoll">判断一下是否可以领取(0否1是)</param>
        /// <param name="vole">体积:长</param>
        /// <param name="vowi">体积:宽</param>
        /// <param name="vohe">体积:高</param>
        /// <param name="inpa">件数</param>
        /// <param name="type">类型(S,SD,HL)</param>
        public void WeightInco(string inco, decimal weight, int iscoll, string vole, string vowi, string vohe, string inpa, string type)
        {
            // This request carries a fourth header value, usna, also read from UserInfo, so both
            // usid and usna must already be stored there. Login and NetLogin add both.
            // weight.ToString() uses the current culture, so 12.5 is written with that culture's
            // decimal separator. iscoll goes as its integer text, 0 or 1 according to its
            // parameter note.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),//用户名     
                            ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(),//用户名称
                            inco,
                            weight.ToString(),
                            iscoll.ToString(),
                            vole,
                            vowi,
                            vohe,
                            inpa,
                            type
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名    
                            "usna",
                            "inco",
                            "weight",
                            "iscoll",
                            "vole",
                            "vowi",
                            "vohe",
                            "inpa",
                            "type"
                            }
                    );
                // Nothing is returned. A call that completes without an exception is the only sign
                // that the service accepted the weight and volume data.
                objClient.WeightInco(str);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据nwba对应的ISBN的编码规则生成subi
        /// </summary>
        /// <param name="baco">nwba</param>
        /// <returns>subi</returns>
        public string GetProductByNwba(string baco)
        {
            // The barcode travels under the key baco after the common header. The service's string
            // result is returned without any checks here.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                    new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),//用户名     
                            baco
                            },
                    new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名    
                            "baco"
                            }
                    );
                return objClient.GetProductByNwba(str);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 【查询验收单信息】
        /// </summary>
        /// <param name="tyco">箱号</param>
        /// <returns>datatable</returns>
        public DataTable GetIncoInfoByISBN(string tyco)
        {
            // The single lookup value is sent under the key tyco. The reply is decompressed into a
            // DataTable and returned as is, so an empty table is not treated as an error.
            try
            {
                //将数组拼装成服务端识别的转换字符串
                string str = MothedParameter.Build(
                        new string[] { 
                            "CS",    //客户端类型
                            Variable.LocalMacAddress, //本机MAC地址
                            ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),//用户名     
                            tyco},
                        new string[] {
                            "clientCategory", //客户端类型
                            "terminalMark", //终端标识
                            "usid" ,//用户名       
                            "tyco"
                            }
                    );
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetIncoInfoByISBN(str));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 【负库存控制检查】
        /// </summary>
        /// <param name="inwh">仓库</param>
        /// <param name="inco">商品编码</param>
        /// <returns>小于等于0时不允许复核</returns>
        public int IsNegative(string inwh, string inco)
        {
            try
            {
                // The request is the same three header values plus inwh and inco, written inline.
                // The service's integer is passed back unchanged, and the comparison against zero
                // is left to the caller.
                string str = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(), inwh, inco },
                    new string[] { "clientCategory", "terminalMark", "usid", "inwh", "inco" });
                return objClient.IsNegative(str);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }

}
