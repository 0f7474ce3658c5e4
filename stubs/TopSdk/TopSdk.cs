// Stand-in of the Top.Api SDK: only the members Calnoro.Framework.CaiNiao uses. A client posts the
// request's parameters, signed with the app secret, as a form to the server URL and reads the JSON
// reply {"<api>_response": {...}} into the response type (snake_case names); an "error_response"
// throws.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Top.Api
{
    public interface ITopRequest<T>
    {
        string GetApiName();
        IDictionary<string, string> GetParameters();
    }

    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request, string session);
    }

    public class DefaultTopClient : ITopClient
    {
        private readonly string serverUrl, appKey, appSecret;

        public DefaultTopClient(string serverUrl, string appKey, string appSecret)
        {
            this.serverUrl = serverUrl;
            this.appKey = appKey;
            this.appSecret = appSecret;
        }

        public T Execute<T>(ITopRequest<T> request, string session)
        {
            var form = new SortedDictionary<string, string>(request.GetParameters(), StringComparer.Ordinal)
            {
                ["method"] = request.GetApiName(), ["app_key"] = appKey, ["session"] = session, ["v"] = "2.0",
                ["format"] = "json", ["sign_method"] = "md5", ["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            };
            form["sign"] = Util.TopUtils.Sign(form, appSecret);
            string body = string.Join("&", form.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value ?? "")));
            string reply;
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded;charset=utf-8";
                reply = web.UploadString(serverUrl, body);
            }
            JProperty result = JObject.Parse(reply).Properties().First();
            // The Top SDK reports an error_response through the error fields of the response it
            // returns, such as IsError and ErrMsg, and does not throw. This stub throws instead,
            // with sub_msg as the message, or msg when sub_msg is missing, so callers here never
            // receive a failed response object.
            if (result.Name == "error_response")
                throw new Exception((string)result.Value["sub_msg"] ?? (string)result.Value["msg"]);
            return result.Value.ToObject<T>(JsonSerializer.Create(Util.TopUtils.SnakeCase));
        }
    }
}

namespace Top.Api.Util
{
    public static class TopUtils
    {
        /// <summary>JSON names of the wire: snake_case of the member names.</summary>
        public static readonly JsonSerializerSettings SnakeCase = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new SnakeCaseNamingStrategy() }
        };

        /// <summary>MD5 (upper-case hex) of secret + each name and value in name order + secret.</summary>
        public static string Sign(IDictionary<string, string> parameters, string secret)
        {
            var text = new StringBuilder(secret);
            foreach (var p in parameters.Where(p => !string.IsNullOrEmpty(p.Value))) text.Append(p.Key).Append(p.Value);
            text.Append(secret);
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())).Select(b => b.ToString("X2")));
        }
    }
}

namespace Top.Api.Request
{
    /// <summary>cainiao.waybill.ii.query.by.waybillcode: the cloud-print data of existing waybills.</summary>
    public class CainiaoWaybillIiQueryByWaybillcodeRequest : ITopRequest<Response.CainiaoWaybillIiQueryByWaybillcodeResponse>
    {
        public List<WaybillDetailQueryByWaybillCodeRequestDomain> ParamList_ { get; set; }

        public string GetApiName() => "cainiao.waybill.ii.query.by.waybillcode";

        public IDictionary<string, string> GetParameters() => new Dictionary<string, string>
        {
            ["param_list"] = JsonConvert.SerializeObject(ParamList_, Util.TopUtils.SnakeCase)
        };

        public class WaybillDetailQueryByWaybillCodeRequestDomain
        {
            public string CpCode { get; set; }
            public string ObjectId { get; set; }
            public string WaybillCode { get; set; }
        }
    }

    /// <summary>The cloud-print template lists (standard, ISV, the seller's own); the API name tells which.</summary>
    public class CainiaoCloudprintTemplatesGetRequest : ITopRequest<Response.CainiaoCloudprintTemplatesGetResponse>
    {
        private readonly string apiName;

        public CainiaoCloudprintTemplatesGetRequest(string apiName) { this.apiName = apiName; }

        public string GetApiName() => apiName;

        public IDictionary<string, string> GetParameters() => new Dictionary<string, string>();
    }
}

namespace Top.Api.Response
{
    public class CainiaoWaybillIiQueryByWaybillcodeResponse
    {
        public List<Module> Modules { get; set; }

        public class Module
        {
            public bool Success { get; set; }
            public CloudPrintResponse WaybillCloudPrintResponse { get; set; }
        }

        public class CloudPrintResponse
        {
            public string PrintData { get; set; }
        }
    }

    public class CainiaoCloudprintTemplatesGetResponse
    {
        public List<Template> Templates { get; set; }

        public class Template
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string Url { get; set; }
            public string CustomAreaUrl { get; set; }
        }
    }
}
