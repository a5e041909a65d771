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
    } 
}
