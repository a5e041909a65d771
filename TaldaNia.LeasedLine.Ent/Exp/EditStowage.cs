/*
 * Bundles a stowage bill with the consignment bills, cars and branches a client needs to edit it,
 * all sent together as one data contract.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent.Exp

{
    /// <summary>

    /// 配载单发往客户端的数据集

    /// </summary>

    [DataContract]

    public class EditStowage

    {

        /// <summary>
        /// These lists have no initializer, so they stay null unless the sender assigns them.
        /// </summary>
        [DataMember]

        public IList<ConsignmentBill4D> _consignmentbill4d
        {

            get;

            set;



        }

        [DataMember]

        public IList<CarInfo> _carinfo
        {

            get;

            set;



        }

        [DataMember]

        public IList<BranchInfo> _branchinfo
        {

            get;

            set;



        }

        [DataMember]

        public StowageBill _stowagebill
        {

            get;

            set;



        }

    }

}
