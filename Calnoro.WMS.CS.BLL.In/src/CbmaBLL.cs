/*
 * Wraps the In/Cbma/ service for the cancel-back flow. Each method packs the client category "CS",
 * the local MAC address and the logged-in user's usid, plus usna where a user name is sent,
 * together with its own arguments into one named-parameter string. It forwards that string to the
 * proxy created in the constructor. Table results arrive as compressed strings and are unpacked
 * into DataTables. AddBillCancelBack(rackCar) chains CreateBill("cancelback") and then
 * AddBillCancelBack(billNo, rackCar), returning the new number.
 */
using System;

using Calnoro.Framework.Utils;
using System.Data;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.WMS.CS.WCF.Contract.Base;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.BLL.In
{
    public class CbmaBLL
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on this instance.
        /// </summary>
        internal ICbma objClient;
        public CbmaBLL()
        {
            // The address is the shared WcfApiContext.URL with "In/Cbma/" appended, so that base
            // URL must be set before an instance is built.
            objClient = WcfApiContext.CreateService<ICbma>(WcfApiContext.URL + @"In/Cbma/");
        }
        public DataTable GetCancelUpToRackDt(string cancelBackNo)
        {

            try
            {
                // The value array and the name array are parallel, so a new parameter must go at
                // the same position in both; usid is read from the current user in
                // Variable.UserInfo, not passed in.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), cancelBackNo },
           new string[] { "clientCategory", "terminalMark",  "usid", "cancelBackNo" });
                // The service answers with a compressed string, which DataCompress turns back into
                // a DataTable.
                DataTable data = DataCompress.DeserializeCompressString(objClient.GetCancelUpToRackDt(resultString));
                return data;
            }
            catch (Exception ex)
            {

                // Rethrown as a plain Exception with the same message, so callers see neither the
                // original exception type nor its stack trace.
                throw new Exception(ex.Message);
            }
        }

        public string GetCancelUpToRackNo(string rackCar)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), rackCar },
           new string[] { "clientCategory", "terminalMark", "usid", "rackCar" });
                // The rack car number is the only caller value sent; the result string comes
                // straight from the service.
                return objClient.GetCancelUpToRackNo(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public bool IsExistsRackCar(string rackCar)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), rackCar },
           new string[] { "clientCategory", "terminalMark", "usid", "rackCar" });
                return objClient.IsExistsRackCar(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public void AddBillCancelBack(string cancelBackNo, string rackCar)
        {
            try
            {
                // Unlike the lookups, this call also sends the user name usna with the bill number
                // and rack car.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), cancelBackNo, rackCar },
           new string[] { "clientCategory", "terminalMark", "usid", "usna", "cancelBackNo", "rackCar" });
                objClient.AddBillCancelBack(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns whatever number the service creates for the given module id; the overload below
        /// treats null or empty as failure.
        /// </summary>
        public string CreateBill(string moduleId)
        {
            try
            {
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), moduleId },
           new string[] { "clientCategory", "terminalMark", "usid", "moduleId" });
                return objClient.CreateBill(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Convenience overload that creates a bill number first and then registers it with the
        /// rack car.
        /// </summary>
        public string AddBillCancelBack(string rackCar)
        {
            string billNo = string.Empty;
            try
            {

                billNo = CreateBill("cancelback");
                // A null or empty bill number aborts with a fixed message, so the header call
                // never receives an empty number.
                if (!string.IsNullOrEmpty(billNo))
                {
                    AddBillCancelBack(billNo, rackCar);
                }
                else
                {
                    throw new Exception("创建上架单号失败。");
                }
                return billNo;
            }
            catch (Exception ex)
            {

                // The fixed-message exception from the empty-number case also passes through here
                // and is rewrapped with the same message.
                throw new Exception(ex.Message);
            }
        }

        public bool AddDetailCancelBack(string cancelBackNo, string orderNo, string baco, string bxfl)
        {
            try
            {
                // Adds one line to an existing cancel-back bill, identified by cancelBackNo, with
                // order number, baco and bxfl sent as given.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), cancelBackNo, orderNo, baco, bxfl },
           new string[] { "clientCategory", "terminalMark", "usid", "cancelBackNo", "orderNo", "baco", "bxfl" });
                return objClient.AddDetailCancelBack(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public bool BillApproveCancelBack(string cancelBackNo)
        {
            try
            {
                // Approval sends usna as well as usid, like the header call.
                string resultString = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToTrimString(), Variable.UserInfo["usna"].ToTrimString(), cancelBackNo },
           new string[] { "clientCategory", "terminalMark", "usid", "usna", "cancelBackNo" });
                return objClient.BillApproveCancelBack(resultString);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
