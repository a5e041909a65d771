/*
 * Builds web service client proxies whose Url comes from the cached server entry for each service
 * type: WebUpdateService for update checks and Map for location. A missing entry throws an
 * Exception with a message, so callers must handle it before using the service.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    using TaldaNia.LeasedLine.WinForm.Business.UpdateService;
    using TaldaNia.LeasedLine.WinForm.BusinessGate;
    using TaldaNia.LeasedLine.WinForm.Business.LocationService;

    public static class WebServiceResolver
    {
        /// <summary>
        /// 解析最新上传版本数据服务
        /// </summary>
        public static CheckUpdate ResolveUpdateService()
        {
            ServerInfo server = Cache.ServerInfoCache.FindServer(ServerType.WebUpdateService);
            if (server == null)
            {
                throw new Exception("找不到版本更新服务地址");
            }
            // ServerIP is used as the whole Url, exactly as it is stored in the cache.
            return new CheckUpdate { Url = server.ServerIP };
        }

        /// <summary>
        /// 解析GPS定位服务
        /// </summary>
        /// <returns></returns>
        public static VLocationService ResolveLocationService()
        {
            ServerInfo server = Cache.ServerInfoCache.FindServer(ServerType.Map);
            if (server == null)
            {
                throw new Exception("找不到GPS定位服务地址");
            }
            return new VLocationService { Url = server.ServerIP };
        }
    }
}
