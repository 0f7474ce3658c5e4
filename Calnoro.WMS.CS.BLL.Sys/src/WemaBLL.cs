/*
 * Client-side calls for the weighing-check step: recording a box weight against an order, and
 * reading the carrier details for an order waiting to be weighed. Both pack "CS", the local MAC
 * address and the trimmed usid with their own arguments via MothedParameter.Build. They send the
 * result through the IWema proxy created in the constructor.
 */
using System;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;


namespace Calnoro.WMS.CS.BLL.Sys
{
    public class WemaBLL
    {
        /// <summary>
        /// internal rather than private, so other code in the same assembly can reach this proxy.
        /// </summary>
        internal IWema objClient;

        public WemaBLL()
        {
            objClient = WcfApiContext.CreateService<IWema>(WcfApiContext.URL + "Sys/Wema/");
        }

        /// <summary>
        /// 称重复核作业
        /// </summary>
        /// <param name="soco"></param>
        /// <param name="boco"></param>
        /// <param name="weight"></param>
        public void WeightBoco(string soco, string boco, decimal weight)
        {
            try
            {
                // weight is formatted with the current culture, so 12.5 is sent as "12,5" under a
                // culture that uses a comma as the decimal separator.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), soco, boco, weight.ToString() };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "soco", "boco", "weight" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                objClient.WeightBoco(reBuildInParam);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取待称重复核单承运商信息
        /// </summary>
        /// <param name="soco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetWemaSoco(string soco)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), soco };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "soco" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetWemaSoco(reBuildInParam));
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
