/*
 * Client-side calls for picking tasks against the In/PickingTask/ service, through one service
 * client created per instance. Each method builds the same five-entry key/value parameter set:
 * client category, terminal MAC address, logged-in usid, then the task or label number and the
 * user ID. It passes the built string to the matching service operation. Any failure is rethrown
 * as a plain Exception that carries only the original message.
 */
using System;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.In
{
    public class PickingTaskBLL
    {
        internal IPickingTask objClient;

        public PickingTaskBLL()
        {
            objClient = Calnoro.Framework.Utils.WcfApiContext.CreateService<IPickingTask>(Calnoro.Framework.Utils.WcfApiContext.URL + "In/PickingTask/");
        }

        /// <summary>
        /// 获取拣货任务
        /// </summary>
        /// <param name="pkTaskNo">拣货任务号</param>
        /// <param name="userId">用户ID</param>
        public void GetPickingTask(string pkTaskNo, string userId)
        {
            try
            {
                // The fourth and fifth values pair by position with pkTaskNo and userCode in
                // arrUserKey; usid comes from the session's user info, not from userId.
                string[] arrUserValue = new string[] { "CS", Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), pkTaskNo, userId };
                string[] arrUserKey = new string[] { "clientCategory", "terminalMark", "usid", "pkTaskNo", "userCode" };
                string value = MothedParameter.Build(arrUserValue, arrUserKey);
                objClient.GetPickingTask(value);
            }
            catch (Exception ex)
            {
                // Callers can only inspect Message, because the new Exception does not keep the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取拣货任务并完成拣货
        /// </summary>
        /// <param name="biid">标签号</param>
        /// <param name="userId">用户ID</param>
        public void GetAndFinishPickingTask(string biid, string userId)
        {
            try
            {
                string[] arrUserValue = new string[] { "CS", Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), biid, userId };
                // Here the user ID goes under the key usco rather than userCode, and the label
                // number goes under biid.
                string[] arrUserKey = new string[] { "clientCategory", "terminalMark", "usid", "biid", "usco" };
                string value = MothedParameter.Build(arrUserValue, arrUserKey);
                objClient.GetAndFinishPickingTask(value);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 完成拣货任务
        /// </summary>
        /// <param name="pkTaskNo">拣货任务号</param>
        /// <param name="userId">用户ID</param>
        public void FinishPickingTask(string pkTaskNo, string userId)
        {
            try
            {
                string[] arrUserValue = new string[] { "CS", Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), pkTaskNo, userId };
                string[] arrUserKey = new string[] { "clientCategory", "terminalMark", "usid", "pkTaskNo", "userCode" };
                string value = MothedParameter.Build(arrUserValue, arrUserKey);
                objClient.FinishPickingTask(value);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
