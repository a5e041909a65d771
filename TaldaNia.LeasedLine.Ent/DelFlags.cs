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
        [Description("正常的")]
        Current = Normal,
        /// <summary>
        /// 正常（未删除）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        正常 = Normal,
        /// <summary>
        /// 可用（未删除）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        CanUse = Normal,
        /// <summary>
        /// 设置默认联系人：修改联系人时只切换其是否默认
        /// </summary>
        [EnumMember]
        AreaIsDefault = 15,
        /// <summary>
        /// 无（未删除，意见反馈新增时使用）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        None = Normal,
        /// <summary>
        /// 未删除
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        NoDelete = Normal,
        /// <summary>
        /// 未删除（同 Normal）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        UnDelete = Normal,
        /// <summary>
        /// 未删除
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        未删除 = Normal,
        /// <summary>
        /// 未删除（否）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        否 = Normal,
        /// <summary>
        /// 有效（未删除）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        有效 = Normal,
        /// <summary>
        /// 默认（未删除）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        Default = Normal,
        /// <summary>
        /// 可用（未删除）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        Enabled = Normal,
        /// <summary>
        /// 存在（未删除）
        /// </summary>
        [EnumMember]
        [Description("正常的")]
        Exist = Normal,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        已删除 = Deleted,
        /// <summary>
        /// 作废（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        作废 = Deleted,
        /// <summary>
        /// 作废未审批（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        作废未审批 = Deleted,
        /// <summary>
        /// 作废（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Disable = Deleted,
        /// <summary>
        /// 作废（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        CancelOut = Deleted,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Del = Deleted,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Delete = Deleted,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Remove = Deleted,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Removed = Deleted,
        /// <summary>
        /// 软删除（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        软删除 = Deleted,
        /// <summary>
        /// 作废（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Abolish = Deleted,
        /// <summary>
        /// 作废（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Invalidated = Deleted,
        /// <summary>
        /// 是（已删除）
        /// </summary>
        [EnumMember]
        [Description("已经删除的")]
        Yes = Deleted,
    }
}
