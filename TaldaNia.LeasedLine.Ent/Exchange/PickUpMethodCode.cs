using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Values 21 and 22 sit in the 20s block next to 配送, so they read as delivery variants; keep
    /// numbers stable since they travel on the wire.
    /// </summary>
    [DataContract]
    public enum PickUpMethodCode
    {
        /// <summary>
        /// 自提
        /// </summary>
        [EnumMember]
        自提 = 10,
        /// <summary>
        /// 配送
        /// </summary>
        [EnumMember]
        配送 = 20,
        /// <summary>
        /// 直送
        /// </summary>
        [EnumMember]
        直送 = 21,
        /// <summary>
        /// 上楼
        /// </summary>
        [EnumMember]
        上楼 = 22
    }
}
