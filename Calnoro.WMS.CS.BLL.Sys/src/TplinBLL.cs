/*
 * Client-side operations on bill templates: listing and paging template records, creating, copying
 * and updating them, checking file names, fetching print data and choosing which stored report
 * file to load. Most methods pack "CS", the local MAC address, the user's usid and their own
 * arguments with MothedParameter.Build. They send that string through the ITplin proxy made in the
 * constructor, and queries decompress the reply into a DataTable. The two file methods instead
 * pick a report subdirectory, Report\Redefine\ before Report\Default\, and fetch the bytes through
 * FileExtBLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Sys;
using Calnoro.WMS.CS.UI.Utils;


namespace Calnoro.WMS.CS.BLL.Sys
{
    public class TplinBLL
    {
        /// <summary>
        /// Built once in the constructor from WcfApiContext.URL plus "Sys/Tplin/" and shared by
        /// every call on the instance.
        /// </summary>
        private ITplin objClient;

        public TplinBLL()
        {
            objClient = WcfApiContext.CreateService<ITplin>(WcfApiContext.URL + "Sys/Tplin/");
        }

        /// <summary>
        /// 获取所有票据模板数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetTemplateAllData()
        {
            try
            {
                // The organisation id from Variable.UserInfo is sent as "orid", so the request
                // carries the logged-in user's organisation as well as the user id.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), Variable.UserInfo["Orgid"].ToReplaceString() };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "orid" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetTemplateAllData(reBuildInParam));
                return result;
            }
            catch (Exception ex)
            {

                // Every catch in this class rethrows a new Exception with only the original
                // message, so callers can rely on the message but not on the exception type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据票据模板类型编码获取票据模板数据信息
        /// </summary>
        /// <param name="tpltp"></param>
        /// <param name="tplco"></param>
        /// <returns></returns>
        public System.Data.DataTable GetTemplateData(string tpltp, string tplco)
        {
            try
            {
                // tpltp and tplco are sent as given; unlike the listing and paging methods, no
                // orid is included.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), tpltp, tplco };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "tpltp", "tplco" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetTemplateData(reBuildInParam));
                return result;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 模块管理票据模板数据分页查询
        /// </summary>
        /// <param name="pageSize">每页显示几条</param>
        /// <param name="showPage">显示当前页码</param>
        /// <returns></returns>
        public System.Data.DataTable GetTemplateDataByPaging(string tpltp, string stat, string tplco, int pageSize, int showPage)
        {
            try
            {
                // Page size and page number travel as strings via Convert.ToString, and orid
                // follows them, which is why it sits last in both arrays.
                string[] values = new string[] {"CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(),tpltp,stat,tplco,
                                            Convert.ToString(pageSize),Convert.ToString(showPage) , Variable.UserInfo["Orgid"].ToReplaceString()};
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "tpltp", "stat", "tplco", "pageSize", "showPage", "orid" };

                // Build receives the two arrays in parallel, so a missing or reordered name would
                // pair a value with the wrong argument.
                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetTemplateDataByPaging(reBuildInParam));
                return result;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 创建票据模板
        /// </summary>
        /// <param name="tpltp">票据模板类型编码</param>
        /// <param name="tplco">票据模板编码</param>
        /// <param name="tplna">票据模板名称</param>
        /// <param name="tplfna">名称</param>
        /// <param name="sqlstm">参数</param>
        /// <param name="curl">复制取值模板编码</param>
        /// <returns></returns>
        public int AddTemplate(string tpltp, string tplco, string tplna, string tplfna, string sqlstm, string curl)
        {
            try
            {
                // tplfna and sqlstm are forwarded exactly as entered, and orid carries the current
                // user's organisation.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), tpltp, tplco, tplna, tplfna, sqlstm, curl, Variable.UserInfo["Orgid"].ToReplaceString()};
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "tpltp", "tplco", "tplna", "tplfna", "sqlstm", "curl", "orid" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                // The int returned by the service is passed back unchanged; this method gives it
                // no meaning of its own.
                var result = objClient.AddTemplate(reBuildInParam);

                return result;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 判断名称是否已存在
        /// </summary>
        /// <param name="flna"></param>
        /// <returns></returns>
        public bool IsFileExist(string flna)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), flna };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "flna" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                // Only flna is sent beyond the user prefix, so the check covers that name alone.
                var result = objClient.IsFileExist(reBuildInParam);
                return result;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 复制模板模板
        /// </summary>
        /// <param name="tpltp">票据模板类型编码</param>
        /// <param name="tplco">票据模板编码</param>
        /// <param name="tplna">票据模板名称</param>
        /// <param name="tplfna">名称</param>
        /// <param name="sqlstm">参数</param>
        /// <param name="sourcefna">源模板文件名</param>
        public void CopyTemplate(string tpltp, string tplco, string tplna, string tplfna, string sqlstm, string sourcefna)
        {
            try
            {
                // The values line up with AddTemplate's names plus sourcefna, with curl always
                // sent as an empty string.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), tpltp, tplco, tplna, tplfna, sqlstm, sourcefna,"",Variable.UserInfo["Orgid"].ToReplaceString() };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "tpltp", "tplco", "tplna", "tplfna", "sqlstm", "sourcefna", "curl" ,"orid"};

                string reBuildInParam = MothedParameter.Build(values, argNames);
                objClient.CopyTemplate(reBuildInParam);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 修改票据模板
        /// </summary>
        /// <param name="tpltp">票据模板类型编码</param>
        /// <param name="tplco">票据模板编码</param>
        /// <param name="tplna">票据模板名称</param>
        /// <param name="tplfna">名称</param>
        /// <param name="sqlstm">参数</param>
        /// <param name="curl">复制取值模板编码</param>
        /// <returns></returns>
        public int UpdateTemplate(string tpltp, string tplco, string tplna, string tplfna, string sqlstm, string curl)
        {
            try
            {

                // Unlike AddTemplate and CopyTemplate, no orid is sent, so the update carries only
                // the user prefix and the template fields.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), tpltp, tplco, tplna, tplfna, sqlstm ,curl};
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "tpltp", "tplco", "tplna", "tplfna", "sqlstm" ,"curl"};

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = objClient.UpdateTemplate(reBuildInParam);
                return result;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 票据打印获取数据
        /// </summary>
        /// <param name="isStoreproc">是否存储过程</param>
        /// <param name="sqlCommandText">命令执行文本</param>
        /// <param name="parms">参数</param>
        /// <returns></returns>
        public System.Data.DataTable GetTemplatePrintData(bool isStoreproc, string sqlCommandText, Dictionary<string, string> parms)
        {
            try
            {
                // This call bypasses MothedParameter and passes each argument separately,
                // including the parms dictionary. The reply is GZip bytes of a whole DataSet
                // rather than a compressed string.
                var val = objClient.GetTemplatePrintData("CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(),  isStoreproc, sqlCommandText, parms);
                // Only the first table of the returned DataSet is used; any further tables are
                // ignored, and a DataSet with no tables throws here.
                return Calnoro.Framework.Utils.DataCompress.GZipBytesToDataSet(val).Tables[0];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 获得模板文件，用于模板设计
        /// </summary>
        /// <param name="isDefaultTemplate">是否处于默认模板内</param>
        /// <param name="filename">文件名</param>
        /// <returns></returns>
        public byte[] GetTemplateFileForDesign(bool isDefaultTemplate, string filename)
        {
            try
            {
                // FileExtBLL supplies both the existence checks and the download, so the lookups
                // and the final GetFile use the same subdirectory strings.
                FileExtBLL fileBLL = new FileExtBLL();
                string subdirectory = string.Empty;
                // For the default template both branches end in Report\Default\. What changes is
                // the file name, which falls back to a generic template when no file of this name
                // exists there.
                if (isDefaultTemplate)
                {
                    //如果用户已经修改过模板，则以修改过的模块为主
                    if (fileBLL.IsExitFile(filename, @"Report\Default\"))
                    {
                        subdirectory = @"Report\Default\";
                    }
                    else
                    {
                        subdirectory = @"Report\Default\";
                        // Keeps the first four characters and appends "000.frx", so "PK0123.frx"
                        // becomes "PK01000.frx"; a name shorter than four characters makes
                        // Substring throw, and the catch passes that on.
                        filename = filename.Substring(0, 4) + "000.frx";
                    }
                }
                else
                {
                    // A redefined copy wins over the default one. If neither exists, subdirectory
                    // stays empty and the unchanged file name is requested with an empty
                    // subdirectory.
                    if (fileBLL.IsExitFile(filename, @"Report\Redefine\"))
                    {
                        subdirectory = @"Report\Redefine\";
                    }
                    else if (fileBLL.IsExitFile(filename, @"Report\Default\"))
                    {
                        subdirectory = @"Report\Default\";
                    }
                }
                return fileBLL.GetFile(filename, subdirectory);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 获得模板文件，用于打印
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns></returns>
        public byte[] GetTemplateFileForPrint(string filename)
        {
            try
            {
                FileExtBLL fileBLL = new FileExtBLL();
                string subdirectory = string.Empty;
                // The lookup order for printing is Report\Redefine\, then Report\Default\, then
                // the generic default built from the first four characters plus "000.frx". Unlike
                // the design path, this always ends with a subdirectory set.
                if (fileBLL.IsExitFile(filename, @"Report\Redefine\"))
                {
                    subdirectory = @"Report\Redefine\";
                }
                else if (fileBLL.IsExitFile(filename, @"Report\Default\"))
                {
                    subdirectory = @"Report\Default\";
                }
                else
                {
                    subdirectory = @"Report\Default\";
                    // Same fallback as in GetTemplateFileForDesign: "AB12x.frx" becomes
                    // "AB12000.frx", and a name under four characters throws.
                    filename = filename.Substring(0, 4) + "000.frx";
                }
                // The returned bytes come straight from FileExtBLL.GetFile for the subdirectory
                // and name chosen above.
                return fileBLL.GetFile(filename, subdirectory);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 模板回退获取文件子目录信息
        /// </summary>
        /// <param name="pathFile">路径</param>
        /// <param name="FileName">文件名</param>
        /// <returns></returns>
        public System.Data.DataTable GetReductionTemplateFile(string pathFile, string FileName)
        {
            try
            {
                // pathFile and FileName are forwarded as given, and the compressed reply is turned
                // into a DataTable.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), pathFile, FileName };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "pathFile", "FileName" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                var result = Calnoro.Framework.Utils.DataCompress.DeserializeCompressString(objClient.GetReductionTemplateFile(reBuildInParam));
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 模板回退
        /// </summary>
        /// <param name="sourceFilename"></param>
        /// <param name="selectFileValues"></param>
        public void CopyReductionTemplateFile(string sourceFilename, string selectFileValues)
        {
            try
            {
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), sourceFilename, selectFileValues };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "sourceFilename", "selectFileValues" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                // selectFileValues is passed as one string, exactly as the caller built it.
                objClient.CopyReductionTemplateFile(reBuildInParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="stat"></param>
        /// <param name="selectFileValues"></param>
        /// <returns></returns>
        public int SetTemplateFileStat(int stat, string selectFileValues)
        {
            try
            {
                // stat is sent as its decimal string, and the int returned by the service comes
                // back unchanged.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), stat.ToString(), selectFileValues };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "stat", "selectFileValues" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                return objClient.SetTemplateFileStat(reBuildInParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 设置排序
        /// </summary>
        /// <param name="type"></param>
        /// <param name="selectFileValues"></param>
        /// <returns></returns>
        public int SetTemplateFileSort(string type, string selectFileValues)
        {
            try
            {
                // type is forwarded as a string, and the int reply is returned as is.
                string[] values = new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), type, selectFileValues };
                string[] argNames = new string[] { "clientCategory", "terminalMark", "usid", "type", "selectFileValues" };

                string reBuildInParam = MothedParameter.Build(values, argNames);
                return objClient.SetTemplateFileSort(reBuildInParam);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
