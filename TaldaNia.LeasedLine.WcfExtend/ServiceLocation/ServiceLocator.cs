using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TaldaNia.LeasedLine.WcfExtend.ServiceLocation
{
    /// <summary>
    /// 服务定位：按服务器地址和端口创建WCF客户端代理。
    /// One address serves every contract: the endpoint of contract T is http://ip:port/T's name.
    /// </summary>
    public static class ServiceLocator
    {
        private static readonly Dictionary<string, ChannelFactory> factories = new Dictionary<string, ChannelFactory>();

        /// <summary>
        /// 业务服务的绑定（大消息配额）
        /// </summary>
        public static BasicHttpBinding CreateBinding()
        {
            return new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue },
                OpenTimeout = TimeSpan.FromSeconds(15),
                SendTimeout = TimeSpan.FromMinutes(2)
            };
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <typeparam name="T">服务契约</typeparam>
        /// <param name="ip">服务器IP</param>
        /// <param name="port">服务器端口</param>
        public static T Build<T>(string ip, int port) where T : class
        {
            string address = string.Format("http://{0}:{1}/{2}", ip, port, typeof(T).Name);
            ChannelFactory factory;
            lock (factories)
            {
                if (!factories.TryGetValue(address, out factory))
                {
                    factory = new ChannelFactory<T>(CreateBinding(), new EndpointAddress(address));
                    factories.Add(address, factory);
                }
            }
            return ((ChannelFactory<T>)factory).CreateChannel();
        }
    }
}
