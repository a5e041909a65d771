namespace TaldaNia.LeasedLine.Ent
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 提货单发送短信类型
    /// </summary>
    [DataContract]
    public enum ConsginBillSendSMSType
    {
        /// <summary>
        /// 推送给托
        /// </summary>
        [EnumMember]
        Shipper = 5,

        /// <summary>
        /// 推送给承
        /// </summary>
        [EnumMember]
        Ship = 10,

        /// <summary>
        /// 推送给起始网点
        /// </summary>
        [EnumMember]
        InitialNetwork = 15,

        /// <summary>
        /// 推送给到达网点
        /// </summary>
        [EnumMember]
        ReachNetwork = 20,

        /// <summary>
        /// 推送目的网点
        /// </summary>
        [EnumMember]
        PurposeOutlets = 25,
    }
}
