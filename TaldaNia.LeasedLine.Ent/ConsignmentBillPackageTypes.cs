using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单打包类型
    /// </summary>
    [DataContract]
    public enum ConsignmentBillPackageTypes : byte
    {
        /// <summary>
        /// 没有打包.
        /// </summary>
        [EnumMember]
        NoPackaging = 5,
        /// <summary>
        /// 整单打包.
        /// </summary>
        [EnumMember]
        Packaged = 10,
        /// <summary>
        /// 打包生成的包（同 Packaged）
        /// </summary>
        [EnumMember]
        Packaging = Packaged,
        /// <summary>
        /// 打印包清单的包（同 Packaged）
        /// </summary>
        [EnumMember]
        Print = Packaged,
    }
}
