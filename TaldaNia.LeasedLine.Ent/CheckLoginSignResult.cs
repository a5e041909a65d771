/*
 * Data-contract result of a login-sign check: an integer result code and a Guid proof.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class CheckLoginSignResult
    {
        [DataMember]
        public int Result { get; set; }
        [DataMember]
        public Guid Proof { get; set; }
    }
}
