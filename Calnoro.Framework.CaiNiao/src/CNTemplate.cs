/*
 * Queries the Cainiao cloud-print template lists through the TOP client and returns them as a
 * DataTable. The three public methods differ only in the API name and the code prefix they pass to
 * GetTemplates: standard and ISV templates get "CN-", and the merchant's own templates get "UCN-".
 * Each call builds a new client from the given URL, app key and secret, and sends the session key
 * with the request.
 */
using System;
using System.Data;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;

namespace Calnoro.Framework.CaiNiao
{
    /// <summary>
    /// 菜鸟云打印模板查询
    /// </summary>
    public class CNTemplate
    {
        /// <summary>
        /// 菜鸟标准模板
        /// </summary>
        public DataTable Stdtemplates(string url, string appKey, string appSecret, string sessionKey)
        {
            return GetTemplates("cainiao.cloudprint.stdtemplates.get", "CN-", url, appKey, appSecret, sessionKey);
        }

        /// <summary>
        /// ISV模板
        /// </summary>
        public DataTable IsvStdtemplates(string url, string appKey, string appSecret, string sessionKey)
        {
            return GetTemplates("cainiao.cloudprint.isvtemplates.get", "CN-", url, appKey, appSecret, sessionKey);
        }

        /// <summary>
        /// 商家自定义模板(含自定义区)
        /// </summary>
        public DataTable MyStdtemplates(string url, string appKey, string appSecret, string sessionKey)
        {
            return GetTemplates("cainiao.cloudprint.mystdtemplates.get", "UCN-", url, appKey, appSecret, sessionKey);
        }

        /// <summary>
        /// 查询模板列表，返回列 tplco(前缀+模板ID)、tplna、tplfna(模板URL)、curl(自定义区URL)
        /// </summary>
        private DataTable GetTemplates(string apiName, string prefix, string url, string appKey, string appSecret, string sessionKey)
        {
            try
            {
                ITopClient client = new DefaultTopClient(url, appKey, appSecret);
                CainiaoCloudprintTemplatesGetResponse response = client.Execute(new CainiaoCloudprintTemplatesGetRequest(apiName), sessionKey);
                DataTable templateTable = new DataTable();
                templateTable.Columns.Add("tplco");
                templateTable.Columns.Add("tplna");
                templateTable.Columns.Add("tplfna");
                templateTable.Columns.Add("curl");
                // With no templates in the response, the caller still gets the four columns, just
                // with no rows.
                if (response.Templates != null)
                {
                    foreach (CainiaoCloudprintTemplatesGetResponse.Template item in response.Templates)
                    {
                        // A template with Id 1001 from the merchant list becomes "UCN-1001". A
                        // missing custom-area URL is stored as an empty string, so the curl cell
                        // is not DBNull.
                        templateTable.Rows.Add(prefix + item.Id, item.Name, item.Url, item.CustomAreaUrl ?? string.Empty);
                    }
                }
                return templateTable;
            }
            catch (Exception Ex)
            {
                // Callers receive a plain Exception carrying only the message. The original
                // exception type and stack trace are not carried over.
                throw new Exception(Ex.Message);
            }
        }
    }
}
