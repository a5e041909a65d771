/*
 * Describes one borrowing entry as a data contract: who borrowed (an employee Guid plus name),
 * from which site and its parent site (each a Guid plus name), how much, when, and under what
 * status and creation type, with free-text reason, summaries and remarks. Every property is an
 * auto-property marked DataMember, so all of them are serialized and none is computed or validated
 * here; it inherits whatever ObjectOwner defines.
 */
using System;




using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
   /// <summary>

    /// 借款

   /// </summary>

    [DataContract]

    public class Borrow:ObjectOwner

    {

        /// <summary>
        /// The Guid and name pairs are set independently; nothing in this class keeps a name
        /// matching its ID.
        /// </summary>
        [DataMember]

        public Guid ParentBorrowSiteID

        {

            get;

            set;

        }

        [DataMember]

        public string ParentBorrowSiteName

        {

            get;

            set;

        }

        [DataMember]

        public Guid BorrowSiteID

        {

            get;

            set;

        }

        [DataMember]

        public string BorrowSiteName

        {

            get;

            set;

        }

        [DataMember]

        public DateTime BorrowDate

        {

            get;

            set;

        }

        [DataMember]

        public string PaySummary

        {

            get;

            set;

        }

        [DataMember]

        public Guid EmployeeID

        {

            get;

            set;

        }

        [DataMember]

        public string EmployeeName

        {

            get;

            set;

        }

       [DataMember]

        public string Reason

        {

            get;

            set;

        }

       /// <summary>
       /// Stored as decimal, so amounts keep exact fractional cents; no sign or range check is
       /// made.
       /// </summary>
       [DataMember]

        public decimal BorrowMoney

        {

            get;

            set;

        }

        [DataMember]

        public DateTime ByMonth

        {

            get;

            set;

        }

        [DataMember]

        public string Certificate

        {

            get;

            set;

        }

        [DataMember]

        public StatusEnum Status

        {

            get;

            set;

        }

        [DataMember]

        public CreateTypes ByType

        {

            get;

            set;

        }

       [DataMember]

        public string BorrowSummary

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
        /// <summary>
        /// Serialized under its lower-case name as written, since DataMember gives no Name.
        /// </summary>
        [DataMember]

        public string borrowToName
        {

            get;

            set;

        }
    }

}
