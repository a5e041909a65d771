/*
 * Data contract that bundles in one object the branch list, shipper and receiver client lists,
 * provision, parameter settings, process setting and a consignment bill, plus an int count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exp
{
    [DataContract]
    public class ConsignmentInputIniExp
    {
        [DataMember]
        public IList<BranchInfo> branchInfoList { get; set; }

        [DataMember]
        public IList<ClientInfo> ShipperList { get; set; }

        [DataMember]
        public IList<ClientInfo> ReceiverList { get; set; }

        [DataMember]
        public Provision ProvisionModel { get; set; }

        [DataMember]
        public IList<ParaSet> ParaSetModel { get; set; }

        [DataMember]
        public ProcessSet processSet { get; set; }

        [DataMember]
        public ConsignmentBill4D consignmentbill4D { get; set; }

        /// <summary>
        /// A public field, not a property; DataMember serialises it the same way.
        /// </summary>
        [DataMember]
        public int ExitsStowageNumber;
    }
}
