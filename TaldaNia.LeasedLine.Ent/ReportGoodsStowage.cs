/*
 * Data contract for a goods-stowage report row: departure and branches, vehicle and driver, then
 * payments split into total, paid and unpaid parts.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class ReportGoodsStowage
    {
        [DataMember]
        public string No { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public string StartBranchName { get; set; }

        [DataMember]
        public Guid StartBranchID { get; set; }



        [DataMember]
        public string EndBranchName { get; set; }

        [DataMember]
        public string PlateNumber { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        /// <summary>
        /// Each charge comes as a total with Yet and Notyet parts. For example, CarPayment 500 with
        /// YetCarPayment 300 leaves NotyetCarPayment 200 if the caller fills them consistently;
        /// nothing here computes them.
        /// </summary>
        [DataMember]
        public decimal CarPayment { get; set; }
        [DataMember]
        public decimal YetCarPayment { get; set; }
        [DataMember]
        public decimal NotyetCarPayment { get; set; }

        [DataMember]
        public decimal DeliveryPayment { get; set; }
        [DataMember]
        public decimal YetDeliveryPayment { get; set; }
        [DataMember]
        public decimal NotyetDeliveryPayment { get; set; }

        /// <summary>
        /// Kickback has only a total and a paid part, with no unpaid field.
        /// </summary>
        [DataMember]
        public decimal KickbackCash { get; set; }
        [DataMember]
        public decimal YetKickbackCash { get; set; }

        [DataMember]
        public decimal CareOfCharges { get; set; }

        [DataMember]
        public decimal? StoreFee { get; set; }
    }
}
