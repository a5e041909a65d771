using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent

{
    /// <summary>
    /// Transfer out-of-warehouse record.
    /// </summary>
    [DataContract]
    public class Transit
    {
        /// <summary>
        /// 标记
        /// </summary>
        [DataMember]
        public Boolean Check { get; set; }

        /// <summary>
        /// NetworkID starts as Guid.Empty and NetworkName as an empty string, so a record with no
        /// network chosen has non-null values; the deserializer does not call this constructor.
        /// </summary>
        public Transit()
        {
            NetworkID = Guid.Empty;
            NetworkName = String.Empty;
        }
        /// <summary>
        /// 出库时间
        /// </summary>
        [DataMember]
        public DateTime? Time { get; set; }
        /// <summary>
        /// Nullable like Time, so an unfinished transfer leaves it null.
        /// </summary>
        [DataMember]
        public DateTime? CompleteTime { get; set; }
        /// <summary>
        /// 托运单凭证
        /// </summary>
        [DataMember]
        public String Consignmentnote { get; set; }
        /// <summary>
        /// 登记时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 登记企业
        /// </summary>
        [DataMember]
        public Guid EnterpriseID { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        [DataMember]
        public String Founder { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }
        /// <summary>
        /// 加盟网络
        /// </summary>
        [DataMember]
        public Guid NetworkID { get; set; }
        /// <summary>
        /// 加盟网络名称
        /// </summary>
        [DataMember]
        public String NetworkName { get; set; }
        /// <summary>
        /// 上级加盟网络编号
        /// </summary>
        [DataMember]
        public Guid ParentID { get; set; }
        /// <summary>
        /// 上级加盟网络名称
        /// </summary>
        [DataMember]
        public String ParentName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Thelibrary { get; set; }
        /// <summary>
        /// Time of the Thelibrary entry; null when it is absent.
        /// </summary>
        [DataMember]
        public DateTime? ThelibraryTime { set; get; }
        /// <summary>
        /// 转运单编号
        /// </summary>
        [DataMember]
        public String TransitID { get; set; }
        /// <summary>
        /// 转运单所在地
        /// </summary>
        [DataMember]
        public String Transitside { get; set; }
        /// <summary>
        /// 转运单状态
        /// </summary>
        [DataMember]
        public ThelibraryStatus Status { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        [DataMember]
        public DelFlags Delflag { get; set; }
        /// <summary>
        /// 费用承担单位
        /// </summary>
        [DataMember]
        public decimal CareOfCharges { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        [DataMember]
        public decimal Weightsum { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        [DataMember]
        public decimal Sizesum { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        [DataMember]
        public Int32 Amountsum { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        [DataMember]
        public decimal? Fee { get; set; }
        /// <summary>
        /// 车牌
        /// </summary>
        [DataMember]
        public String CarNo { get; set; }
        /// <summary>
        /// 司机
        /// </summary>
        [DataMember]
        public String Driver { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        public String Phone { get; set; }
        /// <summary>
        /// 备用联系电话
        /// </summary>
        [DataMember]
        public String Phone2 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Remarks { get; set; }

        /// <summary>
        /// Stored as a byte with values 25 and 30; the Description text is for display, and the
        /// numbers are what gets saved.
        /// </summary>
        [DataContract]
        public enum ThelibraryStatus : byte
        {
            [EnumMember()]
            [Description("已出库")]
            Hasalibrary = 25,
            [EnumMember()]
            [Description("未出库")]
            Notalibrary = 30,
            /// <summary>
            /// 已到、可出库（同 Notalibrary）
            /// </summary>
            [EnumMember]
            [Description("未出库")]
            Have = Notalibrary,
            /// <summary>
            /// 已出库（同 Hasalibrary）
            /// </summary>
            [EnumMember]
            [Description("已出库")]
            Yeslibrary = Hasalibrary,
            /// <summary>
            /// 提货（已出库）
            /// </summary>
            [EnumMember]
            [Description("已出库")]
            提货 = Hasalibrary,
            /// <summary>
            /// 入库（未出库）
            /// </summary>
            [EnumMember]
            [Description("未出库")]
            入库 = Notalibrary,
        }
    }
}
