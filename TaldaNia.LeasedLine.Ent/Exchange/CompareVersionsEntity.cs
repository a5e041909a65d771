/*
 * Serializable record describing one data element's version: a Guid ID plus the element's
 * identifier, its name, a version identifier and the server's version number, all of them held as
 * strings.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [Serializable]
    [DataContract]
    public class CompareVersionsEntity
    {
        [DataMember]
        public Guid ID
        {
            get;
            set;
        }
        [DataMember]
        public string DataElementID
        {
            get;
            set;
        }
        [DataMember]
        public string VersionIdentifier
        {
            get;
            set;
        }
        [DataMember]
        public string DataName
        {
            get;
            set;
        }
        [DataMember]
        public string ServerVersionNumber
        {
            get;
            set;
        }
    }
}
