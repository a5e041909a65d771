using System;

namespace TaldaNia.LeasedLine.Ent
{
    using System.Runtime.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// 托运单加急枚举
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConsignmentBillUrgents : byte
    {
        /// <summary>
        /// 无加急
        /// </summary>
        [EnumMember]
        [Description("不加急")]
        No = 5,

        /// <summary>
        /// 有加急
        /// </summary>
        [EnumMember]
        [Description("加急")]
        Yes = 10,
        /// <summary>
        /// 一般
        /// </summary>
        [EnumMember]
        [Description("不加急")]
        General = No,
        /// <summary>
        /// 一般（不加急）
        /// </summary>
        [EnumMember]
        [Description("不加急")]
        一般 = No,
        /// <summary>
        /// 否（不加急）
        /// </summary>
        [EnumMember]
        [Description("不加急")]
        否 = No,
        /// <summary>
        /// 加急
        /// </summary>
        [EnumMember]
        [Description("加急")]
        加急 = Yes,
        /// <summary>
        /// 是（加急）
        /// </summary>
        [EnumMember]
        [Description("加急")]
        是 = Yes,
        /// <summary>
        /// 非常急件（加急）
        /// </summary>
        [EnumMember]
        [Description("加急")]
        非常急件 = Yes,
    } 
}
