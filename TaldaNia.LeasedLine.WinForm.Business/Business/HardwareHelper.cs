using System;
using Microsoft.Win32;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 本机软硬件信息
    /// </summary>
    public static class HardwareHelper
    {
        /// <summary>
        /// 操作系统版本
        /// </summary>
        public static string GetOSVersion()
        {
            return Environment.OSVersion.ToString();
        }

        /// <summary>
        /// IE浏览器版本；没有安装时为空
        /// </summary>
        public static string GetIEVersion()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer"))
            {
                if (key == null)
                {
                    return string.Empty;
                }
                // svcVersion holds the real version from IE 10 on; older versions only have Version.
                object version = key.GetValue("svcVersion") ?? key.GetValue("Version");
                return version == null ? string.Empty : version.ToString();
            }
        }
    }
}
