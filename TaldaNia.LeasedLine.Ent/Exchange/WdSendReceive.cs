using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// D津日志查询参数用
    /// </summary>
    public class wdSendReceiveArgument
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime dtpBegin { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime dtpEnd { get; set; }
        /// <summary>
        /// 日志类型
        /// </summary>
        public LogType logType { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int? cbState { get; set;}
        /// <summary>
        /// 操作类型
        /// </summary>
        public string cbActionType { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string txtCode { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileName { get; set; }

    }

    /// <summary>
    /// 流量统计报表数据实体
    /// </summary>
    [DataContract]
    public class TrafficflowStatisticsView
    {
        /// <summary>
        /// 下单时间
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 起始网点名称
        /// </summary>
        [DataMember]
        public string branchInfoNameStart { get; set; }

        /// <summary>
        /// 到达网点名称
        /// </summary>
        [DataMember]
        public string branchInfoNameEnd { get; set; }

        /// <summary>
        /// 起始网点所在地
        /// </summary>
        [DataMember]
        public string BranchInfoStartAreacode { get; set; }

        /// <summary>
        /// 到达网点所在地
        /// </summary>
        [DataMember]
        public string BranchInfoEndAreacode { get; set; }

        /// <summary>
        /// 托运重量
        /// </summary>
        [DataMember]
        public decimal TotalWeight { get; set; }

        /// <summary>
        /// 托运体积
        /// </summary>
        [DataMember]
        public decimal TotalSize { get; set; }

        /// <summary>
        /// 托运件数
        /// </summary>
        [DataMember]
        public int TotalAmount { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CorporationName { get; set; }

        /// <summary>
        /// 公司交换代码
        /// </summary>
        [DataMember]
        public string CorpExchangeCode { get; set; }


        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string realName { get; set; }
        /// <summary>
        /// 新系统账号
        /// </summary>
        [DataMember]
        public string userName { get; set; }
        /// <summary>
        /// 新系统账号GUID
        /// </summary>
        [DataMember]
        public Guid userID { get; set; }
        /// <summary>
        /// 新系统密码
        /// </summary>
        [DataMember]
        public string passWord { get; set; }
    }

}
