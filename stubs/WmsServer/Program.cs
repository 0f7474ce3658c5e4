// Stand-in of the application server: a console program hosting every service contract at
// http://127.0.0.1:<port>/<Area>/<Name>/ over BasicHttpBinding, answered from the shared store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;

namespace WmsServer
{
    /// <summary>
    /// 应用服务替身：用法 WmsServer.exe [端口]，默认 8733
    /// </summary>
    public static class Program
    {
        static readonly List<ServiceHost> hosts = new List<ServiceHost>();

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? int.Parse(args[0]) : 8733);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// 载入数据，在端口上开启全部服务
        /// </summary>
        public static void Start(int port)
        {
            Store.Load();
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            foreach (Type type in typeof(Program).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Service))))
            {
                Type contract = type.GetInterfaces().Single();
                var host = new ServiceHost(type, new Uri(string.Format("http://127.0.0.1:{0}/{1}/{2}/", port, contract.Namespace.Split('.').Last(), type.Name)));
                host.AddServiceEndpoint(contract, binding, "");
                host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
                host.Open();
                hosts.Add(host);
            }
            Console.WriteLine("WmsServer: {0} services on http://127.0.0.1:{1}/", hosts.Count, port);
        }

        /// <summary>
        /// 关闭全部服务
        /// </summary>
        public static void Stop()
        {
            hosts.ForEach(h => h.Close());
            hosts.Clear();
        }
    }
}
