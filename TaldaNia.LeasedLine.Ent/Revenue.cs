using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 收入单登记
    /// </summary>
    [DataContract]
    public class Revenue : ObjectOwner
    {
        #region 字段
        /// <summary>
        /// 当前网点ID
        /// </summary>
        [DataMember]
        public Guid ParentRevenueSiteID { get; set; }

        /// <summary>
        /// 当前网点名称
        /// </summary>
        [DataMember]
        public string ParentRevenueSiteName { get; set; }

        /// <summary>
        /// 收入发生网点ID
        /// </summary>
        [DataMember]
        public Guid RevenueSiteID { get; set; }

        /// <summary>
        /// 收入发生网点名称
        /// </summary>
        [DataMember]
        public string RevenueSiteName { get; set; }

        /// <summary>
        /// 收入日期
        /// </summary>
        [DataMember]
        public DateTime RevenueDate { get; set; }

        /// <summary>
        /// 业务单号
        /// </summary>
        [DataMember]
        public string SingleNo { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        [DataMember]
        public string RevenueSummary { get; set; }

        /// <summary>
        /// 收入类型ID
        /// </summary>
        [DataMember]
        public Guid RevenueTypeID { get; set; }

        /// <summary>
        /// 收入类型名称
        /// </summary>
        [DataMember]
        public string RevenueTypeName { get; set; }

        /// <summary>
        /// 收入单据
        /// </summary>
        [DataMember]
        public decimal RevenueMoney { get; set; }

        /// <summary>
        /// 按月份划分
        /// </summary>
        [DataMember]
        public DateTime ByMonth { get; set; }

        /// <summary>
        /// 资金运转中心
        /// </summary>
        [DataMember]
        public string Certificate { get; set; }

        /// <summary>
        /// 核算机构ID
        /// </summary>
        [DataMember]
        public Guid AccountingSiteID { get; set; }

        /// <summary>
        /// 核算机构名称
        /// </summary>
        [DataMember]
        public string AccountingSiteName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public StatusEnum Status { get; set; }

        /// <summary>
        /// 创建类型
        /// </summary>
        [DataMember]
        public CreateTypes ByType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        #endregion
    }
}
