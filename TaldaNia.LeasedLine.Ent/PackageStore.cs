/*
 * Data contract locating one package: the company, its consignment bill number, the branch by ID
 * and name, a bill state and an optional stowage.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class PackageStore
    {
        [DataMember]
        public Guid PackageID { get; set; }

        [DataMember]
        public Guid CorporationID { get; set; }

        [DataMember]
        public string ConsignmentBillSN { get; set; }

        [DataMember]
        public Guid BranchInfoID { get; set; }

        [DataMember]
        public string BranchInfoName { get; set; }

        [DataMember]
        public ConsignmentBillStates State { get; set; }

        /// <summary>
        /// Null means no stowage ID is recorded.
        /// </summary>
        [DataMember]
        public Guid? StowageID { get; set; }
    }
}
