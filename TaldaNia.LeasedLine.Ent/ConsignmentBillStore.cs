/*
 * Flat, serializable row for a consignment bill: the bill number, owning corporation and branch,
 * current state and any stowage it belongs to. It does not derive from ObjectOwner, so it carries
 * only these six members.
 */
using System;




using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    /// <summary>

    /// 运单入库页面展示数据类

    /// </summary>

    [DataContract]

    public class ConsignmentBillStore

    {

        [DataMember]

        public string ConsignmentBillSN

        {

            get;

            set;



        }

        [DataMember]

        public Guid CorporationID

        {

            get;

            set;



        }

        [DataMember]

        public Guid BranchInfoID

        {

            get;

            set;



        }

        [DataMember]

        public string BranchInfoName

        {

            get;

            set;



        }

        [DataMember]

        public ConsignmentBillStates State

        {

            get;

            set;



        }

        /// <summary>
        /// Null when no stowage is recorded.
        /// </summary>
        [DataMember]

        public Guid? StowageID

        {

            get;

            set;



        }

    }

}
