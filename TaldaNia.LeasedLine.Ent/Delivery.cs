using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 货物中转(签收) 模型  
    /// </summary> 
    [DataContract]
    public class Delivery
    {
        /// <summary> 是否选中 </summary>
        [DataMember]
        public bool Check { get; set; }

        /// <summary> 物流单号 </summary>
        [DataMember]
        public string BillofLading { get; set; }

        /// <summary> 托运单号 </summary>
        [DataMember]
        public string Consignmentnote { get; set; }

        /// <summary> 签收时间 </summary>
        [DataMember]
        public DateTime Createtime { get; set; }

        /// <summary> 签收点姓名 </summary>
        [DataMember]
        public string Deliveryman { get; set; }

        /// <summary> 签收时间 </summary>
        [DataMember]
        public DateTime? Deliverytime { get; set; }

        /// <summary> 企业ID </summary>
        [DataMember]
        public Guid EnterpriseID { get; set; }

        /// <summary> 发送人 </summary>
        [DataMember]
        public string Founder { get; set; }

        /// <summary> 签收件ID </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary> 手持设备ID </summary>
        [DataMember]
        public string IDnumber { get; set; }

        /// <summary> 手机号码 </summary>
        [DataMember]
        public string Mobile { get; set; }

        /// <summary> 签收网点ID </summary>
        [DataMember]
        public Guid BranchID { get; set; }

        /// <summary> 签收网点名称 </summary>
        [DataMember]
        public string BranchName { get; set; }

        /// <summary> 签收父级网点ID </summary>
        [DataMember]
        public Guid ParentID { get; set; }

        /// <summary> 签收父级网点名称 </summary>
        [DataMember]
        public string ParentName { get; set; }

        /// <summary> 联系电话 </summary>
        [DataMember]
        public string Phone { get; set; }

        /// <summary> 备注 </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary> 状态 </summary>
        [DataMember]
        public ThelibraryStatus Status { get; set; }

        /// <summary> 库房名称 </summary>
        [DataMember]
        public string Thelibrary { get; set; }

        /// <summary> 出库时间(签收) </summary>
        [DataMember]
        public DateTime? Thelibrarytime { get; set; }

        /// <summary> 删除标志 </summary>
        [DataMember]
        public DelFlags DelFlag { get; set; }

        /// <summary> 保管费 </summary>
        [DataMember]
        public decimal CareOfCharges { get; set; }

        /// <summary> 总件重 </summary>
        [DataMember]
        public decimal Weightsum { get; set; }

        /// <summary> 总体积 </summary>
        [DataMember]
        public decimal Sizesum { get; set; }

        /// <summary> 总数量 </summary>
        [DataMember]
        public int Amountsum { get; set; }

        /// <summary> 添加时间 </summary>
        [DataMember]
        public DateTime? Time { get; set; }

        /// <summary> 中转签收状态枚举</summary>
        [DataContract]
        public enum ThelibraryStatus : byte
        {
            /// <summary> 已出库</summary>
            [EnumMember]
            [Description("已出库")]
            Hasalibrary = 25,
            /// <summary> 未出库</summary>
            [EnumMember]
            [Description("未出库")]
            Notalibrary = 30,
            /// <summary>
            /// 提货（已出库）
            /// </summary>
            [EnumMember]
            [Description("已出库")]
            提货 = Hasalibrary,
            /// <summary>
            /// 已出库
            /// </summary>
            [EnumMember]
            [Description("已出库")]
            YIChuKu = Hasalibrary,
            /// <summary>
            /// 入库（未出库）
            /// </summary>
            [EnumMember]
            [Description("未出库")]
            入库 = Notalibrary,
            /// <summary>
            /// 未出库
            /// </summary>
            [EnumMember]
            [Description("未出库")]
            WeiChuKu = Notalibrary,
        }
    }
}
