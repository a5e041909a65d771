/*
 * Data contract holding just a team name beyond ObjectOwner's members.
 */
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class ContactTeam : ObjectOwner
    {
        [DataMember]
        public string Name { get; set; }
    }
}
