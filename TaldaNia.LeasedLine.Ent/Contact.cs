/*
 * Data contract for one contact of a client, tied to it through clientInfoID, with phone, mobile,
 * fax, post code and address, a ContactType, a HelpCode and an IsDefault marker; further members
 * come from ObjectOwner.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class Contact : ObjectOwner
    {
        [DataMember]
        public Guid clientInfoID { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Tel { get; set; }

        [DataMember]
        public String Mobile { get; set; }

        [DataMember]
        public String PostCode { get; set; }

        [DataMember]
        public String Fax { get; set; }

        [DataMember]
        public String Address { get; set; }

        [DataMember]
        public ContactTypes ContactType { get; set; }

        [DataMember]
        public String HelpCode { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }
    }
}
