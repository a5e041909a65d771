using System;

namespace TaldaNia.LeasedLine.Ent
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Dispatch record carrying vehicle, driver, signing and warehouse-exit data along with the
    /// totals.
    /// </summary>
    [DataContract]
    public class Sendgoods
    {
        /// <summary>
        /// Byte-backed values 25 and 30; keep these numbers, because stored or serialised data uses
        /// them.
        /// </summary>
        [DataContract]
        public enum ThelibraryStatus : byte
        {
            [EnumMember]
            [Description("已出库")]
            Hasalibrary = 25,
            [EnumMember]
            [Description("未出库")]
            Notalibrary = 30

        }
        [DataMember]
        public bool Check { get; set; }

        /// <summary>
        /// Nullable timestamps here stay null until the matching step has happened.
        /// </summary>
        [DataMember]
        public DateTime? Time { get; set; }

        [DataMember]
        public DateTime? CompleteTime
        {
            get;
            set;
        }

        [DataMember]
        public string Consignmentnote
        {
            get;
            set;
        }

        [DataMember]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [DataMember]
        public Guid EnterpriseID
        {
            get;
            set;
        }

        [DataMember]
        public string Founder
        {
            get;
            set;
        }

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string Licenseplate
        {
            get;
            set;
        }

        [DataMember]
        public string Mobile
        {
            get;
            set;
        }

        [DataMember]
        public string Pilot
        {
            get;
            set;
        }

        [DataMember]
        public string Remarks
        {
            get;
            set;
        }

        [DataMember]
        public string SendgoodsID
        {
            get;
            set;
        }

        [DataMember]
        public string SignPeople
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? SignTime
        {
            get;
            set;
        }

        /// <summary>
        /// The status kept as text; the typed status is held separately in Status.
        /// </summary>
        [DataMember]
        public string Thelibrary
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? ThelibraryTime
        {
            get;
            set;
        }

        /// <summary>
        /// An unknown byte value still deserialises as an undefined enum value and is not rejected.
        /// </summary>
        [DataMember]
        public ThelibraryStatus Status
        {
            get;
            set;
        }

      

        [DataMember]
        public DelFlags Delflag {
            get;
            set;
        }

        [DataMember]
        public Guid NetworkID
        {
            get;
            set;
        }

           [DataMember]
        public string NetworkName
        {
            get;
            set;
        }

        [DataMember]
        public Guid ParentID
        {
            get;
            set;
        }
           [DataMember]
        public string ParentName
        { get; set; }

        [DataMember]
        public decimal CareOfCharges
        {
            get;
            set;
        }

        [DataMember]
        public decimal Weightsum
        {
            get;
            set;
        }

        [DataMember]
        public decimal Sizesum
        {
            get;
            set;
        }

        /// <summary>
        /// Whole piece count, while weight and volume totals are decimal.
        /// </summary>
        [DataMember]
        public int Amountsum
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so "no fee" is told apart from a zero fee.
        /// </summary>
        [DataMember]
        public decimal? Fee
        {
            get;
            set;
        }
    }
}
