using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 装车货物明细   模型
    /// </summary> 
    [DataContract]
    public class StowageBillContract
    {
        /// <summary>
        /// 装车关系主键
        /// </summary>
        [DataMember]
        public  Guid StowageBillID { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        [DataMember]
        public  string GoodsName { get; set; }
        /// <summary>
        /// 货物数量
        /// </summary>
        [DataMember]
        public  int GoodsAmount { get; set; }
        /// <summary>
        /// 货物吨位
        /// </summary>
        [DataMember]
        public  decimal GoodStonnage { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public  string Content { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public  string Remark { get; set; }
        /// <summary>
        /// 始发站Id
        /// </summary>
        [DataMember]
        public  Guid StartBranchID { get; set; }
        /// <summary>
        /// 到达站Id
        /// </summary>
        [DataMember]
        public  Guid EndBranchID { get; set; }
        /// <summary>
        /// 订单完成时间
        /// </summary>
        [DataMember]
        public DateTime DemandEndTime { get; set; }
        /// <summary>
        /// 始发站名字
        /// </summary>
        [DataMember]
        public string StartBranchName { get; set; }
        /// <summary>
        /// 到达站名字
        /// </summary>
        [DataMember]
        public string EndBranchName { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        [DataMember]
        public string sbc_Receiver { get; set; }
    }
}
