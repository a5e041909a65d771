/*
 * One row of a vehicle profit report, for data-contract transfer. It identifies a trip by number,
 * start time, plate and driver, and names its start and end branches. It also holds decimal totals
 * for income, vehicle cost, income already taken at each end, and profit.
 */
using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class ReportCarProfit
    {
        [DataMember]
        public String No { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public String PlateNumber { get; set; }
        [DataMember]
        public String DriverName { get; set; }
        [DataMember]
        public Guid StartBranchID { get; set; }
        /// <summary>
        /// The start branch has both an ID and a name, while the end branch is carried by name
        /// only.
        /// </summary>
        [DataMember]
        public String StartBranchName { get; set; }
        [DataMember]
        public String EndBranchName { get; set; }
        [DataMember]
        public decimal TotalIncome { get; set; }
        [DataMember]
        public decimal TotalCarCost { get; set; }
        [DataMember]
        public decimal YetIncomeByStart { get; set; }
        [DataMember]
        public decimal YetIncomeByEnd { get; set; }
        /// <summary>
        /// Stored as given; nothing here works it out from TotalIncome or TotalCarCost.
        /// </summary>
        [DataMember]
        public decimal Profit { get; set; }
    }
}
