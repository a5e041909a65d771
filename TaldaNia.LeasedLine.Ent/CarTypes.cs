using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统的所有车型
    /// </summary>
    [DataContract]
    public enum CarTypes
    {
        /// <summary>
        /// 普通车型
        /// </summary>
        [EnumMember]
        [Description("普通车型")]
        Normal = 5,

        /// <summary>
        /// 平板车
        /// </summary>
        [EnumMember]
        [Description("平板车")]
        Flatbed = 10,

        /// <summary>
        /// 栏板车
        /// </summary>
        [EnumMember]
        [Description("栏板车")]
        Lorries = 15,

        /// <summary>
        /// 高栏车
        /// </summary>
        [EnumMember]
        [Description("高栏车")]
        Gaolan = 20,

        /// <summary>
        /// 半封闭车
        /// </summary>
        [EnumMember]
        [Description("半封闭车")]
        SemiClosed = 25,

        /// <summary>
        /// 厢式车
        /// </summary>
        [EnumMember]
        [Description("厢式车")]
        Box = 30,

        /// <summary>
        /// 集装箱车
        /// </summary>
        [EnumMember]
        [Description("集装箱车")]
        Container = 35,

        /// <summary>
        /// 半挂车
        /// </summary>
        [EnumMember]
        [Description("半挂车")]
        SemiTrailer = 40,

        /// <summary>
        /// 冷藏车
        /// </summary>
        [EnumMember]
        [Description("冷藏车")]
        Refrigerated = 45,
    }
}
