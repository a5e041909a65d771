using System.ComponentModel;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 参数类型
    /// </summary>
    [DataContract]
    [System.SerializableAttribute()]
    public enum ParaType : byte
    {
        #region 变量

        /// <summary>
        /// 短信
        /// </summary>
        [EnumMember]
        [Description("短信")]
        SMSSet = 5,

        /// <summary>
        /// 货物默认保价比率
        /// </summary>
        [EnumMember]
        [Description("货物保价比率")]
        PriceThan = 10,

        /// <summary>
        /// 费用计算类型
        /// </summary>
        [EnumMember]
        [Description("计算类型")]
        CalculateType = 15,

        /// <summary>
        /// 重量价格比例
        /// </summary>
        [EnumMember]
        [Description("重量价格比例")]
        WeightThan = 20,

        /// <summary>
        /// 体积价格比例
        /// </summary>
        [EnumMember]
        [Description("体积价格比例")]
        VolumeThan = 25,

        /// <summary>
        /// 是否使用托运人自填托运单号
        /// </summary>
        [EnumMember]
        [Description("手动托运单")]
        IsHandSn = 30,

        /// <summary>
        /// 配载单目的网点筛选
        /// </summary>
        [EnumMember]
        [Description("配载单目的网点筛选")]
        IsStowageEndBrancdSel = 35,

        /// <summary>
        /// 托运单查询时间选择
        /// </summary>
        [EnumMember]
        [Description("托运单查询时间选择")]
        ConsignSeletTimeType = 40,

        /// <summary>
        /// 是否为简版运单
        /// </summary>
        [EnumMember]
        [Description("是否为简版运单")]
        IsConsignmentSampleType = 45,
        /// <summary>
        /// 重量价格比例
        /// </summary>
        [EnumMember]
        [Description("重量价格比例")]
        WeightPriceThan = WeightThan,
        /// <summary>
        /// 体积价格比例
        /// </summary>
        [EnumMember]
        [Description("体积价格比例")]
        VolumePriceThan = VolumeThan,
        /// <summary>
        /// 是否使用托运人自填托运单号
        /// </summary>
        [EnumMember]
        [Description("手动托运单")]
        CheckHandSn = IsHandSn,
        /// <summary>
        /// 配载单目的网点筛选
        /// </summary>
        [EnumMember]
        [Description("配载单目的网点筛选")]
        isStowageEndBranceSelect = IsStowageEndBrancdSel,
        /// <summary>
        /// 托运单查询时间选择
        /// </summary>
        [EnumMember]
        [Description("托运单查询时间选择")]
        WaybillDefaultQueryTime = ConsignSeletTimeType,
        /// <summary>
        /// 托运单必填
        /// </summary>
        [EnumMember]
        [Description("托运单必填")]
        托运单必填 = 50,
        /// <summary>
        /// 托运单是否必须填写（同 托运单必填）
        /// </summary>
        [EnumMember]
        [Description("托运单必填")]
        托运单是否必须填写 = 托运单必填,
        /// <summary>
        /// 货物保价比率
        /// </summary>
        [EnumMember]
        [Description("货物保价比率")]
        InsuranceRates = PriceThan,
        /// <summary>
        /// 系统单价比例（货物保价比率）
        /// </summary>
        [EnumMember]
        [Description("货物保价比率")]
        系统单价比例 = PriceThan,
        /// <summary>
        /// 运费折扣控制（同 PriceThan）
        /// </summary>
        [EnumMember]
        [Description("货物保价比率")]
        运费折扣控制 = PriceThan,
        /// <summary>
        /// 计算类型
        /// </summary>
        [EnumMember]
        [Description("计算类型")]
        计算类型 = CalculateType,
        /// <summary>
        /// 计算公式（同 CalculateType）
        /// </summary>
        [EnumMember]
        [Description("计算类型")]
        PaymentFormula = CalculateType,
        /// <summary>
        /// 托运单计算公式（同 CalculateType）
        /// </summary>
        [EnumMember]
        [Description("计算类型")]
        托运单计算公式 = CalculateType,
        /// <summary>
        /// 重量价格比例
        /// </summary>
        [EnumMember]
        [Description("重量价格比例")]
        重量比例 = WeightThan,
        /// <summary>
        /// 不足1公斤算1公斤（同 WeightThan）
        /// </summary>
        [EnumMember]
        [Description("重量价格比例")]
        不足1公斤算1公斤 = WeightThan,
        /// <summary>
        /// 体积价格比例
        /// </summary>
        [EnumMember]
        [Description("体积价格比例")]
        体积比例 = VolumeThan,
        /// <summary>
        /// 体积默认数（同 VolumeThan）
        /// </summary>
        [EnumMember]
        [Description("体积价格比例")]
        体积默认数 = VolumeThan,
        /// <summary>
        /// 手动托运单（同 IsHandSn）
        /// </summary>
        [EnumMember]
        [Description("手动托运单")]
        QuotOpen = IsHandSn,
        /// <summary>
        /// 自编托运单号（同 IsHandSn）
        /// </summary>
        [EnumMember]
        [Description("手动托运单")]
        SystemConfig_BillSelfNO = IsHandSn,
        /// <summary>
        /// 手动托运单（同 IsHandSn）
        /// </summary>
        [EnumMember]
        [Description("手动托运单")]
        hschoosebills = IsHandSn,
        /// <summary>
        /// 运单模式：是否为简版运单
        /// </summary>
        [EnumMember]
        [Description("是否为简版运单")]
        运单模式 = IsConsignmentSampleType,
        /// <summary>
        /// 是否为简版运单
        /// </summary>
        [EnumMember]
        [Description("是否为简版运单")]
        货物运输单是否样式打印 = IsConsignmentSampleType,
        /// <summary>
        /// 是否为简版运单
        /// </summary>
        [EnumMember]
        [Description("是否为简版运单")]
        ConsignmentValueSample = IsConsignmentSampleType,
        /// <summary>
        /// 是否减版运单（同 IsConsignmentSampleType）
        /// </summary>
        [EnumMember]
        [Description("是否为简版运单")]
        系统 = IsConsignmentSampleType,
        /// <summary>
        /// 是否减版运单（同 IsConsignmentSampleType）
        /// </summary>
        [EnumMember]
        [Description("是否为简版运单")]
        多种 = IsConsignmentSampleType,

        #endregion
    }

    /// <summary>
    /// 是否默认参数
    /// </summary>
    [DataContract]
    [System.SerializableAttribute()]
    public enum IsDefaultPara : byte
    {
        #region 变量

        /// <summary>
        /// 否
        /// </summary>
        [EnumMember]
        [Description("否")]
        No = 5,

        /// <summary>
        /// 是
        /// </summary>
        [EnumMember]
        [Description("是")]
        Yes = 10
        #endregion
    }

    /// <summary>
    /// The values rise in steps of 5 from none (0) to professor (50). They follow the order of the
    /// levels, so a numeric comparison such as "&gt;= undergraduate" (30) picks that level and
    /// every level above it. A new level has to fit into this order. none is 0, so an unset field
    /// reads as "not selected".
    /// </summary>
    [DataContract]
    public enum Education
    {
        /// <summary>
        /// 没选
        /// </summary>
        [EnumMember]
        [Description("没选")]
        none = 0,
        /// <summary>
        /// 不明（同 none）
        /// </summary>
        [EnumMember]
        [Description("没选")]
        不明 = none,
        /// <summary>
        /// 小学
        /// </summary>
        [EnumMember]
        [Description("小学")]
        primary = 5,
        /// <summary>
        /// 初中
        /// </summary>
        [EnumMember]
        [Description("初中")]
        junior = 10,
        /// <summary>
        /// 高中
        /// </summary>
        [EnumMember]
        [Description("高中")]
        senior = 15,
        /// <summary>
        /// 中专
        /// </summary>
        [EnumMember]
        [Description("中专")]
        technical = 20,
        /// <summary>
        /// 大专
        /// </summary>
        [EnumMember]
        [Description("大专")]
        juniorCollege = 25,
        /// <summary>
        /// 本科
        /// </summary>
        [EnumMember]
        [Description("本科")]
        undergraduate = 30,
        /// <summary>
        /// 硕士
        /// </summary>
        [EnumMember]
        [Description("硕士")]
        master = 35,
        /// <summary>
        /// 博士
        /// </summary>
        [EnumMember]
        [Description("博士")]
        doctor = 40,
        /// <summary>
        /// 博士后
        /// </summary>
        [EnumMember]
        [Description("博士后")]
        postdoctor = 45,
        /// <summary>
        /// 教授
        /// </summary>
        [EnumMember]
        [Description("教授")]
        professor = 50,
    }

    /// <summary>
    ///包装类型
    /// </summary>
    [DataContract]
    public enum PackageType
    {
        /// <summary>
        /// The member names and Descriptions are the same text. The values are consecutive from 0,
        /// so 纸袋 is also the default for an unset field.
        /// </summary>
        [EnumMember]
        [Description("纸袋")]
        纸袋 = 0,
        [EnumMember]
        [Description("编织袋")]
        编织袋 = 1,
        [EnumMember]
        [Description("纸包")]
        纸包 = 2,
        [EnumMember]
        [Description("桶")]
        桶 = 3,
        [EnumMember]
        [Description("纸箱")]
        纸箱 = 4,
        /// <summary>
        /// 铁箱 is 5 here. This is a position in the list, not a status code, even though 5 is also
        /// StatusEnum.Normal.
        /// </summary>
        [EnumMember]
        [Description("铁箱")]
        铁箱 = 5,
        [EnumMember]
        [Description("木箱")]
        木箱 = 6,
        [EnumMember]
        [Description("木架")]
        木架 = 7
    }

    #region 机器绑定状态(自绑或被绑)

    /// <summary>
    /// No member is 0, so default(MachineBindingStates) matches no named state. NoneBinding is 5,
    /// not 0.
    /// </summary>
    [DataContract]
    public enum MachineBindingStates
    {
        /// <summary>
        /// 未绑定
        /// </summary>
        [EnumMember]
        NoneBinding = 5,
        /// <summary>
        /// 自绑
        /// </summary>
        [EnumMember]
        SelfBinding = 10,
        /// <summary>
        /// 被绑
        /// </summary>
        [EnumMember]
        OtherBinding = 15,
        /// <summary>
        /// 未绑定
        /// </summary>
        [EnumMember]
        NotBinding = NoneBinding,
        /// <summary>
        /// 自绑
        /// </summary>
        [EnumMember]
        Binding = SelfBinding,
        /// <summary>
        /// 被绑（不能自行更改绑定）
        /// </summary>
        [EnumMember]
        ChangeBindingMachineCode = OtherBinding,
    }
    #endregion

    /// <summary>
    /// 费用分支站点类型
    /// </summary>
    [DataContract]
    [System.SerializableAttribute()]
    public enum FeeBranchTypes : byte
    {
        /// <summary>
        ///空
        /// </summary>
        [EnumMember]
        [Description]
        Null = 0,

        /// <summary>
        ///中间站点
        /// </summary>
        [EnumMember]
        [Description("中间站点")]
        Middle = 1,

        /// <summary>
        /// 起始站点
        /// </summary>
        [EnumMember]
        [Description("起始站点")]
        Start = 2,

        /// <summary>
        /// 目的站点
        /// </summary>
        [EnumMember]
        [Description("目的站点")]
        End = 3,

    }

    /// <summary>
    /// 费用分支网点类型
    /// </summary>
    [DataContract]
    [System.SerializableAttribute()]
    public enum FeeParentBranchTypes : byte
    {
        /// <summary>
        ///空
        /// </summary>
        [EnumMember]
        [Description]
        Null = 0,

        /// <summary>
        ///中间网点
        /// </summary>
        [EnumMember]
        [Description("中间网点")]
        Middle = 1,

        /// <summary>
        /// 起始网点
        /// </summary>
        [EnumMember]
        [Description("起始网点")]
        Start = 2,

        /// <summary>
        /// 目的网点
        /// </summary>
        [EnumMember]
        [Description("目的网点")]
        End = 3,
        /// <summary>
        /// 无网点
        /// </summary>
        [EnumMember]
        NoDeliver = Null,
        /// <summary>
        /// 途经网点
        /// </summary>
        [EnumMember]
        [Description("中间网点")]
        Via = Middle,
        /// <summary>
        /// 到站入库网点
        /// </summary>
        [EnumMember]
        [Description("目的网点")]
        WarehouseStorage = End,
    }
}
