/*
 * Reports whether any network connection is available, using the framework check, without testing
 * whether any particular host can be reached.
 */
using System.Net.NetworkInformation;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 网络帮助类
    /// </summary>
    public static class NetWorkHelper
    {
        /// <summary>
        /// 本机是否连接到网络（有已连通的非回环网卡）
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
