/*
 * One row of an income-and-expense report for data-contract transfer. Seven categories each have
 * their own month, amount, site and parent site, all nullable. Month, SiteId and ParentSiteId each
 * reduce these to one value by scanning the categories in a fixed order and taking the first that
 * is set. Their setters ignore input, so after deserialization the three are recomputed from the
 * category fields.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContractAttribute]
    public class ReportIncomeAndPay
    {
        /// <summary>
        /// Fields come in groups of four per category: month text, nullable amount, site ID and a
        /// P-prefixed parent site ID. The summary getters treat a null ID or an empty month as
        /// absent.
        /// </summary>
        [DataMemberAttribute]
        public string NowFreightMonth { get; set; }
        [DataMemberAttribute]
        public decimal? NowFreightMoney { get; set; }
        [DataMemberAttribute]
        public Guid? NowFreightSiteId { get; set; }
        [DataMemberAttribute]
        public Guid? PNowFreightSiteId { get; set; }
        [DataMemberAttribute]
        public string ArriveFreightMonth { get; set; }
        [DataMemberAttribute]
        public decimal? ArriveFreightMoney { get; set; }
        [DataMemberAttribute]
        public Guid? ArriveFreightSiteId { get; set; }
        [DataMemberAttribute]
        public Guid? PArriveFreightSiteId { get; set; }
        [DataMemberAttribute]
        public string BackFreightMonth { get; set; }
        [DataMemberAttribute]
        public decimal? BackFreightMoney { get; set; }
        [DataMemberAttribute]
        public Guid? BackFreightSiteId { get; set; }
        [DataMemberAttribute]
        public Guid? PBackFreightSiteId { get; set; }
        [DataMemberAttribute]
        public string OtherIncomeMonth { get; set; }
        [DataMemberAttribute]
        public decimal? OtherIncomeMoney { get; set; }
        [DataMemberAttribute]
        public Guid? OtherIncomeSiteId { get; set; }
        [DataMemberAttribute]
        public Guid? POtherIncomeSiteId { get; set; }
        [DataMemberAttribute]
        public string CarCostMonth { get; set; }
        [DataMemberAttribute]
        public decimal? CarCostMoney { get; set; }
        [DataMemberAttribute]
        public Guid? CarCostSiteId { get; set; }
        [DataMemberAttribute]
        public Guid? PCarCostSiteId { get; set; }
        [DataMemberAttribute]
        public string DisCountMonth { get; set; }
        [DataMemberAttribute]
        public decimal? DisCountMoney { get; set; }
        [DataMemberAttribute]
        public Guid? DisCountSiteId { get; set; }
        [DataMemberAttribute]
        public Guid? PDisCountSiteId { get; set; }
        [DataMemberAttribute]
        public string OtherPayMonth { get; set; }
        [DataMemberAttribute]
        public decimal? OtherPayMoney { get; set; }
        [DataMemberAttribute]
        public Guid? OtherPaySiteId { get; set; }
        [DataMemberAttribute]
        public Guid? POtherPaySiteId { get; set; }

        /// <summary>
        /// Income, Pay and Balance are stored values only; nothing in this class derives them from
        /// the category amounts.
        /// </summary>
        [DataMemberAttribute]
        public decimal? Income { get; set; }

        [DataMemberAttribute]
        public decimal? Pay { get; set; }

        [DataMemberAttribute]
        public decimal? Balance { get; set; }
        /// <summary>
        /// 为了确认方便
        /// </summary>
        [DataMemberAttribute]
        public string Month
        {
            // Returns the first month that is neither null nor empty, in the order Now, Arrive,
            // Back, OtherIncome, CarCost, DisCount, OtherPay. For example, with NowFreightMonth
            // null, ArriveFreightMonth empty and BackFreightMonth set, BackFreightMonth is
            // returned.
            get
            {
                if (!string.IsNullOrEmpty(NowFreightMonth))
                {
                    return NowFreightMonth;
                }
                else if (!string.IsNullOrEmpty(ArriveFreightMonth))
                {
                    return ArriveFreightMonth;
                }
                else if (!string.IsNullOrEmpty(BackFreightMonth))
                {
                    return BackFreightMonth;
                }
                else if (!string.IsNullOrEmpty(OtherIncomeMonth))
                {
                    return OtherIncomeMonth;
                }
                else if (!string.IsNullOrEmpty(CarCostMonth))
                {
                    return CarCostMonth;
                }
                else if (!string.IsNullOrEmpty(DisCountMonth))
                {
                    return DisCountMonth;
                }
                else if (!string.IsNullOrEmpty(OtherPayMonth))
                {
                    return OtherPayMonth;
                }

                // With no month set, the result is an empty string, never null.
                return "";
            }
            // The empty setter meets DataContractSerializer's need for a settable data member. An
            // incoming Month is dropped, and the getter recomputes it.
            set
            { }
        }
        /// <summary>
        /// 为了确认方便
        /// </summary>
        [DataMemberAttribute]
        public Guid? SiteId
        {
            get
            {
                // Nullable<Guid>.ToString() returns an empty string only when there is no value,
                // so each test amounts to a HasValue check. Any stored Guid, Guid.Empty included,
                // counts as set and stops the scan.
                if (!string.IsNullOrEmpty(NowFreightSiteId.ToString()))
                {
                    return NowFreightSiteId;
                }
                else if (!string.IsNullOrEmpty(ArriveFreightSiteId.ToString()))
                {
                    return ArriveFreightSiteId;
                }
                else if (!string.IsNullOrEmpty(BackFreightSiteId.ToString()))
                {
                    return BackFreightSiteId;
                }
                else if (!string.IsNullOrEmpty(OtherIncomeSiteId.ToString()))
                {
                    return OtherIncomeSiteId;
                }
                else if (!string.IsNullOrEmpty(CarCostSiteId.ToString()))
                {
                    return CarCostSiteId;
                }
                else if (!string.IsNullOrEmpty(DisCountSiteId.ToString()))
                {
                    return DisCountSiteId;
                }
                else if (!string.IsNullOrEmpty(OtherPaySiteId.ToString()))
                {
                    return OtherPaySiteId;
                }

                // With no site set, the result is a nullable holding Guid.Empty, not null, so
                // HasValue cannot tell it apart from a stored Guid.Empty.
                return new Guid?(Guid.Empty);
            }
            set { }
        }
        /// <summary>
        /// 为了确认方便
        /// </summary>
        [DataMemberAttribute]
        public Guid? ParentSiteId
        {
            get
            {
                // Scans the parent IDs in the same order but independently of SiteId. For example,
                // if PNowFreightSiteId is null while NowFreightSiteId and PArriveFreightSiteId are
                // set, SiteId comes from NowFreight and ParentSiteId from ArriveFreight.
                if (!string.IsNullOrEmpty(PNowFreightSiteId.ToString()))
                {
                    return PNowFreightSiteId;
                }
                else if (!string.IsNullOrEmpty(PArriveFreightSiteId.ToString()))
                {
                    return PArriveFreightSiteId;
                }
                else if (!string.IsNullOrEmpty(PBackFreightSiteId.ToString()))
                {
                    return PBackFreightSiteId;
                }
                else if (!string.IsNullOrEmpty(POtherIncomeSiteId.ToString()))
                {
                    return POtherIncomeSiteId;
                }
                else if (!string.IsNullOrEmpty(PCarCostSiteId.ToString()))
                {
                    return PCarCostSiteId;
                }
                else if (!string.IsNullOrEmpty(PDisCountSiteId.ToString()))
                {
                    return PDisCountSiteId;
                }
                else if (!string.IsNullOrEmpty(POtherPaySiteId.ToString()))
                {
                    return POtherPaySiteId;
                }

                return new Guid?(Guid.Empty);
            }
            set { }
        }
    }
}
