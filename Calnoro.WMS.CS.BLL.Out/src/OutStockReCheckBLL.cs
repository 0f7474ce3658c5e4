/*
 * Coordinates the recheck step for outbound orders, turning results from RemaBLL, ObmaBLL, BilpBLL
 * and CbmaBLL into success flags or exceptions. Approval reports failure through an error-message
 * parameter, while detail entry, packing and bill lookup report it by throwing. GetReOrderNoOther
 * reuses an existing recheck bill for an order or creates one via CbmaBLL and RemaBLL. It refuses
 * orders whose recheck flag shows they were already checked. QuickReCheckOther always creates a
 * new bill without that lookup.
 */
using System;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Out;

namespace Calnoro.WMS.CS.BLL.Out
{
    public class OutStockReCheckBLL
    {
        private RemaBLL objRemaBLL = new RemaBLL();
        private Calnoro.WMS.CS.BLL.In.ObmaBLL objObmaBLL = new Calnoro.WMS.CS.BLL.In.ObmaBLL();

        /// <summary>
        /// 审核订单
        /// </summary>
        /// <param name="reCheckNo"></param>
        /// <param name="orderNo"></param>
        /// <param name="isCons"></param>
        /// <param name="packingCode"></param>
        /// <param name="numb"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool ApproveReCheckOrder(string reCheckNo, string orderNo, string isCons, string packingCode, string numb, ref string errMessage)
        {
            // Cleared first so a caller reusing the same variable does not see an old message
            // after success.
            errMessage = string.Empty;
            bool result = false;
            try
            {
                int i = objRemaBLL.ApproveReCheckOrder(reCheckNo, orderNo, isCons, packingCode, numb);
                // Any result of zero or more counts as success: 0 gives true, -1 gives false with
                // the failure text.
                if (i > -1)
                    result = true;
                else
                    errMessage = "审核订单失败";
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Same as the overload above but also forwards a weight and returns the message through
        /// out instead of ref.
        /// </summary>
        public bool ApproveReCheckOrder(string reCheckNo, string orderNo, string isCons, string packingCode, string numb, string weight, out string errMessage)
        {
            errMessage = string.Empty;
            bool result = false;
            try
            {
                int i = objRemaBLL.ApproveReCheckOrder(reCheckNo, orderNo, isCons, packingCode, numb, weight);
                if (i > -1)
                    result = true;
                else
                    errMessage = "审核订单失败";
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
            }
            return result;
        }

        public bool AddReCheckOrderDetail(string reCheckNo, string productCode, int qty, string codeType, string sno, string onlybaco)
        {
            bool result = false;
            try
            {
                // Unlike approval, a negative result here is turned into an exception, which the
                // catch rethrows to the caller.
                int i = objRemaBLL.AddReCheckOrderDetail(reCheckNo, productCode, qty, codeType, sno, onlybaco);
                if (i > -1)
                    result = true;
                else
                    throw new Exception("复核商品失败！");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public void DoMakebaco(string bacoCode, string bacoQty, string orderNo)
        {
            objObmaBLL.DoMakebaco(bacoCode, bacoQty, orderNo);
        }

        Calnoro.WMS.CS.BLL.Sys.BilpBLL objBilpBLL = new Calnoro.WMS.CS.BLL.Sys.BilpBLL();

        public bool Packet(string orderNo, string expressNo, string expressCode, string key, string shortAdress, string trfr, string ised, string pode, string destcode, int getType)
        {
            try
            {
                // The latest packet row for the order decides whether a new packet may be opened.
                DataTable dt = objBilpBLL.GetMaxPacketInfo(orderNo);
                // A new packet is allowed only when the last row exists, its isEmpy field is
                // non-blank and its numb is positive. Example: numb 0 skips InsertInfo and ends in
                // the exception below.
                if (dt != null && dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["isEmpy"].ToTrimString()))
                {
                    // ToInt32(0) falls back to 0 when numb cannot be converted, which then fails
                    // the check.
                    int numb = dt.Rows[0]["numb"].ToInt32(0);
                    if (numb > 0)
                    {
                        // Passes the last packet's numb to InsertInfo; a result of 0 or less also
                        // falls through to the exception.
                        if (objBilpBLL.InsertInfo(orderNo, expressNo, expressCode, numb, key, shortAdress, trfr, ised, pode, destcode, getType) > 0)
                            return true;
                    }
                }
                // Reached by every path that did not return true, so the same message is used for
                // a missing row, a blank isEmpy, a zero count and a failed insert.
                throw new Exception("上一个包裹不存在商品，不能进行拆包。");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 复核相关
        public string GetReOrderNoOther(string orderno)
        {
            string billNo = string.Empty;
            try
            {
                DataTable dt = objRemaBLL.GetReCheckInfo(orderno);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Flag "11" marks an order that has already been rechecked; the user is told
                    // who checked it and when.
                    if (dt.Rows[0]["flag"].ToTrimString() == "11")
                    {
                        string chna = dt.Rows[0]["chna"].ToTrimString();
                        string dateTxt = dt.Rows[0]["chdt"].ToTrimString();
                        // Set before throwing so the catch below puts the order number in its
                        // prefix; the catch wraps this message again, so callers see both texts.
                        billNo = orderno;
                        throw new Exception("订单[" + orderno + "]在" + dateTxt + "由复核人[" + chna + "]复核，请核实！");
                    }
                    // An existing, unchecked recheck bill is reused instead of creating another.
                    billNo = dt.Rows[0]["biid"].ToTrimString();
                }
                else
                {
                    // With no recheck row, a new "oqc" bill is created and linked to the order
                    // with "1"; QuickReCheckOther uses "0" for the same call.
                    billNo = objCbmaBLL.CreateBill("oqc");
                    objRemaBLL.AddReCheckBillOther(billNo, orderno, "1");
                }
            }
            catch (Exception ex)
            {
                // If CreateBill itself fails, billNo is still empty and the brackets in the
                // message are empty.
                throw new Exception("订单【" + billNo + "】复核失败：" + ex.Message);
            }
            return billNo;
        }
        Calnoro.WMS.CS.BLL.In.CbmaBLL objCbmaBLL = new Calnoro.WMS.CS.BLL.In.CbmaBLL();

        /// <summary>
        /// 快捷复核
        /// </summary>
        /// <param name="biid"></param>
        public void QuickReCheckOther(string biid)
        {
            string billNo = string.Empty;
            try
            {
                // Creates a bill without first looking up an existing recheck, so repeated calls
                // each create a new "oqc" bill.
                billNo = objCbmaBLL.CreateBill("oqc");
                objRemaBLL.AddReCheckBillOther(billNo, biid, "0");
            }
            catch (Exception ex)
            {
                throw new Exception("订单【" + billNo + "】快捷复核失败：" + ex.Message);
            }
        }
        #endregion
    }
}
