using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Threading;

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
            return (T)new ContextFreeProxy<T>(((ChannelFactory<T>)factory).CreateChannel()).GetTransparentProxy();
        }

        /// <summary>
        /// 在没有同步上下文的情况下调用服务：Mono 的 HTTP 客户端把回应的回调投递到调用线程的同步上下文，
        /// 界面线程同步等待回应时那个回调永远轮不到，调用要到超时才返回。
        /// </summary>
        private sealed class ContextFreeProxy<T> : RealProxy
        {
            private readonly T channel;

            public ContextFreeProxy(T channel) : base(typeof(T))
            {
                this.channel = channel;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    object[] args = call.Args;
                    object result = call.MethodBase.Invoke(channel, args);
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }
    }
}
