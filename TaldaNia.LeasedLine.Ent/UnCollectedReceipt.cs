using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    //目的网点管理系统的未返单实体
    [DataContract]
    public class UnCollectedReceipt
    {
        /// <summary>
        /// 发货单位或人
        /// </summary>
        [DataMember]
        public string Shipper { get; set; }
        /// <summary>
        /// 发货联系人
        /// </summary>
        [DataMember]
        public string Contacter { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        [DataMember]
        public int Amount { get; set; }
        /// <summary>
        /// 需收金额
        /// </summary>
        [DataMember]
        public decimal UnCollectedMoney { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 起始网点ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDStart { get; set; }
        /// <summary>
        /// 起始网点
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameStart { get; set; }



        /// <summary>
        /// 起始网点ID
        /// </summary>
        [DataMember]
        public Guid BranchInfoIDStart { get; set; }
        /// <summary>
        /// 起始网点
        /// </summary>
        [DataMember]
        public string BranchInfoNameStart { get; set; }
    }
}
