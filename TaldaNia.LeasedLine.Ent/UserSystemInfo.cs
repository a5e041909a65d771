using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 用户系统检测信息
    /// </summary>
    [DataContract]
    public class UserSystemInfo
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public Guid corporaId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember]
        public Guid userId { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string corporaName { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        [DataMember]
        public string userName { get; set; }

        /// <summary>
        /// 系统信息，浏览器型号厂商，系统语言
        /// </summary>
        [DataMember]
        public string systemInfo { get; set; }

        /// <summary>
        /// 后台更新，最大Ping时间
        /// </summary>
        [DataMember]
        public double updateTimeMax { get; set; }

        /// <summary>
        /// 后台更新，最小Ping时间
        /// </summary>
        [DataMember]
        public double updateTimeMin { get; set; }

        /// <summary>
        /// 托运单列表开启，最大Ping时间
        /// </summary>
        [DataMember]
        public double openConsignmentTimeMax { get; set; }

        /// <summary>
        /// 托运单列表开启，最小Ping时间
        /// </summary>
        [DataMember]
        public double openConsignmentTimeMin { get; set; }

        /// <summary>
        /// 托运单列表刷新，最大Ping时间
        /// </summary>
        [DataMember]
        public double refreshListTimeMax { get; set; }

        /// <summary>
        /// 托运单列表刷新，最小Ping时间
        /// </summary>
        [DataMember]
        public double refreshListTimeMin { get; set; }

        /// <summary>
        /// 日志添加的时间
        /// </summary>
        [DataMember]
        public DateTime addTime { get; set; }
    }
}
