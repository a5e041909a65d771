/*
 * Data contract for a vehicle-cost report row: departure time and branch, destination, plate,
 * driver, number and cost totals.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class ReportCarCost
    {
        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public Guid StartBranchID { get; set; }

        [DataMember]
        public string StartBranchName { get; set; }

        [DataMember]
        public string EndBranchName { get; set; }

        [DataMember]
        public string PlateNumber { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string No { get; set; }

        [DataMember]
        public decimal TotalCost { get; set; }


        /// <summary>
        /// Paid and unpaid parts of TotalCost are separate values; this class does not check that
        /// they add up to it.
        /// </summary>
        [DataMember]
        public decimal YetTotalCost { get; set; }
        [DataMember]
        public decimal NotyetTotalCost { get; set; }

        [DataMember]
        public decimal DeliveryCost { get; set; }
     

        /// <summary>
        /// Nullable, so no drayage differs from zero drayage.
        /// </summary>
        [DataMember]
        public decimal? Drayage { get; set; }
    }
}
