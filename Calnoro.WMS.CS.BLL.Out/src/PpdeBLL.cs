/*
 * Wraps the Out/Ppde/ service calls for barcode recheck and forwarder lookups. Each method builds
 * a named argument string from the terminal, the current user and its inputs. It sends that string
 * to the service and expands the compressed reply into a DataTable. Unlike LomaBLL, user details
 * are read from Variable.UserInfo on every call, so they follow a user change without a new
 * instance.
 */
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Out;
using System;
using System.Data;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Out
{
    /// <summary>
    /// 包装单明细表 业务类
    /// </summary>
    public class PpdeBLL
    {
        /// <summary>
        /// Proxy created in the constructor and shared by all four query methods.
        /// </summary>
        private Calnoro.WMS.CS.WCF.Contract.Out.IPpde objClient;

        public PpdeBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Out.IPpde>(WcfApiContext.URL + "Out/Ppde/");
        }

        /// <summary>
        /// 条码复核JIT集合
        /// </summary>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        public DataTable GetJITReCheckData(string moduleType, string strBillNO)
        {
            try
            {
                // Values and parameter names stay paired by position; this call sends moduleType
                // and the bill number after the user id.
                string[] values ={ "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), moduleType ,strBillNO};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "moduleType"
                       , "strBillNO"                                             
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetJITReCheckData(argument));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same query as GetJITReCheckData narrowed by one product code, sent as the last named
        /// field.
        /// </summary>
        public DataTable GetJITReCheckData_Other(string moduleType, string strBillNO,string productCode)
        {
            try
            {
                string[] values ={ "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), moduleType ,strBillNO,productCode};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "moduleType"
                       , "strBillNO",  
                       "productCode"
                                     };
                // Both arrays have six entries in matching order; a missing or extra entry would
                // shift every later name onto the wrong value.
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetJITReCheckData_Other(argument));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable GetJITRechekInfo(string strBillNO)
        {
            try
            {
                // Sends only the bill number beyond the common terminal and user fields.
                string[] values ={ "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), strBillNO};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "strBillNO"                                
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetJITRechekInfo(argument));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 官网装车复核 使用
        /// </summary>
        /// <param name="moid"></param>
        /// <returns></returns>
        public DataTable GetForwarderInfo(string moid,string biid)
        {
            try
            {
                // The only query here that also sends the user name, alongside moid and biid.
                string[] values = { "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), ConvertExt.ToTrimString(Variable.UserInfo["usna"]) ,moid,biid};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "usna"
                       , "moid"
                       ,"biid"
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetForwarderInfo(argument));
                return dt;
            }
            catch (Exception ex)
            { 
                // Failures become a plain Exception with the original message, as in the other
                // methods.
                throw new Exception(ex.Message);
            }
        }
    }
}
