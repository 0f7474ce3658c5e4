/*
 * Thin JIT packing layer that holds no service proxy of its own. Recheck data reads go to PpdeBLL,
 * while box lookups, box detail changes, handover and finishing the recheck go to PvmaBLL. Several
 * calls add the current user name from Variable.UserInfo["usna"] before forwarding. The handover
 * step first resolves the box code to a packing id and stops when none is found.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.BLL.Out {
    /// <summary>
    /// Jit装箱
    /// </summary>
    public class JITBoxBLL {
        
        /// <summary>
        /// Both helpers are created with each JITBoxBLL instance, so building this class also
        /// builds them.
        /// </summary>
        private PvmaBLL objPvmaBLL = new PvmaBLL();
        private PpdeBLL objPpdeBLL = new PpdeBLL();
        
        /// <summary>
        /// 初始化拣货信息
        /// </summary>
        public DataTable GetJITReCheckData(string moid, string orderNo) {
            return objPpdeBLL.GetJITReCheckData(moid, orderNo);
        }
        /// <summary>
        /// 扫描其他货品逻辑
        /// </summary>
        public DataTable GetJITReCheckData_Other(string moid, string orderNo,string productCode) {
            return objPpdeBLL.GetJITReCheckData_Other(moid, orderNo, productCode);
        }
        /// <summary>
        /// 查询箱码信息
        /// </summary>
        public DataTable GetBoco(string moid,string orderNo, string boco, string boty) {
            // The caller does not pass a user; the name comes from the session dictionary, and a
            // missing "usna" key throws KeyNotFoundException.
            return objPvmaBLL.GetBaco(moid, orderNo, boco, boty, ((Dictionary<string,object>)Variable.UserInfo)["usna"].ToTrimString());
        }
        /// <summary>
        /// 添加装箱明细JIT
        /// </summary>
        public DataTable AddReCheckBillDetailJIT(string moid, string orderNo, string sProductCode,decimal sQty, string biidboco, string bxfl, string onlybaco, string boty) {
            return objPvmaBLL.AddReCheckBillDetailJIT(moid, orderNo, sProductCode, sQty, biidboco,bxfl,onlybaco,boty);
        }
        /// <summary>
        /// 交接校验JIT
        /// </summary>
        /// <param name="exprInfo">快递信息</param>
        /// <param name="sealNo">运单号</param>
        /// <param name="pvmabiid">配装装箱编号</param>
        public void AddReCheckBillJIT(string orderNo,string boco, string weight, string packcode, string pinco,string sealNo, ExprBLL.ExprInfo exprInfo,out string pvmabiid) {
            try {
                // The box code is resolved first. The resulting id is handed back through the out
                // parameter and is also the key for the handover write below, which runs only once
                // an id has been found.
                pvmabiid = objPvmaBLL.GetPvmaBiid(boco);
                if (string.IsNullOrEmpty(pvmabiid)) {
                    // A null or empty id counts as an unknown box; this exception is caught just
                    // below and rethrown with the same message.
                    throw new Exception("箱码不存在。");
                }
                objPvmaBLL.AddReCheckBillJIT(pvmabiid, weight, packcode, ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString(), pinco,sealNo, exprInfo);
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// 获取JIT复核的提示信息。
        /// </summary>
        public DataTable GetJITTipData(string orderNo, string baco) {
            return objPvmaBLL.GetJITTipData(orderNo, baco);
        }
        /// <summary>
        /// 查询JIT明细
        /// </summary>
        public DataTable GetJITDetailData(string orderNo, string baco) {
            return objPvmaBLL.GetJITDetailData(orderNo, baco, ((System.Collections.Generic.Dictionary<string,object>)Variable.UserInfo)["usna"].ToTrimString());
        }
        public bool isExistsBoco(string boco) {
            // Applies the same GetPvmaBiid test that AddReCheckBillJIT uses before its handover
            // write.
            if (string.IsNullOrEmpty(objPvmaBLL.GetPvmaBiid(boco))) {
                return false;
            }
            return true;
        }

        public DataTable GetJITRechekInfo(string orderNo) {
            return objPpdeBLL.GetJITRechekInfo(orderNo);
        }

        /// <summary>
        /// 完成复核
        /// </summary>
        public void FinishRechek(string orderNo) {
            // Completion is recorded under the session user name, not a caller-supplied one.
            objPvmaBLL.FinishRechek(orderNo,((System.Collections.Generic.Dictionary<string,object>)Variable.UserInfo)["usna"].ToTrimString());
        }

        public void DeleteBoxDetail(string moid,string orderNo, string sProductCode, string biidboco, string bxfl, string onlyBaco) {
            // Forwards the same product, box and flag values that AddReCheckBillDetailJIT takes,
            // apart from quantity and box type.
            objPvmaBLL.DeleteBoxDetail(moid,orderNo, sProductCode, biidboco, bxfl, onlyBaco);
        }
    }
}
