using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 成本核销状态表示
    /// </summary>
    [DataContract]
    public enum CostConfirmStates
    {
        /// <summary>
        /// 核销过的
        /// </summary>
        [EnumMember, Description("反核销")]
        Confirmed = 5,
        /// <summary>
        /// 未核销过的
        /// </summary>
        [EnumMember, Description("核销")]
        UnConfirmed = 10,
        /// <summary>
        /// 已核销
        /// </summary>
        [EnumMember, Description("反核销")]
        已核销 = Confirmed,
        /// <summary>
        /// 未核销
        /// </summary>
        [EnumMember, Description("核销")]
        未核销 = UnConfirmed,
        /// <summary>
        /// 未确认（未核销）
        /// </summary>
        [EnumMember, Description("核销")]
        UnConfirm = UnConfirmed,
        /// <summary>
        /// 新记录（未核销）
        /// </summary>
        [EnumMember, Description("核销")]
        NewRecord = UnConfirmed,
        /// <summary>
        /// 未核销
        /// </summary>
        [EnumMember, Description("核销")]
        Objected = UnConfirmed,
        /// <summary>
        /// 已核销
        /// </summary>
        [EnumMember, Description("反核销")]
        Confirm = Confirmed,
        /// <summary>
        /// 已核销
        /// </summary>
        [EnumMember, Description("反核销")]
        Reconciliated = Confirmed,
    }
}
