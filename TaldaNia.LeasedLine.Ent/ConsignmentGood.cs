using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 提货单商品类,用于包装货品
    /// </summary>
    [Serializable, DataContract]
    public class ConsignmentGood : ObjectOwner
    {
        /// <summary>
        /// 选中
        /// </summary>
        [DataMember]
        public bool Checked { get; set; }

        /// <summary>
        /// 提货单序列号
        /// </summary>
        [DataMember]
        public string ConsignmentBillSN { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 单位种类
        /// </summary>
        [DataMember]
        public string UnitType { get; set; }

        /// <summary>
        /// 现场重量
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// 现场体积
        /// </summary>
        [DataMember]
        public decimal Size { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public int Amount { get; set; }

        /// <summary>
        /// 单位重量
        /// </summary>
        [DataMember]
        public decimal Weight2 { get; set; }

        /// <summary>
        /// 单位体积
        /// </summary>
        [DataMember]
        public decimal Size2 { get; set; }

        /// <summary>
        /// 单位数量
        /// </summary>
        [DataMember]
        public int Amount2 { get; set; }

        /// <summary>
        /// 保险金额
        /// </summary>
        [DataMember]
        public decimal InsuranceAmount { get; set; }

        /// <summary>
        /// 货品添加时间
        /// </summary>
        [DataMember]
        public DateTime cg_AddTime { get { return AddTime; } set { AddTime = value; } }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public int cg_Amount { get { return Amount; } set { Amount = value; } }

        /// <summary>
        /// 托运单序列号
        /// </summary>
        [DataMember]
        public string consignmentBillSN { get { return ConsignmentBillSN; } set { ConsignmentBillSN = value; } }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public Guid corporationID { get { return CorporationID; } set { CorporationID = value; } }

        /// <summary>
        /// 是否为已经删除
        /// </summary>
        [DataMember]
        public byte cg_DelFlag { get { return (byte)DelFlag; } set { DelFlag = (DelFlags)value; } }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Guid cg_ID { get { return ID; } set { ID = value; } }

        /// <summary>
        /// 保险金额
        /// </summary>
        [DataMember]
        public decimal cg_InsuranceAmount { get { return InsuranceAmount; } set { InsuranceAmount = value; } }

        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string cg_Name { get { return Name; } set { Name = value; } }

        /// <summary>
        /// 确认用户真实名字
        /// </summary>
        [DataMember]
        public string realName { get { return RealName; } set { RealName = value; } }

        /// <summary>
        /// 现场体积
        /// </summary>
        [DataMember]
        public decimal cg_Size { get { return Size; } set { Size = value; } }

        /// <summary>
        /// 单位种类
        /// </summary>
        [DataMember]
        public string cg_UnitType { get { return UnitType; } set { UnitType = value; } }

        /// <summary>
        /// 最后更改的用户，创建
        /// </summary>
        [DataMember]
        public Guid userID { get { return UserID; } set { UserID = value; } }

        /// <summary>
        /// 名称，对应UserID
        /// </summary>
        [DataMember]
        public string userName { get { return UserName; } set { UserName = value; } }

        /// <summary>
        /// 现场重量
        /// </summary>
        [DataMember]
        public decimal cg_Weight { get { return Weight; } set { Weight = value; } }

        /// <summary>
        /// 单位数量
        /// </summary>
        [DataMember]
        public int cg_AmountNP { get { return Amount2; } set { Amount2 = value; } }

        /// <summary>
        /// 单位体积
        /// </summary>
        [DataMember]
        public decimal cg_SizeNP { get { return Size2; } set { Size2 = value; } }

        /// <summary>
        /// 单位重量
        /// </summary>
        [DataMember]
        public decimal cg_WeightNP { get { return Weight2; } set { Weight2 = value; } }

    }

}
