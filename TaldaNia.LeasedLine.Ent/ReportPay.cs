using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 支出分类统计报表模型
    /// </summary>
    [DataContract]
    public class ReportPay
    {
        /// <summary>
        /// 支出金额
        /// </summary>
        [DataMember]
        public decimal Money { get; set; }
        /// <summary>
        /// 年
        /// </summary>
        [DataMember]
        public string Year { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        [DataMember]
        public string Month { get; set; }
        /// <summary>
        /// 支出类型ID
        /// </summary>
        [DataMember]
        public Guid ExpenditureTypeID { get; set; }
        /// <summary>
        /// 支出类型名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 录入门店父ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchId { get; set; }
        /// <summary>
        /// 录入门店ID
        /// </summary>
        [DataMember]
        public Guid BranchID { get; set; }

    }
}
