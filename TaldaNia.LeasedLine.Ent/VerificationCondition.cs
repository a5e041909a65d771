using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 单号核销条件参数
    /// </summary>
    [DataContract]
    public class VerificationCondition
    {
        /// <summary>
        /// 托运单ID
        /// </summary>
        [DataMember]
        public Guid ConsignmentBillID;
        /// <summary>
        /// 序列号
        /// </summary>
        [DataMember]
        public string SN;

        /// <summary>
        /// 单号所属公司
        /// </summary>
        [DataMember]
        public Guid Corp;

        /// <summary>
        /// 配载单ID
        /// </summary>
        [DataMember]
        public Guid StowageBillID;

        /// <summary>
        /// 起始网点ID.
        /// </summary>
        [DataMember]
        public Guid BranchInfoID;

        /// <summary>
        /// 起始网点名称.
        /// </summary>
        [DataMember]
        public string BranchInfoName;

        /// <summary>
        /// 起始站点ID.
        /// </summary>
        [DataMember]
        public Guid? CobranchInfoID;

        /// <summary>
        /// 起始站点名称
        /// </summary>
        [DataMember]
        public string CobranchInfoName;

        /// <summary>
        /// 父站点ID.
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoID;

        /// <summary>
        /// 父站点名称.
        /// </summary>
        [DataMember]
        public string ParentBranchInfoName;

        /// <summary>
        /// 父网点ID.
        /// </summary>
        [DataMember]
        public Guid? ParentCobranchInfoID;

        /// <summary>
        /// 父网点名称.
        /// </summary>
        [DataMember]
        public string ParentCobranchInfoName;

        /// <summary>
        /// 成本（小计）
        /// </summary>
        [DataMember]
        public decimal Fee;

        /// <summary>
        /// 核销人信息
        /// </summary>
        [DataMember]
        public ObjectOwner UserInfo;

        /// <summary>
        /// 是否未核销
        /// </summary>
        [DataMember]
        public CostConfirmStates Unreconciliated;

        /// <summary>
        /// 取货网点
        /// </summary>
        [DataMember]
        public string ShipperContactCorp;

        /// <summary>
        /// 核销时间
        /// </summary>
        [DataMember]
        public DateTime? Date;

        /// <summary>
        /// Initializes a new instance of the VerificationCondition class.
        /// </summary>
        public VerificationCondition()
        {
            // These defaults apply only to instances built in code; DataContractSerializer does
            // not run the constructor, so a received condition keeps whatever was sent, or null
            // and Guid.Empty for absent members.
            StowageBillID = Guid.Empty;
            BranchInfoID = Guid.Empty;
            BranchInfoName = String.Empty;
            // The nullable site ID starts as Guid.Empty, not null, so code testing for "no site"
            // must accept both values.
            CobranchInfoID = Guid.Empty;
            // The parent branch and site fields, Fee, UserInfo and Date are left at their type
            // defaults here, so UserInfo and the parent names start as null.
            CobranchInfoName = String.Empty;
        }
    }
}
