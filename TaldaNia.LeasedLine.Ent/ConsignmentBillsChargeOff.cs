using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 开发票到付清单 模型  
    /// </summary> 
    [DataContract]
    public class ConsignmentBillsChargeOff
    {
        /// <summary>
        /// BranchInfoID and BranchInfoName get explicit empty values here, while ParentBranchInfoID
        /// stays Guid.Empty by default and ParentBranchInfoName stays null.
        /// </summary>
        public ConsignmentBillsChargeOff()
        {
            // Guid.Empty stands for no branch assigned yet; the null Guid? fields of each fee
            // (DrayageBranchInfoID and the others) mean that fee has not been charged off.
            BranchInfoID = Guid.Empty;
            // An empty string rather than null, so display or concatenation of the entry branch
            // name works before it is set.
            BranchInfoName = string.Empty;
        }

        /// <summary> 添加时间 </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
        /// <summary> 公司ID </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary> 开单ID </summary>
        [DataMember]
        public Guid ConsignmentBillID { get; set; }

        /// <summary> 运单号 </summary>
        [DataMember]
        public string ConsignmentBillSN { get; set; }

        /// <summary> 账户默认所属门店ID(录入门店) </summary>
        [DataMember]
        public Guid BranchInfoID { get; set; }

        /// <summary> 账户默认所属门店Name(录入门店Name) </summary>
        [DataMember]
        public string BranchInfoName { get; set; }

        /// <summary> 账户默认上级店ID </summary>
        [DataMember]
        public Guid ParentBranchInfoID { get; set; }

        /// <summary> 账户默认上级店Name </summary>
        [DataMember]
        public string ParentBranchInfoName { get; set; }

        /// <summary> 开单人实收运费 </summary>
        [DataMember]
        public decimal Drayage { get; set; }

        /// <summary> 开单人实收运费时间 </summary>
        [DataMember]
        public DateTime? DrayageCOT { get; set; }

        /// <summary> 开单人实收运费 操作人ID </summary>
        [DataMember]
        public Guid? DrayageUserID { get; set; }

        /// <summary> 开单人实收运费 操作门店（录入门店）ID </summary>
        [DataMember]
        public Guid? DrayageBranchInfoID { get; set; }

        /// <summary> 开单人实收运费 操作门店(录入门店)Name </summary>
        [DataMember]
        public string DrayageBranchInfoName { get; set; }

        //装车单ID  添加装车单确认对付款单的关联
        [DataMember]
        public Guid? CarInfoID { get; set; }

        // 装车单编号
        [DataMember]
        public string CarInfoCode { get; set; }

        /// <summary> 送货人 </summary>
        [DataMember]
        public string DrayageHackman { get; set; }

        /// <summary> 司机电话 </summary>
        [DataMember]
        public string DrayageTelByCar { get; set; }

        /// <summary> 送货时间 </summary>
        [DataMember]
        public DateTime? DrayageTime { get; set; }

        /// <summary> 台费 </summary>
        [DataMember]
        public decimal ForwardingCharges { get; set; }

        /// <summary> 台费核销时间 </summary>
        [DataMember]
        public DateTime? ForwardingChargesTime { get; set; }

        /// <summary> 台费操作人ID </summary>
        [DataMember]
        public Guid? ForwardingChargesUerID { get; set; }

        /// <summary> 台费操作人部门ID </summary>
        [DataMember]
        public Guid? ForwardingChargesBranchInfoID { get; set; }

        /// <summary> 台费操作人部门 </summary>
        [DataMember]
        public string ForwardingChargesBranchInfoName { get; set; }

        /// <summary> 开单人实收到付款 </summary>
        [DataMember]
        public decimal AMFAFee { get; set; }

        /// <summary> 开单人实收到付款时间 </summary>
        [DataMember]
        public DateTime? AMFAFeeCOT { get; set; }

        /// <summary> 开单人实收到付款 操作人ID </summary>
        [DataMember]
        public Guid? AMFAFeeUserID { get; set; }

        /// <summary> 开单人实收到付款 发款门店（录入门店）Name </summary>
        [DataMember]
        public string AMFAFeeBranchInfoName { get; set; }

        /// <summary> 开单人实收到付款 发款门店（录入门店）ID </summary>
        [DataMember]
        public Guid? AMFAFeeBranchInfoID { get; set; }

        /// <summary> 保管费 </summary>
        [DataMember]
        public decimal StoreFee { get; set; }

        /// <summary> 保管费  功能停用</summary>
        [DataMember]
        public DateTime? StoreFeeCOT { get; set; }

        /// <summary> 保管费 日期 判断是否是保管费 </summary>
        [DataMember]
        public DateTime? InStoreTime { get; set; }

        /// <summary> 保管费 操作人ID </summary>
        [DataMember]
        public Guid? StoreFeeUserID { get; set; }

        /// <summary> 保管费 确认门店（录入门店）ID </summary>
        [DataMember]
        public Guid? StoreFeeBranchInfoID { get; set; }

        /// <summary> 保管费 确认门店（录入门店）Name </summary>
        [DataMember]
        public string StoreFeeBranchInfoName { get; set; }

        /// <summary> 保管费 备注 </summary>
        [DataMember]
        public string InStoreRemark { get; set; }

        /// <summary> 装车ID </summary>
        [DataMember]
        public Guid StowageBillID { get; set; }

    }
}
