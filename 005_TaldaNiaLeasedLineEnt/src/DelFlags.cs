using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 删除和正常标示.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DelFlags : byte
    {
        /// <summary>
        /// 正常的.
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        Normal = 5,
        /// <summary>
        /// 已经删除的.
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Deleted = 10,
        /// <summary>
        /// 当前（未删除）
        /// </summary>
        [EnumMember]
        Current = Normal,
    }
}
