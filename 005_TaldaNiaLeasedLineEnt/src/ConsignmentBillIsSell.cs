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
    }
}
