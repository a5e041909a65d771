using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// Automatic text-message setting; Automatic, Receiver and Type hold the numbers of the nested
    /// enums below as Int32.
    /// </summary>
    [DataContract]
    public class Automaticallysent
    {
        [DataMember]
        public Int32 Automatic { get; set; } //增量或者自动

        [DataMember]
        public String Content { get; set; } //短信内容

        [DataMember]
        public Guid Enterprise { get; set; }

        [DataMember]
        public Int32 ID { get; set; } //主键

        [DataMember]
        public Int32 Receiver { get; set; } //收件人

        /// <summary>
        /// Stored as a string, so no DateTime parsing is done here.
        /// </summary>
        [DataMember]
        public String Time { get; set; } //配置时间

        [DataMember]
        public Int32 Type { get; set; } //送达类型
        /// <summary>
        /// 收件人类型
        /// </summary>
        [DataContract]
        public enum AutomaticallysentReceiverType : int
        {
            /// <summary>
            /// 发货人
            /// </summary>
            [EnumMember]
            Shipper = 5,
            /// <summary>
            /// 收货人
            /// </summary>
            [EnumMember]
            Ship = 10,
            /// <summary>
            /// 加盟网络
            /// </summary>
            [EnumMember]
            Network = 15
        }
        /// <summary>
        /// 送达类型
        /// </summary>
        [DataContract]
        public enum AutomaticallysentDeliveryType : int
        {
            /// <summary>
            /// 已发货
            /// </summary>
            [EnumMember]
            Shipment = 5,
            /// <summary>
            /// 转运中
            /// </summary>
            [EnumMember]
            Intransit = 10,
            /// <summary>
            /// 到站
            /// </summary>
            [EnumMember]
            Arrival = 15,
            /// <summary>
            /// 已收货
            /// </summary>
            [EnumMember]
            Receiving = 20
        }

        /// <summary>
        /// 自动发送或增量发送
        /// </summary>
        [DataContract]
        public enum AutomaticallysentAutomaticStatus : int
        {
            /// <summary>
            /// 自动发送
            /// </summary>
            [EnumMember]
            Automatic = 5,
            /// <summary>
            /// 增量发送
            /// </summary>
            [EnumMember]
            Notautomatically = 10
        }

    }
}
