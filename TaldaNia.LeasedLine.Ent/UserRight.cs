/*
 * Links one user to one right by their Guid IDs, with its own ID and the time it was added, all
 * serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class UserRight
    {
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public Guid UserID { get; set; }
        [DataMember]
        public Guid RightID { get; set; }
        [DataMember]
        public DateTime AddTime { get; set; }
    }
}
