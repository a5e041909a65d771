/*
 * Serializable data-contract record, extending ObjectOwner, that pairs a Guid ID with an exchange
 * ID, a password and an integer isadmin flag.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [Serializable]
    [DataContract]
    public class CorpExchangeCodeEntity:ObjectOwner
    {
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public string ExchangeID { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public int isadmin { get; set; }
    }
}
