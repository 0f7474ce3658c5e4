/*
 * Static lookups used before printing and at startup: GetPrintername and GetTemplateCode filter
 * DataTables with DataTable.Select expressions built from their arguments and read the first
 * matching row. OnCheckDefaultPrinter requires printset.xml in the application base directory, and
 * GetVersion reads a version string from an XML file. The lookups swallow every exception and fall
 * back to an empty string, a count of 1 or a fixed version string, so callers cannot tell a miss
 * from an error. Only OnCheckDefaultPrinter throws.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 配置文件 常用函数
    /// </summary>
    public class Configure
    {
        /// <summary>
        /// 获取打印机名称
        /// </summary>
        /// <param name="lpco">业务单据类型</param>
        /// <param name="tpltp">模板名称</param>
        /// <returns>打印机名称</returns>
        public static string GetPrintername(string lpco, string tpltp)
        {
            string printername = "";
            try
            {
                // Both values are quoted into the filter expression, so a value containing a
                // single quote makes Select throw and the method returns an empty string; when
                // several rows match, the first one wins.
                DataRow[] drs = Variable.LocalPrinter.Select("lpco='" + lpco + "' AND tpltp='" + tpltp + "'");
                if (drs.Length > 0)
                {
                    printername = drs[0]["printer"].ToTrimString();
                }
            }
            catch
            { }
            return printername;
        }
        /// <summary>
        /// 获取模板编码
        /// </summary>
        /// <param name="dtTemplate">模板信息</param>
        /// <param name="lpco">业务类型</param>
        /// <param name="tpltp">模板类型</param>
        /// <param name="prlt">打印数量</param>
        /// <returns>模板编码</returns>
        public static string GetTemplateCode(DataTable dtTemplate, string lpco, string tpltp, ref int prlt)
        {
            string result = "";
            // prlt is set before the try so it is 1 on every failure or miss.
            prlt = 1;
            try
            {
                DataRow[] drs;
                // Without a tpltp column the template type is ignored, and the first row for the
                // business type is used.
                if (dtTemplate.Columns.Contains("tpltp"))
                {
                    drs = dtTemplate.Select("lpco='" + lpco + "' and tpltp='" + tpltp + "'");
                }
                else
                {
                    drs = dtTemplate.Select("lpco='" + lpco + "' ");
                }
                if (drs.Length > 0)
                {
                    result = drs[0]["addr"].ToTrimString();
                    prlt = drs[0]["prlt"].ToInt32(1);
                }
            }
            catch
            { }
            return result;
        }
        /// <summary>
        /// 打印前先检查是否配置默认打印机
        /// </summary>
        /// <param name="isDefPrint">是否配置默认打印机</param>
        public static void OnCheckDefaultPrinter(bool isDefPrint)
        {
            if (isDefPrint && !File.Exists(AppDomain.CurrentDomain.BaseDirectory + "printset.xml"))
            {
                throw (new Exception("请先配置【打印设置】。"));
            }
        }
        /// <summary>
        /// 获取升级版本
        /// </summary>
        /// <param name="verxmlpath">升级版本</param>
        /// <returns>升级版本号 Example：1.3.0.1</returns>
        public static string GetVersion(string verxmlpath)
        {
            string version = "1.4.0.0";
            try
            {
                string xmlFilePath = string.Empty;
                XmlTextReader reader = new XmlTextReader(verxmlpath);
                // Null resolvers on both the reader and the document keep external DTDs and
                // entities from being fetched.
                reader.XmlResolver = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(reader);
                var verNode = xmlDoc.SelectSingleNode("configure/Updater/Application/Version");
                // A missing configure/Updater/Application/Version node leaves verNode null, so
                // InnerText throws and the fixed fallback is returned; an existing but empty node
                // returns an empty string.
                xmlFilePath = verNode.InnerText;
                reader.Close();
                xmlDoc = null;
                return xmlFilePath;
            }
            catch { }
            return version;
        }
    }
}
