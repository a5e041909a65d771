using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    /// <summary>
    /// Numeric values are the exchanged codes starting at 1, so zero is not a defined function;
    /// renumbering or reordering members would change what partners receive.
    /// </summary>
    [DataContract]
    public enum MessageFuncitionCode
    {
        /// <summary>
        /// 取消
        /// </summary>
        [EnumMember]
        Cancellation = 1,
        /// <summary>
        /// 增加
        /// </summary>
        [EnumMember]
        Addition = 2,
        /// <summary>
        /// 删除
        /// </summary>
        [EnumMember]
        Deletion = 3,
        /// <summary>
        /// 改变
        /// </summary>
        [EnumMember]
        Change = 4,
        /// <summary>
        /// 替换
        /// </summary>
        [EnumMember]
        Replace = 5,
        /// <summary>
        /// 确认或响应
        /// </summary>
        [EnumMember]
        Confirmation = 6,
        /// <summary>
        /// 重复报文或重复内容
        /// </summary>
        [EnumMember]
        Duplicate = 7
    }

}
