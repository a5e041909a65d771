using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// Scopes at 5-step values; BranchInfo uses OtherCompany by default.
    /// </summary>
    [DataContract]
    public enum ScopeTypes
    {

        /// <summary>
        /// 本公司以外
        /// </summary>
        [EnumMember]
        OtherCompany = 5,
        /// <summary>
        /// 所有公司
        /// </summary>
        [EnumMember]
        AllCompany = 10,
        /// <summary>
        /// 关联公司
        /// </summary>
        [EnumMember]
        RelevanceCompany = 15,
        /// <summary>
        /// 唯一节点
        /// </summary>
        [EnumMember]
        OnlyNode = 20,
        // 计算收费标准的对象类型{网点，站点，全部}

        /// <summary>
        /// 网点
        /// </summary>
        [EnumMember]
        [Description("网点")]
        Website = 5,

        /// <summary>
        /// 站点
        /// </summary>
        [EnumMember]
        [Description("站点")]
        Site = 10,

        /// <summary>
        /// 本公司的站点（站点信息列表）
        /// </summary>
        [EnumMember]
        [Description("站点")]
        WODE = Site,
        /// <summary>
        /// 网点
        /// </summary>
        [EnumMember]
        [Description("网点")]
        网点 = Website,
        /// <summary>
        /// 站点
        /// </summary>
        [EnumMember]
        [Description("站点")]
        站点 = Site,
        /// <summary>
        /// 中心（大站，即网点）
        /// </summary>
        [EnumMember]
        [Description("网点")]
        Center = Website,
        /// <summary>
        /// 分站（即站点）
        /// </summary>
        [EnumMember]
        [Description("站点")]
        Branch = Site,
        /// <summary>
        /// 制单网点（即网点）
        /// </summary>
        [EnumMember]
        [Description("网点")]
        制单网点 = Website,
        /// <summary>
        /// 运行网点（即站点）
        /// </summary>
        [EnumMember]
        [Description("站点")]
        运行网点 = Site,
        /// <summary>
        /// 城市办事处（即网点）
        /// </summary>
        [EnumMember]
        [Description("网点")]
        城市办事处 = Website,
        /// <summary>
        /// 直营点（即站点）
        /// </summary>
        [EnumMember]
        [Description("站点")]
        直营点 = Site,
        /// <summary>
        /// 所属网点（即网点）
        /// </summary>
        [EnumMember]
        [Description("网点")]
        Scope_Branch = Website,
        /// <summary>
        /// 企业分校（全部网点、站点）
        /// </summary>
        [EnumMember]
        [Description("全部")]
        Scope_SubCorporation = ALL,
        /// <summary>
        /// 所属网点（取父网点下拉框）
        /// </summary>
        [EnumMember]
        [Description("网点")]
        BranchAndParentBranch = Website,
        /// <summary>
        /// 所含站点（取站点下拉框）
        /// </summary>
        [EnumMember]
        [Description("站点")]
        BranchHaveContain = Site,
        /// <summary>
        /// 全部
        /// </summary>
        [EnumMember]
        [Description("全部")]
        ALL = 15
    }
    /// <summary>
    /// Branch record; the constructor sets BranchType to All and ScopeType to OtherCompany.
    /// </summary>
    [DataContract]
    public class BranchInfo : ObjectOwner
    {
        [DataMember]
        public String Name { get; set; } //网点名称
        [DataMember]
        public String Password { get; set; } //密码

        [DataMember]
        public String Tel { get; set; } //固定电话

        [DataMember]
        public String Contact { get; set; } //联系人

        [DataMember]
        public String Mobile { get; set; } //手机

        [DataMember]
        public String Fax { get; set; } //传真

        [DataMember]
        public String PostCode { get; set; } //邮编

        [DataMember]
        public String Address { get; set; } //地址

        [DataMember]
        public BranchTypes BranchType { get; set; } //网店类型

        [DataMember]
        public String Remark { get; set; } //备注
        /// <summary>
        /// Nullable even though the constructor sets it, so data from other sources may still leave
        /// it null.
        /// </summary>
        [DataMember]
        public ScopeTypes? ScopeType { set; get; }//默认为本公司以外
        [DataMember]
        public Guid? ParentId { get; set; }//父网点编号
        [DataMember]
        public String ParentName { set; get; }//父网点名称
        [DataMember]
        public String Areacode { get; set; } //编码

        /// <summary>
        /// Defaults apply only when built in code; deserialized objects take whatever values
        /// arrive.
        /// </summary>
        public BranchInfo()
        {
            BranchType = BranchTypes.All;
            ScopeType = ScopeTypes.OtherCompany;
        }
    }
}
