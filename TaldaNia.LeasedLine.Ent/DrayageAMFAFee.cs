/*
 * Holds one waybill's collected freight and collect-on-delivery amounts, with the time each was
 * charged off, for data-contract serialization. Each cbco_ member and consignmentBillSN only reads
 * and writes a plain property, so both names always hold the same value. Because both names are
 * data members, each value is sent twice under two names.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 开单账目统计  模型
    /// </summary>  
    [Serializable]
    [DataContract]
    public class DrayageAMFAFee
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [DataMember]
        public string ConsignmentBillSN { get; set; }
        /// <summary>
        /// 开单人实收运费
        /// </summary>
        [DataMember]
        public decimal Drayage { get; set; }
        /// <summary>
        /// 开单人实收运费时间
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DrayageCOT { get; set; }
        /// <summary>
        /// 开单人实收到付款
        /// </summary>
        [DataMember]
        public decimal AMFAFee { get; set; }
        /// <summary>
        /// 开单人实收到付款时间
        /// </summary>
        [DataMember]
        public Nullable<DateTime> AMFAFeeCOT { get; set; }


        /// <summary>
        /// The cbco_ properties store nothing of their own. If incoming data carries both names
        /// with different values, the one assigned later wins.
        /// </summary>
        [DataMember]
        public decimal cbco_AMFAFee
        {
            get { return AMFAFee; }
            set { this.AMFAFee = value; }
        }
        [DataMember]
        public Nullable<DateTime> cbco_AMFAFeeCOT
        {
            get { return AMFAFeeCOT; }
            set { this.AMFAFeeCOT = value; }
        }
        [DataMember]
        public decimal cbco_Drayage
        {
            get { return Drayage; }
            set { this.Drayage = value; }
        }
        [DataMember]
        public Nullable<DateTime> cbco_DrayageCOT
        {
            get { return DrayageCOT; }
            set { this.DrayageCOT = value; }
        }

        /// <summary>
        /// Differs from ConsignmentBillSN only by the case of its first letter, so the contract
        /// treats them as two distinct members.
        /// </summary>
        [DataMember]
        public string consignmentBillSN
        {
            get { return ConsignmentBillSN; }
            set { this.ConsignmentBillSN = value; }
        }
    }
}
