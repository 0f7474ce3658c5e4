/*
 * Calls a SOAP web service without a compiled-in proxy. The constructor downloads the WSDL,
 * generates proxy source with ServiceDescriptionImporter, compiles it in memory and creates an
 * instance, and Invoke then calls methods on that instance by name. Each new agent repeats the
 * download and the compilation, so reusing one instance per address avoids that cost.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Net;
using System.Web.Services.Description;
using Microsoft.CSharp;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 动态 Web 服务代理：读取服务的 WSDL，编译出代理类后按方法名调用
    /// </summary>
    public class WebServiceAgent
    {
        private readonly object agent;
        private readonly Type agentType;

        /// <summary>
        /// 以服务地址（不含 ?wsdl）创建代理
        /// </summary>
        public WebServiceAgent(string url)
        {
            ServiceDescription description;
            using (var client = new WebClient())
            using (var stream = client.OpenRead(url + "?wsdl"))
            {
                description = ServiceDescription.Read(stream);
            }
            var importer = new ServiceDescriptionImporter { ProtocolName = "Soap" };
            importer.AddServiceDescription(description, null, null);
            var unit = new CodeCompileUnit();
            var ns = new CodeNamespace("Calnoro.Framework.Utils.Agent");
            unit.Namespaces.Add(ns);
            importer.Import(ns, unit);

            var options = new CompilerParameters(new[] { "System.dll", "System.Xml.dll", "System.Web.Services.dll" }) { GenerateInMemory = true };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromDom(options, unit);
            // Only the first compiler error is reported.
            if (results.Errors.HasErrors) throw new Exception(results.Errors[0].ErrorText);
            // The first service in the WSDL is used. Its class lives in the generated
            // Calnoro.Framework.Utils.Agent namespace.
            agentType = results.CompiledAssembly.GetType(ns.Name + "." + description.Services[0].Name, true);
            agent = Activator.CreateInstance(agentType);
            // Setting Url sends calls to the address given here rather than the one written in the
            // WSDL.
            agentType.GetProperty("Url").SetValue(agent, url, null);
        }

        /// <summary>
        /// 调用服务方法
        /// </summary>
        public object Invoke(string methodName, params object[] args)
        {
            // The name is looked up among public methods. An overloaded name raises
            // AmbiguousMatchException, and args must match the generated signature.
            return agentType.GetMethod(methodName).Invoke(agent, args);
        }
    }
}
