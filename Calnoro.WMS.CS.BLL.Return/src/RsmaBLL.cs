/*
 * Sends a remark update for the record identified by biid to a remote service, packing fixed
 * client values, the current user id, biid and rema into one named-parameter string.
 */
using System;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.Return;

namespace Calnoro.WMS.CS.BLL.Return {
    public class RsmaBLL {
        internal IRsma objClient;

        public RsmaBLL() {
            // The service proxy is created once per instance from the shared base URL plus
            // "Return/Rsma/".
            objClient = WcfApiContext.CreateService<IRsma>(WcfApiContext.URL + "Return/Rsma/");
        }

        public void OnUpdateRsmaRema(string biid, string rema) {
            try {
                // Values and names are paired by position, so both arrays must stay in the same
                // order. UserInfo must be a dictionary holding "usid", or the cast or lookup
                // throws.
                string paList = MothedParameter.Build(
                    new string[] {
                        "CS", Variable.LocalMacAddress,
                        ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString(),
                        biid, rema
                    },
                    new string[] {
                        "clientCategory", "terminalMark", "usid",
                        "biid", "rema"
                    });
                objClient.OnUpdateRsmaRema(paList);
            }
            catch (Exception ex) {
                // Only the message is kept, so the original exception type and stack trace are
                // lost.
                throw new Exception(ex.Message);
            }
        }
    }
}
