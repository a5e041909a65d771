using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统的客户类型
    /// </summary>
    [DataContract]
    public enum ClientTypes
    {
        /// <summary>
        /// 收货人
        /// </summary>
        [EnumMember]
        Receiver = 5,
        /// <summary>
        /// 托运人
        /// </summary>
        [EnumMember]
        Shipper = 10,
        /// <summary>
        /// 承运人
        /// </summary>
        [EnumMember]
        Transportation = 15
    }
}
