/*
 * Records one visit or contact: when it happened, the target's name and contact Guid, the kind of
 * visit and kind of target, and a remark, all as serialized auto-properties.
 */
using System;




using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    [DataContract]

    public class VisitRecord : ObjectOwner

    {

        [DataMember]

        public DateTime Time

        {

            get;

            set;

        }



        [DataMember]

        public string TargetName

        {

            get;

            set;

        }



        [DataMember]

        public string Remark

        {

            get;

            set;

        }



        [DataMember]

        public VisitRecordTypes Type

        {

            get;

            set;

        }



        /// <summary>
        /// Target holds only the contact type; the name and ID live in TargetName and ContactID.
        /// </summary>
        [DataMember]

        public ContactTypes Target

        {

            get;

            set;

        }



        [DataMember]

        public Guid ContactID

        {

            get;

            set;

        }

    }

}
