// Stand-in of the application server: a console program hosting every service contract at
// http://127.0.0.1:<port>/<Area>/<Name>/ over BasicHttpBinding, answered from the shared store.
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml;

namespace WmsServer
{
    /// <summary>
    /// 应用服务替身：用法 WmsServer.exe [端口]，默认 8733
    /// </summary>
    public static class Program
    {
        static ServiceHost host;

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
            // Mono 的 WCF 每个监听占住线程池线程：等请求的通道和等下一个通道的接受各一个，收、接受超时（10 分钟）后通道会积到 10 个；
            // 线程池在最少线程数之上只在饥饿时每几百毫秒加一个线程，同一进程的其它回调（HttpListener、套接字、BeginInvoke）便排着等。放大最少线程数
            ThreadPool.GetMinThreads(out int workers, out int io);
            ThreadPool.SetMinThreads(workers + 32, io);
            Store.Load();
            var root = new Uri(string.Format("http://127.0.0.1:{0}/", port));
            // BasicHttpBinding by default rejects messages over 65,536 bytes and applies small XML
            // reader quotas. Raising all of them lets large JSON tables pass in either direction
            // without faulting.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            // 一个 ServiceHost，各端点共用根地址上的一个监听：Mono 的 WCF 每个监听占住线程池线程，而线程池增长很慢。
            // 基地址 Sys/Module/ 上是帮助页（frmWcfConfig 保存地址前 GET 它），IModule 因此单独监听在那里
            host = new ServiceHost(typeof(Service), new Uri(root, "Sys/Module/"));
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            foreach (Type type in typeof(Program).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Service))))
            {
                Type contract = type.GetInterfaces().Single();
                var address = new Uri(root, contract.Namespace.Split('.').Last() + "/" + type.Name + "/");
                host.AddServiceEndpoint(contract, binding, address, type == typeof(Module) ? address : root).Behaviors.Add(new Instances(type));
            }
            host.Open();
            Express.Start(root);
            Console.WriteLine("WmsServer: {0} services on {1}", host.Description.Endpoints.Count, root);
        }

        /// <summary>
        /// 关闭全部服务
        /// </summary>
        public static void Stop()
        {
            host.Close();
            Express.Stop();
        }

        /// <summary>
        /// 端点的服务实例：每次调用新建该接口的服务类
        /// </summary>
        class Instances : IEndpointBehavior, IInstanceProvider
        {
            readonly Type type;

            public Instances(Type type)
            {
                this.type = type;
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher dispatcher)
            {
                dispatcher.DispatchRuntime.InstanceProvider = this;
            }

            public object GetInstance(InstanceContext context) => Activator.CreateInstance(type);
            public object GetInstance(InstanceContext context, Message message) => Activator.CreateInstance(type);
            public void ReleaseInstance(InstanceContext context, object instance) { }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime runtime) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }
    }
}
