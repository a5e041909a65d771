using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 运单业务实体
    /// </summary>
    public class ConsignmentBillsEntity
    {
        /// <summary>
        /// 运单ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public Guid UserID { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public Guid CorporationID { get; set; }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 删除标记
        /// </summary>
        public DelFlags DelFlag { get; set; }
        /// <summary>
        /// 公司名称（发货）
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        public string SN { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CorpSN { get; set; }
        /// <summary>
        /// 运单商品（品名 件数）一个运单可以多个货物
        /// </summary>
        public ConsignmentGood[][] Goods { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal TransportCharges { get; set; }
        /// <summary>
        /// 提货费
        /// </summary>
        public decimal PickUpCharges { get; set; }
        /// <summary>
        /// 送货费
        /// </summary>
        public decimal DeliveryCharges { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        public decimal InsuranceExpenses { get; set; }
        /// <summary>
        /// 垫付费
        /// </summary>
        public decimal AdvanceCharges { get; set; }
        /// <summary>
        /// 代收款
        /// </summary>
        public decimal CareOfCharges { get; set; }
        /// <summary>
        /// 现付
        /// </summary>
        public decimal CashPayment { get; set; }
        /// <summary>
        /// 回单付
        /// </summary>
        public decimal ReceiptPayment { get; set; }
        /// <summary>
        /// 到付
        /// </summary>
        public decimal DeliveryPayment { get; set; }
        /// <summary>
        /// 月结
        /// </summary>
        public decimal MonthlyPayment { get; set; }
        /// <summary>
        /// 返利应现
        /// </summary>
        public decimal KickbackCashPayment { get; set; }
        /// <summary>
        /// 返利应回
        /// </summary>
        public decimal KickbackReceiptPayment { get; set; }
        /// <summary>
        /// 送货要求
        /// </summary>
        public string DeliveryRemark { get; set; }
        /// <summary>
        /// 紧急运输
        /// </summary>
        public ConsignmentBillUrgents Urgent { get; set; }
        /// <summary>
        /// 回单寄数
        /// </summary>
        public int ReceiptMailCount { get; set; }
        /// <summary>
        /// 回单转数
        /// </summary>
        public int ReceiptCount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 核销金额
        /// </summary>
        public decimal ChargeOffAmount { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ConsignmentBillStates State { get; set; }
        /// <summary>
        /// 发货网点ID
        /// </summary>
        public Guid BranchInfoIDStart { get; set; }
        /// <summary>
        /// 发货网点名称
        /// </summary>
        public string BranchInfoNameStart { get; set; }
        /// <summary>
        /// 收货网点ID
        /// </summary>
        public Guid BranchInfoIDEnd { get; set; }
        /// <summary>
        /// 收货网点名称
        /// </summary>
        public string BranchInfoNameEnd { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime  Time { get; set; }
        /// <summary>
        /// 收货公司
        /// </summary>
        public string ReceiverContactCorp { get; set; }
        /// <summary>
        /// 发货公司
        /// </summary>
        public string ShipperContactCorp { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string ReceiverContactName { get; set; }
        /// <summary>
        /// 发货人
        /// </summary>
        public string ShipperContactName { get; set; }
        /// <summary>
        /// 收货电话
        /// </summary>
        public string ReceiverContactTel { get; set; }
        /// <summary>
        /// 发货电话
        /// </summary>
        public string ShipperContactTel { get; set; }
        /// <summary>
        /// 收货手机
        /// </summary>
        public string ReceiverContactMobile { get; set; }
        /// <summary>
        /// 发货手机
        /// </summary>
        public string ShipperContactMobile { get; set; }
        /// <summary>
        /// 收货地区
        /// </summary>
        public string ReceiverContactArea { get; set; }
        /// <summary>
        /// 发货地区
        /// </summary>
        public string ShipperContactArea { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string ReceiverContactAddress { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string ShipperContactAddress { get; set; }
        /// <summary>
        /// 配载类型
        /// </summary>
        public ConsignmentBillStowageds Stowaged { get; set; }
        /// <summary>
        /// 应收合计
        /// </summary>
        public decimal ReceivableTotal
        {
            // Receivable total is the sum of the five charge fields only: transport, pick-up,
            // delivery, insurance and advance. Care-of charges (CareOfCharges) are left out. The
            // payment splits (cash, receipt, delivery, monthly) are left out too, so this figure
            // is not checked against how payment is divided. Example: transport 100, pick-up 20,
            // delivery 15, insurance 5, advance 10 gives 150, whatever CareOfCharges holds. It is
            // recomputed on every read and has no setter, so it cannot drift from the charge
            // fields. It also cannot be assigned directly by a serializer or binder. Decimal
            // addition throws OverflowException rather than wrapping if the sum exceeds decimal
            // range. Negative charges are not rejected here and simply reduce the total. A new
            // charge field that should count toward the receivable must be added to this
            // expression by hand.
            get { return this.TransportCharges + this.PickUpCharges + this.DeliveryCharges + this.InsuranceExpenses + this.AdvanceCharges; }
        }
        /// <summary>
        /// 返利合计
        /// </summary>
        public decimal KickbackPayable
        {
            // Kickback total is the cash kickback plus the receipt kickback. Example: 30 cash and
            // 12 receipt give 42. Like the receivable total it is read-only and recomputed each
            // time. It is kept separate from ReceivableTotal and is not subtracted from it, so any
            // net amount has to be worked out by the caller. With both parts at zero the result is
            // zero.
            get { return this.KickbackCashPayment + this.KickbackReceiptPayment; }
        }
    }
}
