/*
 * Data-contract text provision extending ObjectOwner. Its kind is a ProvisionType value and its
 * body is free content.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class Provision : ObjectOwner
    {
        [DataMember]
        public ProvisionType ByType { get; set; }//类型
        [DataMember]
        public String Content { get; set; }
    }
}
