using System;


using System.Runtime.Serialization;




namespace TaldaNia.LeasedLine.Ent

{
    /// <summary>
    /// Marked both Serializable and DataContract. Only the DataMember properties are sent over WCF.
    /// </summary>
    [Serializable]

    [DataContract]

    public class ConsignmentBillState

    {

        [DataMember]

        public ConsignmentBillStowageds Stowaged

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

        [DataMember]

        public DelFlags DelFlag

        {

            get;

            set;

        }

        /// <summary>
        /// Whether the bill has already been charged off.
        /// </summary>
        [DataMember]

        public bool HadChargeOff

        {

            get;

            set;

        }

        /// <summary>
        /// The state a bill reaches once its goods are delivered (signed for); a bill below it may
        /// still have its departure, arrival and completion times confirmed.
        /// </summary>
        public const ConsignmentBillStates CargoDelivered = ConsignmentBillStates.Consignee;

    }

}
