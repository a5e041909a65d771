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
        Transportation = 15,
        /// <summary>
        /// A端（托运方）
        /// </summary>
        [EnumMember]
        AEnd = Shipper,
        /// <summary>
        /// Z端（收货方）
        /// </summary>
        [EnumMember]
        ZEnd = Receiver,
        /// <summary>
        /// 发货方
        /// </summary>
        [EnumMember]
        Sender = Shipper,
        /// <summary>
        /// 收货人
        /// </summary>
        [EnumMember]
        Recipient = Receiver,
        [EnumMember]
        托运方 = Shipper,
        /// <summary>
        /// 运输方
        /// </summary>
        [EnumMember]
        Transport = Transportation,
        /// <summary>
        /// 运输单位
        /// </summary>
        [EnumMember]
        TransportUnit = Transportation,
        /// <summary>
        /// 采购方
        /// </summary>
        [EnumMember]
        Buyer = 20,
        /// <summary>
        /// 采购单位
        /// </summary>
        [EnumMember]
        PurchaseDepartment = Buyer,
        /// <summary>
        /// 收货代理人
        /// </summary>
        [EnumMember]
        收货代理人 = Receiver,
        /// <summary>
        /// 托运单位
        /// </summary>
        [EnumMember]
        托运单位 = Shipper,
    }
}
