/*
 * Describes one sealed package added to a consignment bill: its name, unit type, state, type and
 * serial numbers, the declared and actual amount, weight and size, an insured amount, and the
 * branch it was packed at. Goods lists the package contents. RemainGoods holds the goods of a
 * returned or self-pickup seal.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 外加签封包
    /// </summary>
    [DataContract]
    public class ConsignmentBillPackage : ObjectOwner
    {
        /// <summary>
        /// Not a DataMember, so it is never sent over the contract. It reads false on every
        /// deserialized package and only holds in-memory selection.
        /// </summary>
        public bool Checked { get; set; }
        [DataMember]
        public string ConsignmentBillSN { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string UnitType { get; set; }
        [DataMember]
        public decimal Weight { get; set; }
        [DataMember]
        public decimal Size { get; set; }
        /// <summary>
        /// Declared count; RealAmount further down holds the counted figure, and the two may
        /// differ.
        /// </summary>
        [DataMember]
        public int Amount { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public ConsignmentBillPackageStates State { get; set; }
        [DataMember]
        public string SN { get; set; }
        [DataMember]
        public ConsignmentGood[] Goods { get; set; }
        /// <summary>
        /// 填充数据，退货或到站自提的签封
        /// </summary>
        [DataMember]
        public ConsignmentGood[] RemainGoods { get; set; }

        /// <summary>
        /// 签封包的类型
        /// </summary>
        [DataMember]
        public ConsignmentBillPackageTypes Type { get; set; }

        /// <summary>
        /// 装包网点ID，由撤销包记录录入，用于供提货网点识别包所在区域
        /// </summary>
        [DataMember]
        public Guid NetworkID { get; set; }
        /// <summary>
        /// 装包网点名称，用于显示归属在那个网点下
        /// </summary>
        [DataMember]
        public string NetworkName { get; set; }

        [DataMember]
        public Guid ParentBranchID { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal InsuranceMoney { get; set; }
        /// <summary>
        /// 实际件数
        /// </summary>
        [DataMember]
        public int RealAmount { get; set; }
        /// <summary>
        /// Actual size, kept next to RealAmount and RealWeight and apart from the declared Size.
        /// </summary>
        [DataMember]
        public decimal RealSize { get; set; }
        /// <summary>
        /// 实际重量
        /// </summary>
        [DataMember]
        public decimal RealWeight { get; set; }
    }
}
