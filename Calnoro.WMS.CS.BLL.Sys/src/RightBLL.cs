/*
 * Reads, grants and revokes user rights through a remote rights service. The queries pack "CS",
 * the local MAC address and a user id with MothedParameter.Build, then unpack the compressed reply
 * into a DataTable. The add and delete calls instead pass their arguments to the service one by
 * one and return its integer result. HavaSpecialRight turns a table lookup for the logged-in user
 * into a yes or no answer.
 */
using System;
using System.Collections.Generic;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class RightBLL
    {
        private Calnoro.WMS.CS.WCF.Contract.Sys.IRight objClient;
        public RightBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Sys.IRight>
                (WcfApiContext.URL + "Sys/Right/");
        }

        public System.Data.DataTable GetUserRightDt(string userId)
        {
            try
            {
                // The userId argument is sent as usid, so the rights of any user can be queried,
                // not only the logged-in one.
                string[] parmsValues = new string[3] { "CS", Variable.LocalMacAddress,userId };
                string[] parmsKeys = new string[3] {"clientCategory","terminalMark","usid"};
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetUserRightDt(parmsContent));
            }
            catch (Exception ex){
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable GetUserNotRightDt(string userId)
        {
            try
            {
                string[] parmsValues = new string[3] { "CS", Variable.LocalMacAddress, userId };
                string[] parmsKeys = new string[3] { "clientCategory", "terminalMark", "usid" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                // Same packing as GetUserRightDt; only the service method called is different.
                return DataCompress.DeserializeCompressString(objClient.GetUserNotRightDt(parmsContent));
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public int   DelUserRight(string userId,List<string> rightIdStr)
        {
            try
            {
                // The right ids are sent as a list, and the integer from the service is returned
                // as is.
                return objClient.DelUserRight("CS", Variable.LocalMacAddress, userId, rightIdStr);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public int AddUserRight(string userId, List<string> rightIdStr)
        {
            try
            {
                return objClient.AddUserRight("CS", Variable.LocalMacAddress, userId, rightIdStr);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The check always uses the logged-in user's usid from Variable.UserInfo, with the form
        /// name sent under the key "fmna".
        /// </summary>
        public bool HavaSpecialRight(string formName) 
        {
            try
            {
                string[] parmsValues = new string[4] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), formName };
                string[] parmsKeys = new string[4] { "clientCategory", "terminalMark", "usid","fmna" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                System.Data.DataTable dt = DataCompress.DeserializeCompressString(objClient.HavaSpecialRight(parmsContent));
                // Any row means the right is held. For example, a table with 1 row gives true,
                // while an empty table or a null result gives false.
                if (dt != null && dt.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex){
                throw new Exception(ex.Message);
            }
        }
    }
}
