/*
 * Builds an unhashed machine fingerprint from the computer name followed by the MAC addresses of
 * the Ethernet and Wi-Fi adapters.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 运行环境帮助类
    /// </summary>
    public static class EnviromentHelper
    {
        /// <summary>
        /// 取得本机机器码（未加密）：计算机名和各物理网卡的 MAC 地址
        /// </summary>
        /// <returns>机器码明文，调用方再做 MD5</returns>
        public static string GetMachineCashNoMD5()
        {
            StringBuilder sb = new StringBuilder(Environment.MachineName);
            // Adapters with an empty physical address are dropped. The MAC strings are sorted so
            // the result stays the same when the system lists adapters in a different order.
            var macs = from adapter in NetworkInterface.GetAllNetworkInterfaces()
                       where adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet
                          || adapter.NetworkInterfaceType == NetworkInterfaceType.Wireless80211
                       let mac = adapter.GetPhysicalAddress().ToString()
                       where mac.Length > 0
                       orderby mac
                       select mac;
            foreach (string mac in macs)
            {
                // For a machine named PC01 with two adapters, the result reads
                // "PC01|<mac1>|<mac2>".
                sb.Append('|').Append(mac);
            }
            return sb.ToString();
        }
    }
}
