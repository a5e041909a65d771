using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Values are gapped and ordered so a lower number means more urgent; new levels can fit
    /// between existing ones without renumbering.
    /// </summary>
    [DataContract]
    public enum PriorityCode
    {
        /// <summary>
        /// 特急
        /// </summary>
        [EnumMember]
        特急 = 10,
        /// <summary>
        /// 限时送达
        /// </summary>
        [EnumMember]
        限时送达 = 15,
        /// <summary>
        /// 加急
        /// </summary>
        [EnumMember]
        加急 = 20,
        /// <summary>
        /// 普通
        /// </summary>
        [EnumMember]
        普通 = 30,
    }
}
