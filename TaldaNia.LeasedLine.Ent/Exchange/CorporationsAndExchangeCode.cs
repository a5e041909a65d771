/*
 * Pairs a Corporation with its exchange code string, so both move together as one data-contract or
 * binary-serializable object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 公司信息和交换码
    /// </summary>
    [Serializable]
    [DataContract]
    public class CorporationsAndExchangeCode
    {
        [DataMember]
        public Corporation Corporation { get; set; }
        [DataMember]
        public String ExchangeCode { get; set; }
    }
}
