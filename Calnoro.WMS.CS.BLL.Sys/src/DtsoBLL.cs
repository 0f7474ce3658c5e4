/*
 * Client-side wrapper that sends goods-detail and goods-category requests to a remote IDtso
 * service and hands the replies back as DataTables, an int or nothing. The constructor builds one
 * service proxy per instance, and every method reuses it. Each method packs the client tag "CS",
 * the local MAC address, the current user's usid and its own arguments into one parameter string
 * with MothedParameter.Build, then calls the matching proxy method. Table replies arrive as
 * strings and are turned into DataTables by DataCompress.DeserializeCompressString.
 */
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System;
namespace Calnoro.WMS.CS.BLL.Sys
{
    public class DtsoBLL
    {

        #region 公共工具

        /// <summary>
        /// Proxy shared by every method of this instance; it is internal, so other code in the same
        /// assembly can reach it too.
        /// </summary>
        internal IDtso objClient;
        public DtsoBLL()
        {
            // The address is WcfApiContext.URL with Sys/Dtso/ appended, so the base URL has to be
            // set before any DtsoBLL is constructed.
            objClient = WcfApiContext.CreateService<IDtso>(WcfApiContext.URL + @"Sys/Dtso/");
        }
        /// <summary>
        /// 查询商品明细
        /// </summary>
        public DataTable GetGoodsDetailed()
        {
            try
            {
                // The value array and the name array are kept in the same order and length; here
                // the three values pair with clientCategory, terminalMark and usid.
                string strParam = MothedParameter.Build(new string[] { 
                "CS",
                Variable.LocalMacAddress, 
                Variable.UserInfo["usid"].ToReplaceString()
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid" });
                return DataCompress.DeserializeCompressString(objClient.GetGoodsDetailed(strParam));
             }
                 catch (Exception ex)
            {
                // Any failure, from building the parameters to the service call, is rethrown as a
                // plain Exception holding only the message, so callers cannot catch it by its
                // original type and its stack trace is not kept.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 修改商品明细
        /// </summary>
        public int UpdateGoodsDetailed(string strId, string type)
        {
            try
            {
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToReplaceString(),
                strId,
                type
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"strId", @"type" });
                // The int reply from the service is returned unchanged.
                return objClient.UpdateGoodsDetailed(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获得商品分类
        /// </summary>
        public DataTable GetGoodsCodeInfor()
        {
            try
            {
                string strParam = MothedParameter.Build(new string[] { 
                "CS",
                Variable.LocalMacAddress, 
                Variable.UserInfo["usid"].ToReplaceString()
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid" });
                return DataCompress.DeserializeCompressString(objClient.GetGoodsCodeInfor(strParam));
             }
                 catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 修改商品分类的序号
        /// </summary>
        public void UpdateGoodsDetailedOrde(string id, string orde, string changeID, string changeOrde)
        {
            try
            {
                string strParam = MothedParameter.Build(new string[] {
                "CS",
                Variable.LocalMacAddress,
                Variable.UserInfo["usid"].ToReplaceString(),
                id,
                orde,
                changeID,
                changeOrde
            },
                             new string[] { @"clientCategory", @"terminalMark", @"usid", @"id", @"orde", @"changeID", @"changeOrde" });
                // No reply is read, so the caller learns of a failure only through the rethrown
                // exception.
                objClient.UpdateGoodsDetailedOrde(strParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

    }
}
