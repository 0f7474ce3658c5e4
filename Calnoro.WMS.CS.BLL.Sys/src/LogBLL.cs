/*
 * Sends log and error-log entries to a remote log service through a single shared instance that is
 * created on first use. Each write sends "CS" and the current user's usid, read from
 * Variable.UserInfo at the time of the call, ahead of the caller's values. Most methods rethrow
 * failures as a plain Exception with the message only, but the express-number log quietly ignores
 * them.
 */
using System;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class LogBLL
    {
        private Calnoro.WMS.CS.WCF.Contract.Sys.ILog objClient;
        /// <summary>
        /// Stays null until the first GetInstance call. Because the constructor is private,
        /// GetInstance is the only way to get an object.
        /// </summary>
        static LogBLL instance = null;
        private static readonly object syncObj = new object();
        private LogBLL()
        {
            objClient = Calnoro.Framework.Utils.WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Sys.ILog>
                (Calnoro.Framework.Utils.WcfApiContext.URL + "Sys/Log/");
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both passed the outer test from building two
        /// instances.
        /// </summary>
        public static LogBLL GetInstance()
        {
            if (instance == null)
            {
                lock (syncObj)
                {
                    if (instance == null)
                    {
                        instance = new LogBLL();
                    }
                }
            }
            return instance;
        }

        public void WriteLog(string orderNo, string soty, string printDate, string expressNo, string printer)
        {
            try
            {
                // Variable.UserInfo must already contain "usid" when this runs, for example after
                // login.
                objClient.WriteLog("CS",
                         Variable.UserInfo["usid"].ToReplaceString(),
                                    orderNo, soty, printDate, expressNo, printer);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public void WriteErrLog(string moid, string msg)
        {
            try
            {
                objClient.WriteErrLog("CS",
                          Variable.UserInfo["usid"].ToReplaceString(), moid, msg);
            }
            catch (Exception ex){
                throw new Exception(ex.Message);
            }
        }

        public void WriteAutoGetErrLog(string moid, string biid, string msg)
        {
            try
            {
                objClient.WriteAutoGetErrLog("CS", Variable.UserInfo["usid"].ToReplaceString(), moid, biid, msg);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        #region  写修改快递单号和车位记录日志方法,记录日志
        public void WriteUpdExpressNoLog(string biid, string loco)
        {
            try
            {
                // Any failure is swallowed here, so the caller carries on even if this log entry
                // is never recorded.
                objClient.WriteUpdExpressNoLog("CS", Variable.UserInfo["usid"].ToReplaceString(), biid, loco);
            }
            catch
            {
            }
        }
        #endregion
    }
}
