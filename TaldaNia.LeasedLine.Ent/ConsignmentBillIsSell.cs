using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单是否代结
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConsignmentBillIsSell : byte
    {
        /// <summary>
        /// 没有代结.
        /// </summary>
        [EnumMember]
        [Description("否")]
        No = 5,
        /// <summary>
        /// 已经代结.
        /// </summary>
        [EnumMember]
        [Description("是")]
        Yes = 10,
        /// <summary>
        /// 自营
        /// </summary>
        [EnumMember]
        [Description("否")]
        Sell = No,
        /// <summary>
        /// 自营（没有代结）
        /// </summary>
        [EnumMember]
        [Description("否")]
        自营单 = No,
        /// <summary>
        /// 已经代结
        /// </summary>
        [EnumMember]
        [Description("是")]
        是 = Yes,
        /// <summary>
        /// 已经代结
        /// </summary>
        [EnumMember]
        [Description("是")]
        Sold = Yes,
        /// <summary>
        /// 转卖单据（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        转卖单据 = Yes,
        /// <summary>
        /// 转运（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        转运 = Yes,
        /// <summary>
        /// 转运单（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        转运单 = Yes,
        /// <summary>
        /// 销售（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        销售 = Yes,
        /// <summary>
        /// 货到付款（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        货到付款 = Yes,
        /// <summary>
        /// 代理（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        Agl = Yes,
        /// <summary>
        /// 远程开单（已经代结）
        /// </summary>
        [EnumMember]
        [Description("是")]
        远程开单 = Yes,
    }
}
