using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 一句话报表实体类
    /// </summary>
    [Serializable]
    [DataContract]
    public class ConsignmentOnePeopleReport
    {
        /// <summary>
        /// 运单编号
        /// </summary>

        [DataMember]
        public string Sn { get; set; }

        /// <summary>
        /// 发货人
        /// </summary>
        [DataMember]
        public string ShipperContact { get; set; }

        /// <summary>
        /// 货物品名
        /// </summary>
        [DataMember]
        public string GoodName { get; set; }


        /// <summary>
        /// 货物件数
        /// </summary>
        [DataMember]
        public int GoodAmount { get; set; }

        /// <summary>
        /// 货物件数字符
        /// </summary>
        [DataMember]
        public string GoodAmountString { get; set; }

        /// <summary>
        /// 运费合计
        /// </summary>
        [DataMember]
        public decimal AllTransCharges { get; set; }

        /// <summary>
        /// 货款
        /// </summary>
        [DataMember]
        public decimal cb_CashPayment { get; set; }

        /// <summary>
        /// 回扣
        /// </summary>
        [DataMember]
        public decimal cb_KickbackCashPayment { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [DataMember]
        public string userName { get; set; }
    }
}
