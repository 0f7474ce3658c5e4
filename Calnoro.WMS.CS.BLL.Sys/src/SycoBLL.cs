/*
 * Reads and writes system parameters through the Syco service of the Sys WCF API. Simple values
 * come back as strings, and parameter sets, 条码截取 rules, 登记 info and 称重 settings come back as
 * decompressed DataTables. The updates pass syit/syva pairs and return the service's int result.
 * Every method builds a named parameter string from parallel value and name arrays, starting with
 * "CS" and the local MAC address. All but GetVersion read the usid from Variable.UserInfo. All of
 * them reuse the one proxy made in the constructor. Failures surface as a plain Exception with the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.BLL.Sys
{
    public class SycoBLL
    {
        /// <summary>
        /// Internal, so code elsewhere in this assembly can call the service through this same
        /// proxy.
        /// </summary>
        internal ISyco objClient = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SycoBLL()
        {
            // Builds the endpoint by plain concatenation of the shared base URL and "Sys/Syco/".
            string url = WcfApiContext.URL + "Sys/Syco/";
            objClient = WcfApiContext.CreateService<ISyco>(url);
        }

        #region 获取系统参数
        /// <summary>
        /// 获取系统参数
        /// </summary>
        public string GetSysSetValue(string sysName)
        {
            try
            {
                // sysName is the fourth value, under the key "sysName". The same parameter layout
                // is reused by GetSysSetInfo.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(), sysName },
                    new string[] { "clientCategory", "terminalMark", "usid", "sysName" });
                // Returned without decompression. Use GetSysSetInfo when the same parameter is
                // needed as a table.
                string xmlValue = objClient.GetSysSetValue(parameter);
                return xmlValue;
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new Exception, so callers lose the original
                // exception type.
                throw new Exception(ex.Message);
            }
        } 
        #endregion

        #region 获取系统参数信息
        /// <summary>
        /// 获取系统参数信息
        /// </summary>
        public DataTable GetSysSetInfo(string sysName)
        {
            try
            {
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(), sysName },
                    new string[] { "clientCategory", "terminalMark", "usid", "sysName" });
                // Same request as GetSysSetValue, but the reply is decompressed into a DataTable.
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetSysSetInfo(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 更新系统参数
        /// <summary>
        /// 更新系统参数
        /// </summary>
        public int UpdSysSet(string syit, string syva)
        {
            try
            {
                // syit and syva are sent as one pair after the common fields. Both are forwarded
                // unchanged.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString(), syit, syva },
                    new string[] { "clientCategory", "terminalMark", "usid", "syit", "syva" });
                // The int reply is passed straight back. This class gives it no particular
                // meaning.
                int resultTmp = objClient.UpdSysSet(parameter);
                return resultTmp;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 获取条码截取规则
        /// <summary>
        /// 获取条码截取规则
        /// </summary>
        public DataTable GetSNSubstrRule()
        {
            try
            {
                // The usid is converted with ToTrimString here, while GetSysSetValue and UpdSysSet
                // use ToReplaceString for the same entry.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString() },
                    new string[] { "clientCategory", "terminalMark", "usid" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetSNSubstrRule(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 
        #endregion

        #region 版本更新日志
        /// <summary>
        /// 版本更新日志
        /// </summary>
        public string GetVersion(string usid)
        {
            try
            {
                // The usid comes from the argument rather than Variable.UserInfo. This is the only
                // method in this class that does not need UserInfo to be set before it is called.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, usid },
                    new string[] { "clientCategory", "terminalMark", "usid" });
                string xmlValue = objClient.GetVersion(parameter);
                return xmlValue;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 
        #endregion

        #region 获取登记参数信息
        /// <summary>
        /// 获取登记参数信息
        /// </summary>
        public DataTable GetRegisterInfo()
        {
            try
            {
                // Sends only the three common fields, in the same layout as GetSNSubstrRule.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString() },
                    new string[] { "clientCategory", "terminalMark", "usid" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetRegisterInfo(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 获取登记参数信息


        #region 更新称重系统参数
        /// <summary>
        /// 更新称重系统参数
        /// </summary>
        public int UpdateWeightSystemSetting(string syitRecheckManualWeght, string syvaRecheckManualWeght, string syitweightNeedUsid, string syvaweightNeedUsid
            , string syitCSCanNotRepeatedWeighing, string syvaCSCanNotRepeatedWeighing, string syitCSWeigthCheckPack, string syvaCSWeigthCheckPack
            , string syitCSPromptSkipStickerLabel, string syvaCSPromptSkipStickerLabel)
        {
            try
            {
                // Sends five syit/syva pairs in one call. With the three common fields, that makes
                // thirteen values matched by thirteen keys. Each key repeats its parameter's name,
                // so renaming or adding a pair means editing both arrays at the same position.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToReplaceString()
                        , syitRecheckManualWeght, syvaRecheckManualWeght
                        , syitweightNeedUsid, syvaweightNeedUsid
                        , syitCSCanNotRepeatedWeighing, syvaCSCanNotRepeatedWeighing
                        , syitCSWeigthCheckPack, syvaCSWeigthCheckPack
                        , syitCSPromptSkipStickerLabel, syvaCSPromptSkipStickerLabel },
                    new string[] { "clientCategory", "terminalMark", "usid"
                        , "syitRecheckManualWeght", "syvaRecheckManualWeght"
                        , "syitweightNeedUsid", "syvaweightNeedUsid"
                        , "syitCSCanNotRepeatedWeighing", "syvaCSCanNotRepeatedWeighing"
                        , "syitCSWeigthCheckPack", "syvaCSWeigthCheckPack"
                        , "syitCSPromptSkipStickerLabel", "syvaCSPromptSkipStickerLabel" });
                // All five pairs go to the service in a single request, and its int result is
                // returned unchanged.
                int resultTmp = objClient.UpdateWeightSystemSetting(parameter);
                return resultTmp;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 获取称重系统参数信息
        /// <summary>
        /// 获取称重系统参数信息
        /// </summary>
        public DataTable GetWeigthSystemSetting()
        {
            try
            {
                // No setting names are sent. The service chooses which 称重 parameters fill the
                // returned table.
                string parameter = MothedParameter.Build(
                    new string[] { "CS", Variable.LocalMacAddress, ((Dictionary<string, Object>)Variable.UserInfo)["usid"].ToTrimString() },
                    new string[] { "clientCategory", "terminalMark", "usid" });
                DataTable dt = DataCompress.DeserializeCompressString(objClient.GetWeigthSystemSetting(parameter));
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
