/*
 * Client-side wrapper for owner queries against a remote IOwin service: a paged owner list, an
 * owner table, and a single value looked up by owner code. Each method builds one parameter string
 * from the client tag "CS", the MAC address, the trimmed usid, its own arguments and the user's
 * Orgid sent under the name orid. It then calls the proxy made in the constructor and turns the
 * string reply into a DataTable, which GetCotlInfoByOwco narrows to one value.
 */
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System;
namespace Calnoro.WMS.CS.BLL.Sys
{
    public class OwinBLL
    {
        IOwin objClient;
        public OwinBLL()
        {
            // One proxy per instance, addressed at WcfApiContext.URL plus Sys/Owin/ and used by
            // every method.
            objClient = WcfApiContext.CreateService<IOwin>(WcfApiContext.URL + @"Sys/Owin/");
        }

        /// <summary>
        /// 分页查询货主信息
        /// </summary>
        public DataTable GetOwinInfoByPaging(string owcoCode, string owcoName, string cotl, string type, int pageSize, int showPage)
        {
            try
            {
                // The paging numbers travel as text: pageSize 20 and showPage 3 go out as "20" and
                // "3", next to the filters owcoCode, owcoName, cotl and type.
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                owcoCode,
                owcoName,
                cotl,
                type,
                Convert.ToString(pageSize),
                Convert.ToString(showPage),
                Convert.ToString(Variable.UserInfo["Orgid"])
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"owcoCode", @"owcoName", @"cotl", @"type", @"pageSize", @"showPage", @"orid" });
                return DataCompress.DeserializeCompressString(objClient.GetOwinInfoByPaging(strParam)); 
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            
        }

        public DataTable GetOwin()
        {
            // Passes an empty owner code so that both overloads share one request path.
            return GetOwin(string.Empty);
        }

        public DataTable GetOwin(string owco)
        {
            try
            {
                string strParam = MothedParameter.Build(new string[] { 
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                owco,
                Convert.ToString( Variable.UserInfo["Orgid"])
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"owco", @"orid" });
                return DataCompress.DeserializeCompressString(objClient.GetOwin(strParam));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            
        }


        /// <summary>
        /// Get色路信息
        /// </summary>
        public string GetCotlInfoByOwco(string owco)
        {
            try
            {
                string cotl = string.Empty;
                string strParam = MothedParameter.Build(new string[] { 
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToTrimString(),
                owco,
                Convert.ToString(Variable.UserInfo["Orgid"])
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"owco", @"orid" });
                DataTable dt=  DataCompress.DeserializeCompressString(objClient.GetCotlInfoByOwco(strParam));
                // When the reply is null or has no rows, the empty string set above is returned
                // instead of failing; otherwise only the first column of the first row is read and
                // trimmed, and any further rows or columns are ignored.
                if (dt != null && dt.Rows.Count > 0)
                {
                    cotl = dt.Rows[0][0].ToTrimString();
                }
                return cotl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
