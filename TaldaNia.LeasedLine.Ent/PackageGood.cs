/*
 * Data-contract record of one good packed into a package. It links to its consignment bill by the
 * bill's SN string and to the consignment good by Guid. It stores the good's name, unit type,
 * count, weight and volume, along with the owning corporation.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class PackageGood
    {
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public String ConsignmentBillSN { get; set; }
        /// <summary>
        /// The package is identified by a string here, while the consignment good uses a Guid.
        /// </summary>
        [DataMember]
        public String PackageID { get; set; }
        [DataMember]
        public Guid ConsignmentGoodID { get; set; }
        [DataMember]
        public String UnitType { get; set; }
        [DataMember]
        public Guid CorporationID { get; set; }
        /// <summary>
        /// Weight and Size are decimals and Amount is a whole-number count. Nothing here relates
        /// any of them to the others.
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public decimal Size { get; set; }
        [DataMember]
        public Int32 Amount { get; set; }
    }
}
