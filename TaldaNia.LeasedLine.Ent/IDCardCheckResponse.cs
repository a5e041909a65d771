/*
 * Extends IDCardCheckRequest with the outcome of an identity card check: its ID, cost, when it was
 * added, sex and address fields, the check state and result, the result time and a consume number.
 */
using System;




using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    [DataContract]

    public class IDCardCheckResponse : IDCardCheckRequest

    {

        [DataMember]

        public Guid ID

        {

            get;

            set;

        }

        /// <summary>

        /// 详单单价

        /// </summary>

        [DataMember]

        public decimal Cost

        {

            get;

            set;

        }

        [DataMember]

        public DateTime AddTime

        {

            get;

            set;

        }

        [DataMember]

        public string Sex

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

        public CredentialsCheckStates CheckState

        {
            get;
            set;

        }

        [DataMember]

        public CredentialsCheckResults CheckResult

        {
            get;
            set;

        }

        /// <summary>
        /// Nullable, unlike AddTime, so a record can exist before any result time is set.
        /// </summary>
        [DataMember]

        public DateTime? ResultDate

        {
            get;
            set;

        }

        [DataMember]
        public string ConsumeNo
        {

            get;

            set;

        }

    }

}
