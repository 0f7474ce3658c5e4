/*
 * Makes warehouse and task calls to a remote service. Nearly every method builds a values array
 * and a keys array that start with "CS", the local MAC address and the current user's usid, adds
 * its own fields, and packs them with MothedParameter.Build. The packed string goes to the
 * service. Queries return its compressed reply unpacked into a DataTable; the other calls return a
 * string or bool as is, or nothing. All failures are rethrown as a plain Exception with the
 * message only.
 */
using System;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;


namespace Calnoro.WMS.CS.BLL.Sys
{
    public class WahoBLL
    {
        /// <summary>
        /// Declared internal rather than private, so other code in this assembly can reach the
        /// service proxy directly.
        /// </summary>
        internal Calnoro.WMS.CS.WCF.Contract.Sys.IWaho objClient;
        public WahoBLL()
        {
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Sys.IWaho>
                (WcfApiContext.URL + "Sys/Waho/");
        }

        public System.Data.DataTable GetTaskList()
        {
            try
            {
                // These three leading fields are the common prefix that most methods below repeat
                // in the same order.
                string[] parmsValues = new string[3] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString() };
                string[] parmsKeys = new string[3] { "clientCategory", "terminalMark", "usid" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetTaskList(parmsContent));
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable GetTaskWaid(string biid)
        {
            try
            {
                // biid is added as a fourth pair after the common prefix.
                string[] parmsValues = new string[4] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), biid };
                string[] parmsKeys = new string[4] { "clientCategory", "terminalMark", "usid", "biid" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetTaskWaid(parmsContent));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public bool IsExists(string task)
        {
            try
            {
                string[] parmsValues = new string[4] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),task };
                string[] parmsKeys = new string[4] { "clientCategory", "terminalMark", "usid","task" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
               // The service's bool is returned directly, with no local check.
               return objClient.IsExists(parmsContent);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region  获取波次
        public string GetTask(string planNo)
        {
           try
            {
                string[] parmsValues = new string[4] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(),planNo };
                string[] parmsKeys = new string[4] { "clientCategory", "terminalMark", "usid","planNo" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
               // The server's string is returned unchanged.
               return objClient.GetTask(parmsContent);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        public void AllotExpessNo(string orderNo,string userId,string userName)
        {
            try
            {
                // The user values sent come from Variable.UserInfo "usid" and "usna", not from the
                // userId and userName arguments. Only orderNo comes from the caller.
                string[] parmsValues = new string[5] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(),orderNo};
                string[] parmsKeys = new string[5] { "clientCategory", "terminalMark", "usid", "userName","orderNo" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                objClient.AllotExpessNo(parmsContent);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        #region 波次拣货后 ->自动设置下车位
        public void AutoSetLoco(string planNo,string oubi)
        {
            try
            {
                // planNo and oubi follow the common prefix. Nothing is returned, so a caller
                // learns of failure only through the exception.
                string[] parmsValues = new string[5] 
                { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), planNo,oubi };
                string[] parmsKeys = new string[5] 
                { "clientCategory", "terminalMark", "usid","planNo","oubi" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                objClient.AutoSetLoco(parmsContent);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region  获取按用户设置全部的移动仓库
        public System.Data.DataTable GetMoveWhidByUser(string parmsContent)
        {
            try
            {
                string[] parmsValues = new string[3] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString() };
                string[] parmsKeys = new string[3] { "clientCategory", "terminalMark", "usid" };
                // The incoming parmsContent is overwritten here, so the value passed in has no
                // effect on the request.
                parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetMoveWhidByUser(parmsContent));
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        public System.Data.DataTable GetWhcoInfo()
        {
            try
            {
                // The organisation value is read from UserInfo["Orgid"] but sent under the key
                // "orid". Each key must stay at the same index as its value.
                string[] parmsValues = new string[4] 
                { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["Orgid"].ToTrimString()};
                string[] parmsKeys = new string[4] 
                { "clientCategory", "terminalMark", "usid", "orid"};
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetWhcoInfo(parmsContent));
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        #region  根据仓库id或仓库code获取仓库信息

        public System.Data.DataTable GetWhidByWhidOrWhidcode(string whid)
        {
            try
            {
                // The single whid value is sent under the key "whid".
                string[] parmsValues = new string[4] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), whid };
                string[] parmsKeys = new string[4] { "clientCategory", "terminalMark", "usid", "whid" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetWhidByWhidOrWhidcode(parmsContent));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region  获取仓库打印数据
        public System.Data.DataTable GetWHBarcodeDataForPrint(string moid,  string whco, string whid, string udf1, string udf2, string udf3, string udf4)
        {
            try
            {
                // Eleven values line up with the eleven keys below by index. For example, index 4
                // carries UserInfo["Orgid"] under "orid", and indexes 7 to 10 carry udf1 to udf4.
                // Adding or reordering a field means changing both arrays together. This method
                // uses ToReplaceString where most others use ToTrimString.
                string[] parmsValues = new string[11] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(),
                                                       moid,Variable.UserInfo["Orgid"].ToReplaceString(),whco, 
                                                       whid,udf1,udf2,  udf3, udf4 };
                string[] parmsKeys = new string[11] { "clientCategory", "terminalMark", "usid",  "moid", "orid", "whco", 
                                                      "whid","udf1","udf2", "udf3", "udf4" };
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                return DataCompress.DeserializeCompressString(objClient.GetWHBarcodeDataForPrint(parmsContent));
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        #endregion


       /// <summary>
       /// Sends only the three common fields, and any result from the service is discarded.
       /// </summary>
       public void GetCHECKWAITFORDELAY()
       {
           try
           {
           string[] parmsValues = new string[3] 
                                       { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString() };
                string[] parmsKeys = new string[3] 
                                       { "clientCategory", "terminalMark", "usid"};
                string parmsContent = MothedParameter.Build(parmsValues, parmsKeys);
                 objClient.GetCHECKWAITFORDELAY(parmsContent);
           }
           catch (Exception ex) {
                throw new Exception(ex.Message);
            }
       }
    }
}
