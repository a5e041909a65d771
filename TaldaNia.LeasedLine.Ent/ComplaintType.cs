/*
 * Serializable complaint category extending ObjectOwner, with a name and a sequence number kept as
 * a string.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class ComplaintType : ObjectOwner
    {
        [DataMember]
        public String Name { get; set; }//名称
        [DataMember]
        public String NO { get; set; }//序号
    }
}
