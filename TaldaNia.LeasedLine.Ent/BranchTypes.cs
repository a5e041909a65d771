using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统的网点类型.
    /// </summary>
    [DataContract]
    public enum BranchTypes : byte
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumMember]
        [Description("全部")]
        All = 5,
        /// <summary>
        /// 起始网点
        /// </summary>
        [EnumMember]
        [Description("起始网点")]
        Start = 10,
        /// <summary>
        /// 目的网点
        /// </summary>
        [EnumMember]
        [Description("目的网点")]
        End = 15,
        /// <summary>
        /// 网点（全部类型）
        /// </summary>
        [EnumMember]
        [Description("全部")]
        Branch = All,
        /// <summary>
        /// 中转
        /// </summary>
        [EnumMember]
        [Description("全部")]
        Transfer = All,
        /// <summary>
        /// 营业中心
        /// </summary>
        [EnumMember]
        [Description("起始网点")]
        BizCenter = Start,
        /// <summary>
        /// 外仓
        /// </summary>
        [EnumMember]
        [Description("目的网点")]
        OutWhs = End,
    }
}
