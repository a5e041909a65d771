/*
 * Describes a corporation as a data contract: identity and contact details, registration, service
 * period, status, type, guide progress and an optional BlocId, plus four nested enums for the
 * document type, status, corporation type and guide state. Every property is a plain
 * auto-property, and nothing here relates the service dates, period and status to each other. The
 * enum values are spaced by five and none is zero, so a newly created Corporation holds 0, a value
 * that names no member, in its four enum properties until they are set.
 */
using System;




using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    [DataContract]

    public class Corporation

    {
        /// <summary>
        /// EnumMember makes the serializer send member names, not numbers; data contract
        /// serialization rejects an enum value with no EnumMember, such as an unset 0.
        /// </summary>
        [DataContract]

        public enum CorporationDocumenttype

        {
            [System.ComponentModel.Description("身份证")]

            [EnumMember]

            Identity = 5,

            [System.ComponentModel.Description("军官证")]

            [EnumMember]

            MilitaryID = 10,

            [System.ComponentModel.Description("护照")]

            [EnumMember]

            Passport = 15

        }

        [DataContract]

        public enum CorporationStatus

        {
            [EnumMember]

            Disable = 5,

            [EnumMember]

            Enabled = 10,

            [EnumMember]

            Expired = 15

        }

        [DataContract]

        public enum CorporationType

        {
            [EnumMember]

            Personal = 5,

            [EnumMember]

            Enterprise = 10

        }

        /// <summary>
        /// ProcessNotXmlSet shares the value 5 with UnFinished, so comparisons cannot tell them
        /// apart and Enum.ToString of 5 may return either name.
        /// </summary>
        [DataContract]

        public enum GuideStatus
        {
            [EnumMember]

            UnFinished = 5,

            [EnumMember]

            Finished = 10,

            /// <summary>
            /// 向导未完成（流程未设置），同 UnFinished
            /// </summary>
            [EnumMember]

            ProcessNotXmlSet = UnFinished

        }

        [DataMember]

        public string Account
        {
            get;
            set;

        }

        [DataMember]

        public string Address
        {
            get;
            set;

        }

        [DataMember]

        public string BusinessScope
        {
            get;
            set;

        }

        [DataMember]

        public int Canaccount
        {
            get;
            set;

        }

        [DataMember]

        public string Corporate
        {
            get;
            set;

        }

        [DataMember]

        public CorporationDocumenttype Documenttype
        {
            get;
            set;

        }

        [DataMember]

        public string Email
        {
            get;
            set;

        }

        [DataMember]

        public string Fax
        {
            get;
            set;

        }

        [DataMember]

        public Guid ID
        {
            get;
            set;

        }

        [DataMember]

        public string IDNumber
        {
            get;
            set;

        }

        [DataMember]

        public string Name
        {
            get;
            set;

        }

        /// <summary>
        /// Stored apart from ServiceStartDate and ServiceendDate; nothing here derives one from the
        /// others.
        /// </summary>
        [DataMember]

        public int Periodofservice
        {
            get;
            set;

        }

        [DataMember]

        public string Phone
        {
            get;
            set;

        }

        [DataMember]

        public string Registrant
        {
            get;
            set;

        }

        [DataMember]

        public DateTime RegistrationDate
        {
            get;
            set;

        }

        [DataMember]

        public string Remarks
        {
            get;
            set;

        }

        [DataMember]

        public DateTime ServiceendDate
        {
            get;
            set;

        }

        [DataMember]

        public DateTime ServiceStartDate
        {
            get;
            set;

        }

        [DataMember]

        public CorporationStatus Status
        {
            get;
            set;

        }

        [DataMember]

        public CorporationType Type
        {
            get;
            set;

        }

        /// <summary>
        /// A byte, so it holds 0 to 255; its meaning is left to the callers.
        /// </summary>
        [DataMember]
        public byte Deletestate
        {
            get;
            set;

        }

        [DataMember]

        public GuideStatus GuideFinished
        {
            get;
            set;

        }

        /// <summary>
        /// Nullable, unlike ID, so it may be absent.
        /// </summary>
        [DataMember]

        public Guid? BlocId
        {
            get;
            set;

        }

        [DataMember]

        public string Prefix
        {
            get;
            set;

        }

    }

}
