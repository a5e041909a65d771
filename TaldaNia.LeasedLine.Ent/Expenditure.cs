/*
 * Expenditure record for data-contract transfer, extending ObjectOwner. It ties a spending branch
 * and its parent branch, an expense category and an accounting branch to a date, a month, an
 * amount, a document number and a voucher. Each related item is carried as a Guid ID plus a
 * separate name string. Nothing here keeps each name in step with its ID, so both must be set
 * together. Status and creation type use StatusEnum and CreateTypes.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class Expenditure : ObjectOwner
    {
        /// <summary>
        /// Not nullable, so a branch without a parent shows as Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid ParentExpenditureSiteID { get; set; } //父支出网点编号
        [DataMember]
        public String ParentExpenditureSiteName { get; set; } //父支出网点名称
        [DataMember]
        public Guid ExpenditureSiteID { get; set; } //支出网点编号
        [DataMember]
        public String ExpenditureName { get; set; } //支出网点名称
        [DataMember]
        public DateTime ExpenditureDate { get; set; } //支出日期
        [DataMember]
        public String SingleNo { get; set; } //单号
        [DataMember]
        public String ExpenditureSummary { get; set; } //支出摘要
        [DataMember]
        public Guid ExpenditureTypeID { get; set; } //支出类别编号
        [DataMember]
        public String ExpenditureTypeName { get; set; } //支出类别名称
        /// <summary>
        /// Decimal amount, so sums keep exact cents with no binary rounding.
        /// </summary>
        [DataMember]
        public Decimal ExpenditureMoney { get; set; } //支出金额
        [DataMember]
        public DateTime ByMonth { get; set; } //月份
        [DataMember]
        public String Certificate { get; set; }  //凭证
        [DataMember]
        public Guid AccountingSiteID { get; set; } //入账网点编号
        [DataMember]
        public String AccountingSiteName { get; set; } //入账网点名称
        /// <summary>
        /// A typed enum, unlike the integer status codes in some other records.
        /// </summary>
        [DataMember]
        public StatusEnum Status { get; set; } //状态
        [DataMember]
        public CreateTypes ByType { get; set; }
        [DataMember]
        public String Remark { get; set; } //备注
    }
}
