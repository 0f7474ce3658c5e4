/*
 * Wraps the In/Ptma/ service with two string lookups. Each packs "CS", the local MAC address, the
 * current user's usid and one caller value into a named-parameter string. It returns the service's
 * string unchanged and rewraps failures as a plain Exception carrying the original message.
 */
using System;

using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.WMS.CS.WCF.Contract.Base;

namespace Calnoro.WMS.CS.BLL.In
{
    public class PtmaBLL
    {
        internal IPtma objClient;
        public PtmaBLL()
        {
            // The same shared base URL is used, written with the Framework.Utils namespace prefix.
            objClient = WcfApiContext.CreateService<IPtma>(Framework.Utils.WcfApiContext.URL + @"In/Ptma/");
        }

        public string GetTaskNoByExpressNo(string lpid)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress,  Variable.UserInfo["usid"].ToTrimString(), lpid },
           new string[] { "clientCategory", "terminalMark", "usid", "lpid" });
                return objClient.GetTaskNoByExpressNo(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public string GetUserTaskNoIncoSumQty(string usid)
        {
            try
            {
                // The caller's usid is sent under the name "sius", while "usid" still carries the
                // logged-in user's id, so the two can differ.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), usid },
           new string[] { "clientCategory", "terminalMark", "usid", "sius" });
                return objClient.GetUserTaskNoIncoSumQty(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
