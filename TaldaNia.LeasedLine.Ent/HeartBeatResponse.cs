using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 心跳命令响应实体
    /// </summary>
    [DataContract]
    public class HeartBeatResponse
    {
        /// <summary>
        /// 服务器版本
        /// </summary>
        [DataMember]
        public string ServerVersion { get; set; }
        /// <summary>
        /// 服务器允许连接状态
        /// </summary>
        [DataMember]
        public int State { get; set; }
    }
}
