/*
 * Holds one waybill as a serializable data object: the two parties, a goods list, a set of decimal
 * fee and payment amounts, routing through start, end and current branches, and free-text notes.
 * Almost every member is a plain auto-property marked [DataMember], so DataContractSerializer
 * carries it between services. Four read-only members compute their values from other properties:
 * two joined full addresses and two fee sums. They lack [DataMember], so they are not sent; the
 * receiving side recomputes them from the serialized parts. The constructor gives the sell flag
 * and the three nullable branch IDs their starting values.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 运单
    /// </summary>
    [Serializable]
    [DataContract]
    public class ConsignmentBill : ObjectOwner
    {
        #region 初始化设置
        /// <summary>
        /// The constructor runs only on new ConsignmentBill(). DataContractSerializer does not call
        /// constructors when it rebuilds an object, so a deserialized bill takes these values from
        /// the incoming data, or from the type's default when a member is missing.
        /// </summary>
        public ConsignmentBill()
        {
            // New bills start with IsSell set to No instead of relying on whatever enum member the
            // default value maps to.
            IsSell = ConsignmentBillIsSell.No;

            // The three branch IDs are nullable Guids, which are already null by default, so these
            // lines only make the starting state explicit. Null means no branch has been set. The
            // parent branch IDs are different: they are plain Guids and cannot be null.
            BranchInfoIDStart = null;
            BranchInfoIDEnd = null;
            BranchInfoID = null;
        }
        #endregion
         
        #region 属性
        /// <summary>
        /// 物流运单编号
        /// </summary>
        [DataMember]
        public string SN
        {
            get;
            set;
        }

        /// <summary>
        /// 公司运单号
        /// </summary>
        [DataMember]
        public string CorpSN
        {
            get;
            set;
        }

        /// <summary>
        /// 货主信息
        /// </summary>
        [DataMember]
        public ClientInfo Shipper
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人信息
        /// </summary>
        [DataMember]
        public ClientInfo Receiver
        {
            get;
            set;
        }
        /// <summary>
        /// 运货单中的物品ID
        /// </summary>
        [DataMember]
        public List<ConsignmentGood> Goods
        {
            // The constructor does not create Goods, so it is null until a caller or the
            // serializer assigns a list; code that adds items must create the list first.
            get;
            set;
        }

        /// <summary>
        /// 运输费
        /// </summary>
        [DataMember]
        public decimal TransportCharges { get; set; }
        /// <summary>
        /// 提货费
        /// </summary>
        [DataMember]
        public decimal PickUpCharges { get; set; }
        /// <summary>
        /// 送货费
        /// </summary>
        [DataMember]
        public decimal DeliveryCharges { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        [DataMember]
        public decimal InsuranceExpenses { get; set; }
        /// <summary>
        /// 垫付费
        /// </summary>
        [DataMember]
        public decimal AdvanceCharges { get; set; }
        /// <summary>
        /// 代收货款
        /// </summary>
        [DataMember]
        public decimal CareOfCharges { get; set; }
        /// <summary>
        /// 现金付款
        /// </summary>
        [DataMember]
        public decimal CashPayment { get; set; }
        /// <summary>
        /// 回单付款
        /// </summary>
        [DataMember]
        public decimal ReceiptPayment { get; set; }
        /// <summary>
        /// 送货付款
        /// </summary>
        [DataMember]
        public decimal DeliveryPayment { get; set; }
        /// <summary>
        /// 月结
        /// </summary>
        [DataMember]
        public decimal MonthlyPayment { get; set; }
        /// <summary>
        /// 返款现金付款
        /// </summary>
        [DataMember]
        public decimal KickbackCashPayment { get; set; }
        /// <summary>
        /// 返款回单付款
        /// </summary>
        [DataMember]
        public decimal KickbackReceiptPayment { get; set; }
        /// <summary>
        /// 送货备注
        /// </summary>
        [DataMember]
        public string DeliveryRemark { get; set; }
        /// <summary>
        /// 是否加急
        /// 1:加急
        /// 0:不加急
        /// </summary>
        [DataMember]
        public ConsignmentBillUrgents Urgent { get; set; }

        /// <summary>
        /// 回单邮寄数
        /// </summary>
        [DataMember]
        public int ReceiptMailCount { get; set; }
        /// <summary>
        /// 回单数
        /// </summary>
        [DataMember]
        public int ReceiptCount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark
        {
            get;
            set;
        }
        /// <summary>
        /// 对账金额
        /// </summary>
        [DataMember]
        public decimal ChargeOffAmount { get; set; }
        /// <summary>
        /// 运货单状态
        /// </summary>
        [DataMember]
        public ConsignmentBillStates State
        {
            get;
            set;
        }
        /// <summary>
        /// 货运单时间
        /// </summary>
        [DataMember]
        public DateTime Time
        {
            // Time is a non-nullable DateTime, so an unset bill holds DateTime.MinValue here,
            // while ComleteTime further down is nullable.
            get;
            set;
        }
        /// <summary>
        /// 收货公司
        /// </summary>
        [DataMember]
        public string ReceiverContactCorp
        {
            get;
            set;

        }
        /// <summary>
        /// 发货公司
        /// </summary>
        [DataMember]
        public string ShipperContactCorp
        {
            get;
            set;
        }
        /// <summary>
        ///收货人姓名
        /// </summary>
        [DataMember]
        public string ReceiverContactName
        {
            get;
            set;
        }
        /// <summary>
        ///发货人姓名
        /// </summary>
        [DataMember]
        public string ShipperContactName
        {
            get;
            set;
        }
        /// <summary>
        ///收货人电话
        /// </summary>
        [DataMember]
        public string ReceiverContactTel
        {
            get;
            set;
        }
        /// <summary>
        ///发货人电话
        /// </summary>
        [DataMember]
        public string ShipperContactTel
        {
            get;
            set;
        }
        /// <summary>
        ///收货人手机
        /// </summary>
        [DataMember]
        public string ReceiverContactMobile
        {
            get;
            set;
        }
        /// <summary>
        ///发货人手机
        /// </summary>
        [DataMember]
        public string ShipperContactMobile
        {
            get;
            set;
        }
        /// <summary>
        ///收货人所在区域
        /// </summary>
        [DataMember]
        public string ReceiverContactArea
        {
            get;
            set;
        }
        /// <summary>
        ///发货人所在区域
        /// </summary>
        [DataMember]
        public string ShipperContactArea
        {
            get;
            set;
        }
        /// <summary>
        ///收货人地址
        /// </summary>
        [DataMember]
        public string ReceiverContactAddress
        {
            get;
            set;
        }
        /// <summary>
        ///发货人地址
        /// </summary>
        [DataMember]
        public string ShipperContactAddress
        {
            get;
            set;
        }
        /// <summary>
        /// 配装状态
        /// </summary>
        [DataMember]
        public ConsignmentBillStowageds Stowaged
        {
            get;
            set;
        }
        /// <summary>
        ///发货人所在区域名称
        /// </summary>
        [DataMember]
        public string ShipperContactAreaName
        {
            get;
            set;
        }
        /// <summary>
        ///收货人所在区域名称
        /// </summary>
        [DataMember]
        public string ReceiverContactAreaName
        {
            get;
            set;
        }

        /// <summary>
        /// 发货人所在区域名称+地址名称
        /// </summary>
        public string ShipperContactFullAddress
        {
            // C# string concatenation treats null as empty. A missing area name or address yields
            // just the other part, and if both are missing the result is an empty string. No
            // separator is inserted: area "AB" and address "12 Road" give "AB12 Road".
            get { return ShipperContactAreaName + ShipperContactAddress; }
        }
        /// <summary>
        /// 收货人所在区域名称+地址名称
        /// </summary>
        public string ReceiverContactFullAddress
        {
            // Follows the same rule as the shipper version: the receiver's area name and address
            // are joined with no separator, and nulls count as empty.
            get { return ReceiverContactAreaName + ReceiverContactAddress; }
        }

        /// <summary>
        ///完成时间
        /// </summary>
        [DataMember]
        public DateTime? ComleteTime { get; set; }


        /// <summary>
        /// 应收合计
        /// </summary>
        public decimal ReceivableTotal
        {
            get
            {
                // Only the five charge fields are summed; collection-on-delivery, the
                // payment-method amounts and the kickbacks are left out. Example: transport 100 +
                // pick-up 20 + delivery 15 + insurance 5 + advance 10 gives 150. Decimal addition
                // throws OverflowException instead of wrapping if the sum leaves the decimal
                // range.
                return TransportCharges + PickUpCharges + DeliveryCharges + InsuranceExpenses + AdvanceCharges;
            }
        }

        /// <summary>
        /// 返款应付合计
        /// </summary>
        public decimal KickbackPayable
        {
            get
            {
                // Adds the two kickback amounts, so cash 30 + receipt 12 gives 42. Like
                // ReceivableTotal, it is recomputed on every read and is never serialized.
                return KickbackCashPayment + KickbackReceiptPayment;
            }
        }

        /// <summary>
        /// 起始点部ID
        /// </summary>
        [DataMember]
        public Guid? BranchInfoIDStart
        {
            get;
            set;
        }

        /// <summary>
        /// 起始点部名称
        /// </summary>
        [DataMember]
        public string BranchInfoNameStart
        {

            get;
            set;
        }

        /// <summary>
        /// 目的点部ID
        /// </summary>
        [DataMember]
        public Guid? BranchInfoIDEnd
        {
            get;
            set;
        }

        /// <summary>
        /// 目的点部名称
        /// </summary>
        [DataMember]
        public string BranchInfoNameEnd
        {
            get;
            set;

        }

        /// <summary>
        /// 起始父点部ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDStart
        {
            // The parent branch IDs are non-nullable, so when no parent is known they hold the
            // default Guid instead of null; this field alone cannot tell "unset" apart from a
            // stored default.
            get;
            set;
        }

        /// <summary>
        /// 起始父点部名称
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameStart
        {

            get;
            set;
        }

        /// <summary>
        ///目的父点部ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDEnd
        {
            get;
            set;
        }

        /// <summary>
        /// 目的父点部名称
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameEnd
        {
            get;
            set;

        }

        /// <summary>
        /// 当前点部ID
        /// </summary>
        [DataMember]
        public Guid? BranchInfoID
        {
            // The current branch ID is nullable, like the start and end IDs. Its parent ID and
            // name below are declared with lowercase names, and the data-contract member names
            // follow those property names exactly as written.
            get;
            set;
        }

        /// <summary>
        /// 当前点部名称
        /// </summary>
        [DataMember]
        public string BranchInfoName
        {
            get;
            set;
        }

        /// <summary>
        /// 当前父点部ID
        /// </summary>
        [DataMember]
        public Guid parentBranchInfoID
        {
            // No Name is given in [DataMember], so renaming this property or parentBranchInfoName
            // changes the serialized element names, and both ends of the exchange would have to
            // change together.
            get;
            set;
        }

        /// <summary>
        /// 当前父点部名称
        /// </summary>
        [DataMember]
        public string parentBranchInfoName
        {

            get;
            set;
        }
        /// <summary>
        /// 承运单位
        /// </summary>
        [DataMember]
        public string Carrier
        {
            get;
            set;
        }
        /// <summary>
        /// 是否区域核销
        /// </summary>
        [DataMember]
        public ConsignmentBillIsSell IsSell
        {
            // State, Stowaged and Urgent get no constructor value, so they start at their enum's
            // zero member, unlike IsSell.
            get;
            set;
        }
        /// <summary>
        /// 始发部备注
        /// </summary>
        [DataMember]
        public string StratBranchRemark
        {
            get;
            set;
        }
        /// <summary>
        /// 上账户名
        /// </summary>
        [DataMember]
        public string UploadTo
        {
            get;
            set;
        }
        /// <summary>
        /// 下账户名
        /// </summary>
        [DataMember]
        public string DownLoadFrom
        {
            get;
            set;
        }
        #endregion
    }
}
