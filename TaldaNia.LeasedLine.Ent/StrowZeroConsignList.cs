using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 0库存下单
    /// </summary>
    [DataContract]
    public class StrowZeroConsignList
    {
        #region 托运单数据
        /// <summary>
        /// 托运时间
        /// </summary>
        [DataMember]
        public DateTime cb_AddTime { get; set; }


        /// <summary>
        /// 托运单号
        /// </summary>
        [DataMember]
        public string ConsgignSn { get; set; }

        /// <summary>
        /// 收货人单位
        /// </summary>
        [DataMember]
        public string receiverContactCorp { get; set; }

        /// <summary>
        /// 收货人目的地
        /// </summary>
        [DataMember]
        public string receiverContactAreaName { get; set; }


        /// <summary>
        /// 发货人公司
        /// </summary>
        [DataMember]
        public string shipperContactCorp { get; set; }
        /// <summary>
        /// 发货人所在地
        /// </summary>
        [DataMember]
        public string shipperContactAreaName { get; set; }

        /// <summary>
        /// 发货人姓名
        /// </summary>
        [DataMember]
        public string shipperContactName { get; set; }
        /// <summary>
        /// 发货人手机
        /// </summary>
        [DataMember]
        public string shipperContactMobile { get; set; }
        /// <summary>
        /// 发货人电话
        /// </summary>
        [DataMember]
        public string shipperContactTel { get; set; }
        /// <summary>
        /// 发货人地址
        /// </summary>
        [DataMember]
        public string shipperContactAddress { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        [DataMember]
        public string receiverContactName { get; set; }
        /// <summary>
        /// 收货人手机
        /// </summary>
        [DataMember]
        public string receiverContactMobile { get; set; }
        /// <summary>
        /// 收货人电话
        /// </summary>
        [DataMember]
        public string receiverContactTel { get; set; }
        /// <summary>
        /// 收货人地址
        /// </summary>
        [DataMember]
        public string receiverContactAddress { get; set; }

        /// <summary>
        /// 起始网点
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameStart { get; set; }

        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameEnd { get; set; }

        /// <summary>
        /// 现金付款
        /// </summary>
        [DataMember]
        public decimal cb_CashPayment { get; set; }
        /// <summary>
        /// 送货付款
        /// </summary>
        [DataMember]
        public decimal cb_DeliveryPayment { get; set; }
        /// <summary>
        /// 日结付款
        /// </summary>
        [DataMember]
        public decimal cb_ReceiptPayment { get; set; }
        /// <summary>
        /// 月结付款
        /// </summary>
        [DataMember]
        public decimal cb_MonthlyPayment { get; set; }
        /// <summary>
        /// 回扣现金付款
        /// </summary>
        [DataMember]
        public decimal cb_KickbackCashPayment { get; set; }
        /// <summary>
        /// 回扣日结付款
        /// </summary>
        [DataMember]
        public decimal cb_KickbackReceiptPayment { get; set; }
        /// <summary>
        /// 代收货款
        /// </summary>
        [DataMember]
        public decimal cb_CareOfCharges { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string cb_Remark { get; set; }

        /// <summary>
        /// 货物名
        /// </summary>
        [DataMember]
        public List<string> goodNameLsit { get; set; }

        /// <summary>
        /// 托运件数
        /// </summary>
        [DataMember]
        public List<int> goodCountList { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [DataMember]
        public List<decimal> goodWeight { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        [DataMember]
        public List<decimal> goodVolumn { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        [DataMember]
        public List<string> goodUnitType { get; set; }


        /// <summary>
        /// 途经地
        /// </summary>
        [DataMember]
        public string t_Transitside { get; set; }
        /// <summary>
        /// 转运费
        /// </summary>
        [DataMember]
        public decimal? t_Fee { get; set; }

        /// <summary>
        /// 代收单张数
        /// </summary>
        [DataMember]
        public int backReceiptCount { get; set; }

        /// <summary>
        /// 提派标识
        /// </summary>
        [DataMember]
        public string PickUpType { get; set; }

        /// <summary>
        /// 实际途径地
        /// </summary>
        [DataMember]
        public string Real_Transitside { get; set; }

        /// <summary>
        /// 转运网点ID
        /// </summary>
        [DataMember]
        public string TransitId { get; set; }
        /// <summary>
        /// 装车编号（编号相同的托运单合计重量）
        /// </summary>
        [DataMember]
        public string carInfoCode { get; set; }


        #endregion
    }

}
