/*
 * Data contract linking a role to a right by their Guids, with its own ID and the time the link
 * was added.
 */
using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class RoleRight
    {
        [DataMember]
        public Guid ID {get; set;}
       [DataMember]
        public Guid RoleID {get; set;}
       [DataMember]
        public Guid RightID {get; set;}
       [DataMember]
        public DateTime AddTime {get; set;}

    }
}
