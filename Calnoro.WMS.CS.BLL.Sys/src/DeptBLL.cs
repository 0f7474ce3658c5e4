/*
 * Looks up the department id and name for the signed-in user through a remote service, sending
 * "CS", the local MAC address and the user id, and returns the decompressed result as a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
   public class DeptBLL
    {
        IDept objClient;

        /// <summary>
        /// 功能描述：DeptBLL构造器
        /// </summary>
        public DeptBLL()
        {
            objClient = WcfApiContext.CreateService<IDept>(WcfApiContext.URL + "Sys/Dept/");
        }

        /// <summary>
        /// 功能描述：根据用户ID获取部门ID及部门名称
        /// </summary>
        public DataTable GetDepartment()
        {
            try
            {
                // The user id is converted with ToReplaceString here, where the other wrappers use
                // ToTrimString.
                string parameter = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToReplaceString() },
                                                         new string[] { "clientCategory", "terminalMark", "usid" });
                return DataCompress.DeserializeCompressString(objClient.GetDepartment(parameter));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
