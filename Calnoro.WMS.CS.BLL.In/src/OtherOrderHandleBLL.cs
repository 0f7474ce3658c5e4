/*
 * Forwards one request to the In/OtherOrderHandle/ service to create other-order tasks. It packs
 * the user's usid, usna and Orgid with the caller's order string into one named-parameter string.
 * Nothing is returned, and any failure reaches the caller as a plain Exception carrying only the
 * original message.
 */
using System;

using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.WMS.CS.WCF.Contract.Base;

namespace Calnoro.WMS.CS.BLL.In
{
    public class OtherOrderHandleBLL
    {
        internal IOtherOrderHandle objClient;
        public OtherOrderHandleBLL()
        {
            objClient = WcfApiContext.CreateService<IOtherOrderHandle>(WcfApiContext.URL + @"In/OtherOrderHandle/");
        }

        public void CreateOtherOrderTask(string orderNoStrArry)
        {
            try
            {
                // The organisation id is read from UserInfo under "Orgid" but sent under the name
                // "orgid"; orderNoStrArry goes through unchanged as one value.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), Variable.UserInfo["Orgid"].ToTrimString(), orderNoStrArry },
           new string[] { "clientCategory", "terminalMark",  "usid", "usna", "orgid", "orderNoStrArry" });
                objClient.CreateOtherOrderTask(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
