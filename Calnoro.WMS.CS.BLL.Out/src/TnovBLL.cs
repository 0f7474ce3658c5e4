/*
 * Checks whether a tnco code is already known to the Out/Tnov/ service for the current user's
 * organisation, answering true when the service returns at least one matching row.
 */
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.Out;
using System;
using System.Data;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Out
{
    /// <summary>
    /// 零售指引单 业务类
    /// </summary>
    public class TnovBLL
    {
        /// <summary>
        /// Internal, so other classes in the same assembly can call the proxy directly.
        /// </summary>
        internal ITnov objClient;

        public TnovBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Out.ITnov>(WcfApiContext.URL + "Out/Tnov/");
        }

      

        public bool TncoIsExits(string tnco)
        {
            try
            {
                // The organisation is sent with the code, so the existence check is limited to the
                // user's own organisation.
                string[] values ={ "CS", Variable.LocalMacAddress, ConvertExt.ToTrimString(Variable.UserInfo["usid"]), ConvertExt.ToTrimString(Variable.UserInfo["Orgid"]) ,tnco};
                string[] parameters ={
                       "clientCategory"
                       , "terminalMark"
                       , "usid"
                       , "orid"
                       ,"tnco"                      
                                     };
                string argument = MothedParameter.Build(values, parameters);
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetTnovInfoByTnco(argument));
                // Only the row count matters: one or more rows gives true, zero gives false.
                if (dt.Rows.Count > 0)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
