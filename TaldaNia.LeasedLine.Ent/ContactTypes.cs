namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 客户类型.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public enum ContactTypes
    {
        /// <summary>
        /// 收货方.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Receiver = 5,
        /// <summary>
        /// 发货人.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Shipper = 10,
        /// <summary>
        /// 提货方.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Transportation = 15,
        /// <summary>
        /// A端（托运方）
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        AEnd = Shipper,
        /// <summary>
        /// Z端（收货方）
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        ZEnd = Receiver,
        /// <summary>
        /// 托运方
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Consignor = Shipper,
        /// <summary>
        /// 采购方
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Buyer = 20,
    }
}
