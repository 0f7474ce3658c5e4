/*
 * Client-side wrapper over the IPick service that fetches a pick path. Showpickpath sends the
 * client tag, terminal mark, session user id and its moid, biid and stat arguments. It returns the
 * DataTable built from the service reply and rethrows failures with their message only.
 */
using Calnoro.WMS.CS.WCF.Contract.Out;
using System;
using System.Data;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Out {
    public class PickBLL {
        /// <summary>
        /// Proxy created in the constructor from WcfApiContext.URL plus "Out/Pick/". It is
        /// internal, so it is reachable from this assembly.
        /// </summary>
        internal IPick objClient;

        public PickBLL() {
            objClient = WcfApiContext.CreateService<IPick>(WcfApiContext.URL + "Out/Pick/");
        }
        #region 获取拣货路径
        public DataTable Showpickpath(string moid,string biid, string stat) {
            try {
                string[] valuecollection = { 
                        "CS",Variable.LocalMacAddress,((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(),moid,biid,stat
                };
                // The three caller values follow the common header in signature order: moid, biid,
                // stat.
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "moid","biid", "stat"};
                string parameter = MothedParameter.Build(valuecollection, keycollection);
                return DataCompress.DeserializeCompressString(objClient.Showpickpath(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        #endregion
    }
}
