/*
 * Client-side wrapper over the IBxin service for box codes. Each method puts the client tag "CS",
 * Variable.LocalMacAddress as the terminal mark, the session user id and the code into a parameter
 * string, then calls the service. It returns either the service's string or a DataTable built from
 * the reply, and any exception is rethrown carrying only its message.
 */
using Calnoro.WMS.CS.WCF.Contract.Out;
using System;
using System.Data;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Out {
    public class BxinBLL {
        /// <summary>
        /// Proxy created once per instance in the constructor from WcfApiContext.URL plus
        /// "Out/Bxin/". It is internal, so other classes in the same assembly can reach it.
        /// </summary>
        internal IBxin objClient;

        public BxinBLL() {
            objClient = WcfApiContext.CreateService<IBxin>(WcfApiContext.URL + "Out/Bxin/");
        }
        /// <summary>
        /// 获取箱码的类型
        /// </summary>
        /// <param name="baco">要查询的箱码</param>
        /// <returns>箱码类型</returns>
        public string GetBacoType(string baco) {
            string parameter;
            try {
                // Each value sits at the same index as its key name in keycollection, so a new
                // field must go into both arrays at the same position. A missing "usid" entry in
                // Variable.UserInfo throws here and surfaces through the catch below.
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), baco };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "baco" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                return objClient.GetBacoType(parameter);
            }
            catch (Exception error) {
                // Callers get a plain Exception with the message only; the original exception type
                // and stack trace are not passed on.
                throw new Exception(error.Message);
            }
        }
        public DataTable GetBacoInfo(string boco) {
            string parameter;
            try {
                string[] valuecollection = { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), boco };
                string[] keycollection = { "clientCategory", "terminalMark", "usid", "boco" };
                parameter = MothedParameter.Build(valuecollection, keycollection);
                // The box code goes under the key "boco" here, where GetBacoType uses "baco".
                return DataCompress.DeserializeCompressString(objClient.GetBacoInfo(parameter));
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
    }
}
