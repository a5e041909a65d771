using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单打包状态
    /// </summary>
    [DataContract]
    public enum ConsignmentBillPackageStates : byte
    {
        /// <summary>
        /// 没有打包的物品
        /// </summary>
        [EnumMember]
        [Description("否")]
        UnStored = 10,
        /// <summary>
        /// 已经打包
        /// </summary>
        [EnumMember]
        [Description("是")]
        Stored = 20,
        /// <summary>
        /// 新打的包，未入库（同 UnStored）
        /// </summary>
        [EnumMember]
        [Description("否")]
        UnPackaging = UnStored,
    }
}
