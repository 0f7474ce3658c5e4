/*
 * Wraps the In/Pkln/ service, which serves pick detail, ship data and per-product warehouse
 * lookups and accepts skipped pick lines. Every method builds the same named-parameter string from
 * "CS", the local MAC address and the current user's usid, adding usna where the user name is
 * sent. It calls the proxy created in the constructor. Table results arrive as compressed strings
 * and are turned back into DataTables by DataCompress.
 */
using System;

using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.Base;
using Calnoro.WMS.CS.WCF.Contract.In;
using System.Data;

namespace Calnoro.WMS.CS.BLL.In
{
    public class PklnBLL
    {
        internal IPkln objClient;
        public PklnBLL()
        {
            // The address is the shared base URL with "In/Pkln/" appended.
            objClient = WcfApiContext.CreateService<IPkln>(WcfApiContext.URL + @"In/Pkln/");
        }
        public DataTable GetPickDetail(string pkid, string whid, string inco)
        {
            try
            {
                // The value and name arrays are matched by position, so pkid, whid and inco must
                // stay in the same order in both.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), pkid, whid, inco },
           new string[] { "clientCategory", "terminalMark",  "usid", "pkid", "whid", "inco" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetPickDetail(resultString));
                return data;
            }
            catch (Exception ex)
            {

                // Only the message survives this rewrap; the original exception type and stack
                // trace are dropped.
                throw new Exception(ex.Message);
            }
        }

        public DataTable GetShipData(string pkid)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), pkid },
           new string[] { "clientCategory", "terminalMark", "usid", "pkid" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetShipData(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public void SkipPickDetail(string pkid, string id, string qty)
        {
            try
            {
                // id and qty are sent as strings exactly as given, with no parsing or range check
                // on the client side.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), pkid, id, qty },
           new string[] { "clientCategory", "terminalMark", "usid", "usna", "pkid", "id", "qty" });
                objClient.SkipPickDetail(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable GetWhidbyProduct(string biid, string inco, string bxfl)
        {
            try
            {
                // This lookup sends usna as well as usid, unlike the other reads in this class.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), biid, inco,bxfl },
           new string[] { "clientCategory", "terminalMark",  "usid", "usna", "biid", "inco","bxfl" });
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetWhidbyProduct(resultString));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
