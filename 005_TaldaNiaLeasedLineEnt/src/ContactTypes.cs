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
        Transportation = 15
    }
}
