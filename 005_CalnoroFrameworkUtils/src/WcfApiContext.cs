using System;
using System.ServiceModel;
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
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            return new ChannelFactory<T>(binding, new EndpointAddress(url)).CreateChannel();
        }
    }
}
