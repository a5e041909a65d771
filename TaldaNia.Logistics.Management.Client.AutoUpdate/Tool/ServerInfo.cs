/*
 * Serializable description of one server: code, IP, numeric type and port. The explicit empty
 * constructor lets serializers create it.
 */
using System;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Tool
{
    /// <summary>
    /// 服务端服务列表
    /// </summary>
    [Serializable]
    public class ServerInfo
    {
        public string ServerCode { get; set; }
        public string ServerIP { get; set; }
        public long ServerType { get; set; }
        public long ServerPort { get; set; }
        public ServerInfo() { }
    }
}
