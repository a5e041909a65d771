using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{


    /// <summary>
    /// 交换单位
    /// </summary>
    [DataContract]
    [Serializable]
    public class FriendsEntity:ObjectOwner
    {
        /// <summary>
        /// 交换单位ID
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }
        /// <summary>
        /// 交换编码
        /// </summary>
        [DataMember]
        public string ExchangeID { get; set; }
    }
}
