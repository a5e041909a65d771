/*
 * Holds a server's code, IP, port and numeric type, and adds extension lookups that find a server
 * by ServerType in either a list or a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 服务器参数
    /// </summary>
    [Serializable]
    public class ServerInfo
    {
        /// <summary>
        /// 服务器代码
        /// </summary>
        public string ServerCode { get; set; }

        /// <summary>
        /// 服务器IP
        /// </summary>
        public string ServerIP { get; set; }

        /// <summary>
        /// 服务器类型
        /// </summary>
        public long ServerType { get; set; }

        /// <summary>
        /// 服务器端口
        /// </summary>
        public long ServerPort { get; set; }
    }

    /// <summary>
    /// 服务地址扩展
    /// </summary>
    public static class ServerInfoExtension
    {
        #region 查找服务器
        private static readonly Dictionary<ServerType, ServerInfo> serverCache = new Dictionary<ServerType, ServerInfo>();
        /// <summary>
        /// 查找服务器
        /// </summary>
        /// <param name="serverList">服务器列表</param>
        /// <param name="serverType">服务器类型</param>
        /// <returns></returns>
        public static ServerInfo FindServer(this List<ServerInfo> serverList, ServerType serverType)
        {
            // ServerType is stored as a long, so the enum is cast before comparing. When several
            // entries share a type, the first in list order wins, and no match gives null.
            return serverList.FirstOrDefault(s => s.ServerType == (long)serverType);
        }

        /// <summary>
        /// 查找服务器
        /// </summary>
        /// <param name="serverList"></param>
        /// <param name="serverType"></param>
        /// <returns></returns>
        public static ServerInfo FindServer(this Dictionary<ServerType, ServerInfo> serverList, ServerType serverType)
        {
            // A null or empty dictionary returns null before TryGetValue is reached.
            if (serverList == null || serverList.Count <= 0)
                return null;

            ServerInfo server = null;
            // Alias names share key values, so WindowServer and 核心业务服务 are both 3 and find the
            // same entry.
            if (serverList.TryGetValue(serverType, out server))
                return server;

            // Reached when the type has no entry.
            return null;
        }
        #endregion
    }

}
