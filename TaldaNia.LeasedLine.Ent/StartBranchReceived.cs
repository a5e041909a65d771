/*
 * Records goods received at a starting branch for one waybill number. It notes whether a visit
 * service was used, the vehicle's ID along with its code, phone and driver name, who signed for
 * the goods, when, and the goods themselves.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 始发点部接货
    /// </summary>
    [DataContract]
    public class StartBranchReceived : ObjectOwner
    {
        /// <summary>
        /// 货运单号
        /// </summary>
        [DataMember]
        public string SN
        {
            get;
            set;
        }

        /// <summary>
        /// 是否上门
        /// </summary>
        [DataMember]
        public bool VisitingService
        {
            get;
            set;
        }

        /// <summary>
        /// 车牌号码ID
        /// </summary> 
        [DataMember]
        public Guid CarInfoID
        {
            get;
            set;
        }

        /// <summary>
        /// 车牌号码名称
        /// </summary> 
        [DataMember]
        public string CarInfoCode
        {
            get;
            set;
        }
        /// <summary>
        /// 车牌号码电话
        /// </summary> 
        [DataMember]
        public string CarInfoTel
        {
            get;
            set;
        }
        /// <summary>
        /// 车牌号码司机姓名
        /// </summary> 
        [DataMember]
        public string CarInfoDriverName
        {
            get;
            set;
        }
        /// <summary>
        /// 确认货品签收人
        /// </summary>
        [DataMember]
        public string Verifier
        {
            get;
            set;
        }

        /// <summary>
        /// 确认货品签收时间
        /// </summary>
        [DataMember]
        public DateTime? Time
        {
            // Time is nullable, so null means no sign-off time has been recorded; Verifier is a
            // separate string and is not checked against it.
            get;
            set;
        }

        /// <summary>
        /// 货运商品
        /// </summary>
        [DataMember]
        public ConsignmentGood[] Goods
        {
            // Goods is an array here, while ConsignmentBill keeps its goods in a List; both hold
            // ConsignmentGood items, and neither is created by default, so either may be null.
            get;
            set;
        }
    }
}
