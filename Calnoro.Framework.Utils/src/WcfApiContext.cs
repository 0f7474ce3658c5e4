/*
 * Builds WCF client channels over BasicHttpBinding and hands them out behind a RealProxy, so every
 * call on the returned interface passes through NoContextProxy.Invoke. That wrapper clears the
 * thread's synchronization context for the call and restores it afterwards. It also unwraps
 * reflection exceptions, so callers see the service's own exception.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// WCF 服务访问上下文
    /// </summary>
    public static class WcfApiContext
    {
        /// <summary>
        /// 服务端根地址（以 "/" 结尾）
        /// </summary>
        public static string URL { get; set; }

        /// <summary>
        /// 创建服务通道：BasicHttpBinding，放大消息和读取配额
        /// </summary>
        /// <typeparam name="T">服务契约接口</typeparam>
        /// <param name="url">服务地址</param>
        public static T CreateService<T>(string url) where T : class
        {
            // Every size limit and reader quota is at its maximum, and sends and receives may each
            // take up to ten minutes, so large replies and slow calls are not cut off.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            // The transparent proxy can be cast to T because NoContextProxy passes typeof(T) to
            // its base constructor.
            return (T)new NoContextProxy<T>(new ChannelFactory<T>(binding, new EndpointAddress(url)).CreateChannel()).GetTransparentProxy();
        }

        /// <summary>
        /// 调用期间去掉线程的同步上下文：Mono 的 HTTP 通道在 WinForms 同步上下文里同步等待应答会死锁
        /// </summary>
        private class NoContextProxy<T> : RealProxy
        {
            private readonly T channel;

            public NoContextProxy(T channel) : base(typeof(T))
            {
                this.channel = channel;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    // call.Args is passed back so that ref and out parameters reach the caller.
                    return new ReturnMessage(call.MethodBase.Invoke(channel, call.Args), call.Args, call.ArgCount, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException e)
                {
                    // Returning the inner exception makes the caller see, for example, a
                    // FaultException instead of a TargetInvocationException.
                    return new ReturnMessage(e.InnerException, call);
                }
                finally
                {
                    // Restored in finally, so the calling thread gets its context back even when
                    // the call throws.
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }
    }
}
