using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单跟踪类型
    /// </summary>
    [DataContract]
    public enum ConsignmentBillTraceTypes : byte
    {
        /// <summary>
        /// 删除单据
        /// </summary>
        [EnumMember]
        Deleted = 10,
        /// <summary>
        /// 修改数量
        /// </summary>
        [EnumMember]
        EditAmount = 15,
    }
}
