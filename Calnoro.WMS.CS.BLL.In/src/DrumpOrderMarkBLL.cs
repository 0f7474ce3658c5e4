/*
 * Sends the 盘出库拆箱 request for one order and label to the In/DrumpOrderMark/ service. The caller's
 * two arguments are joined with the client category, the terminal MAC address and the logged-in
 * usid into one parameter string. That string goes to the service client built in the constructor.
 */
using System;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.In
{
    /// <summary>
    /// 盘点拆箱业务逻辑
    /// </summary>
    public class DrumpOrderMarkBLL
    {
        internal IDrumpOrderMark objClient;

        public DrumpOrderMarkBLL()
        {
            objClient = Calnoro.Framework.Utils.WcfApiContext.CreateService<IDrumpOrderMark>(Calnoro.Framework.Utils.WcfApiContext.URL + "In/DrumpOrderMark/");
        }

        /// <summary>
        /// 盘出库拆箱
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="pickbiid">客户区生成的进仓标签号</param>
        public void OnDrumpOrderMark(string orderNo, string pickbiid)
        {
            try
            {
                // Values sit at the same positions as their keys in _ArrUserKey, so the two arrays
                // must be edited together; a UserInfo without a usid entry throws here.
                string[] _ArrUserValue = new string[] { "CS", 
                    Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString(), orderNo, pickbiid };
                string[] _ArrUserKey = new string[] { "clientCategory", 
                    "terminalMark", "usid", "orderNo", "pickbiid" };

                string _Value = MothedParameter.Build(_ArrUserValue, _ArrUserKey);

                objClient.OnDrumpOrderMark(_Value);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }

}
