/*
 * Client-side wrapper over the ISysc service for SKU, supplier, brand, plan and storage-location
 * lookups. Each call starts with a fixed prefix: client category "CS", the local MAC address and
 * the current user's usid. It adds the method's own arguments, packs everything into one string
 * with MothedParameter.Build and sends it through the proxy created in the constructor. Queries
 * turn the returned compressed string into a DataTable. GetSKUByIDCode also checks the cached
 * Variable.ProductIsOnlycode table through isInputOnlycode to decide whether the order type is
 * sent.
 */
using System;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class SyscBLL
    {
        /// <summary>
        /// Created once per instance in the constructor and reused by every call, so a new SyscBLL
        /// builds a fresh proxy against WcfApiContext.URL as it stands at construction time.
        /// </summary>
        private ISysc objClient;

        public SyscBLL()
        {
            objClient = WcfApiContext.CreateService<ISysc>(WcfApiContext.URL + "Sys/Sysc/");
        }

        /// <summary>
        /// 根据唯一编码获取SKU基本信息
        /// </summary>
        /// <param name="inco"></param>
        /// <param name="cotl"></param>
        /// <param name="onlybaco"></param>
        ///  <param name="moid">订单类型</param>
        /// <returns></returns>
        public System.Data.DataTable GetSKUByIDCode(string inco, string cotl, ref string onlybaco, string moid = "")
        {
            try
            {
                // Order types not listed in ProductIsOnlycode are sent as an empty moid, so the
                // request carries an order type only when unique-code entry applies to it.
                int isInputOnlycode = this.isInputOnlycode(moid);
                if (isInputOnlycode == 0)
                {
                    moid = string.Empty;
                }
                // values and argNames are matched by index, so a new argument must go into both
                // arrays at the same position; Variable.BarCodeManage travels under the name
                // "type".
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), inco, cotl, Variable.BarCodeManage.ToTrimString(), moid };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "inco", "cotl", "type", "moid" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetSKUByIDCode(reBuildInParam));
                // Rows[0] assumes the service returned at least one row; an empty table throws
                // here, and the catch below passes that on to the caller.
                string code = result.Rows[0]["code"].ToTrimString();
                // onlybaco is set only when the scanned code differs from the SKU code, ignoring
                // case and surrounding spaces, and BarCodeManage is 1. For example, inco "X9001"
                // with code "SKU12" gives onlybaco "X9001", while inco " sku12" with code "SKU12"
                // leaves the caller's value untouched.
                if (inco.Trim().ToUpper() != code.Trim().ToUpper() && Variable.BarCodeManage == 1)
                {
                    onlybaco = inco;
                }
                return result;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 根据唯一编码获取SKU基本信息
        /// </summary>
        /// <param name="isOnlycode">是否按唯一码录入，否则不传订单类型</param>
        public System.Data.DataTable GetSKUByIDCode(string inco, string cotl, bool isOnlycode, string moid, out string onlybaco)
        {
            // Starts the out value empty so it stays empty when the other overload does not assign
            // it; when isOnlycode is false the order type is dropped before it reaches
            // isInputOnlycode.
            onlybaco = string.Empty;
            return this.GetSKUByIDCode(inco, cotl, ref onlybaco, isOnlycode ? moid : string.Empty);
        }

        /// <summary>
        /// 是否录入唯一码
        /// </summary>
        /// <param name="orderType"></param>
        /// <returns></returns>
        public int isInputOnlycode(string orderType)
        {
            try
            {
                int retVal = 0;
                var data = Variable.ProductIsOnlycode;
                if (data.Rows.Count > 0)
                {
                    // Single quotes are doubled so the order type stays inside the
                    // DataTable.Select string literal; for example O'R becomes moid='O''R'.
                    var dr = data.Select("moid='" + orderType.ToTrimString().Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        retVal = 1;
                    }
                }

                // 1 when at least one cached row has this moid, otherwise 0, including when the
                // cache table has no rows at all.
                return retVal;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取客户配置参数
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetServiceBaseBy()
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString() };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var data = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetServiceBaseBy(reBuildInParam));
                return data;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据供应商编号获取供应商
        /// </summary>
        /// <param name="suid">供应商编码</param>
        /// <returns></returns>
        public System.Data.DataTable GetSupplierInfo(string suid)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), suid };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "suid" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var data = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetSupplierInfo(reBuildInParam));
                return data;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据品牌编号获取品牌
        /// </summary>
        /// <param name="bran">品牌编码</param>
        /// <returns></returns>
        public System.Data.DataTable GetSupplierBrand(string bran)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), bran };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "bran" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var data = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetSupplierBrand(reBuildInParam));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable GetPlanNoInfor(string moid, string PlanNo, string orderNo)
        {
            try
            {
                // orderNo is sent under the argument name "biid", not under its parameter name.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), moid, PlanNo, orderNo };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "moid", "PlanNo", "biid" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var data = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetPlanNoInfor(reBuildInParam));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 通过唯一编码，规则分类获取仓位
        /// </summary>
        /// <param name="whco"></param>
        /// <param name="inco"></param>
        /// <param name="bxfl"></param>
        /// <returns></returns>
        public System.Data.DataTable IncoGetTSwhid(string whco, string inco, string bxfl, string owco)
        {
            try
            {

                // whco, inco, bxfl and owco are forwarded as given, with no trimming, after the
                // standard user prefix.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), whco, inco, bxfl, owco };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "whco", "inco", "bxfl", "owco" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var data = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.IncoGetTSwhid(reBuildInParam));
                return data;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 检查同批次是否扫描重复唯一码
        /// </summary>
        /// <param name="inco"></param>
        /// <param name="owco"></param>
        public void CheckBarcode(string inco, string owco)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), inco, owco };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "inco", "owco" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                // The outcome can only be seen through an exception, since neither the service
                // call nor this method returns a value.
                objClient.CheckBarcode(reBuildInParam);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
