using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 单据状态枚举
    /// </summary>
    [DataContract]
    public enum StatusEnum
    {
        #region 变量

        /// <summary>
        /// 作废状态，大于0为有效状态
        /// </summary>
        [Description("作废状态")]
        [EnumMember]
        Invalid = 0,

        /// <summary>
        /// 正常状态
        /// </summary>
        [Description("正常状态")]
        [EnumMember]
        Normal = 5,
        /// <summary>
        /// 启用（正常状态）
        /// </summary>
        [Description("正常状态")]
        [EnumMember]
        启用 = Normal,
        /// <summary>
        /// 已作废（作废状态）
        /// </summary>
        [Description("作废状态")]
        [EnumMember]
        已作废 = Invalid

        #endregion
    }
    /// <summary>
    /// 配载单货物入库状态
    /// </summary>
    [DataContract]
    public enum StowageBillInBoundStates
    {
        #region 变量

        /// <summary>
        /// 未入库
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        None = (int)StatusEnum.Normal,
        /// <summary>
        /// 部分入库
        /// </summary>
        [EnumMember]
        [Description("部分入库")]
        Partial = 10,
        /// <summary>
        /// 完全入库
        /// </summary>
        [EnumMember]
        [Description("完全入库")]
        Fully = 15

        #endregion
    }
    /// <summary>
    /// 配载单货物出库状态
    /// </summary>
    [DataContract]
    public enum StowageBillOutBoundStates
    {
        #region 变量

        /// <summary>
        /// 未出库
        /// </summary>
        [EnumMember]
        [Description("待出库")]
        None = (int)StatusEnum.Normal,
        /// <summary>
        /// 部分出库
        /// </summary>
        [EnumMember]
        [Description("部分出库")]
        Partial = 10,
        /// <summary>
        /// 完全出库
        /// </summary>
        [EnumMember]
        [Description("完全出库")]
        Fully = 15

        #endregion
    }
    /// <summary>
    /// 配载单状态
    /// </summary>
    [DataContract]
    public enum StowageBillStates
    {
        #region 变量

        /// <summary>
        /// 新建状态
        /// </summary>
        [EnumMember]
        [Description("新建")]
        New = (int)StatusEnum.Normal,

        /// <summary>
        /// 在途
        /// </summary>
        [EnumMember]
        [Description("在途")]
        OnRoad = 10,

        /// <summary>
        /// 到站
        /// </summary>
        [EnumMember]
        [Description("到站")]
        Arrived = 15,

        /// <summary>
        /// 完成
        /// </summary>
        [EnumMember]
        [Description("完成")]
        Finished = 20,
        /// <summary>
        /// 待出库（已建立，未出库）
        /// </summary>
        [EnumMember]
        [Description("新建")]
        AlreadyOut = New,
        /// <summary>
        /// 待入库（已到站）
        /// </summary>
        [EnumMember]
        [Description("到站")]
        AlreadyStorage = Arrived,
        /// <summary>
        /// 已到站（同 Arrived）
        /// </summary>
        [EnumMember]
        [Description("到站")]
        ReArriving = Arrived,

        #endregion
    }
    /// <summary>
    /// 配载单日志类型
    /// </summary>
    [DataContract]
    public enum StowageBillLogTypes
    {
        #region 变量

        /// <summary>
        /// 收货
        /// </summary>
        [EnumMember]
        Receive = (int)StatusEnum.Normal,
        /// <summary>
        /// 中转入库
        /// </summary>
        [EnumMember]
        InBound = 10,
        /// <summary>
        /// 中转出库
        /// </summary>
        [EnumMember]
        OutBound = 15

        #endregion
    }

    #region 枚举类型

    /// <summary>
    /// Members from AcceptFreight onward take implicit values, so each value depends on its
    /// position. AcceptFreight is 1, and the next eighteen members run 2 to 19, ending with
    /// StowageReceive. The explicit 20 on FrmWaybillList follows on exactly. Inserting a member
    /// above it would give two members the value 20. Inserting a member anywhere below it shifts
    /// every later value by one, which changes any number already stored or sent over the service.
    /// Add new members only at the end.
    /// </summary>
    [DataContract]
    public enum TypeCodeEnum
    {
        /// <summary>
        /// The explicit 1 keeps 0 free, so default(TypeCodeEnum) matches no named member.
        /// </summary>
        [EnumMember]
        AcceptFreight = 1,         //收货站点
        [EnumMember]
        ActingMatFee,              //代收事物费
        [EnumMember]
        OtherJieZhi,               //其他结运费
        [EnumMember]
        ExpenditureManagementList, //支出统计
        [EnumMember]
        IncomeManagementList,      //收入统计
        [EnumMember]
        Department,                //部门管理
        [EnumMember]
        EmployeesManager,          //职工管理
        [EnumMember]
        StowageRelease,            //配载发布图
        [EnumMember]
        GoodsRelease,              //物流发布图
        [EnumMember]
        PickupBySelf,              //自提
        [EnumMember]
        Transit,                   //中转
        [EnumMember]
        DefrayType,                //付款方式
        [EnumMember]
        EarningType,               //收款方式
        [EnumMember]
        Transport,                 //到达方式
        [EnumMember]
        TransLinkMan,              //中转联系人       
        [EnumMember]
        Vehicle,                   //车辆
        [EnumMember]
        VehicleTranspor,           //车辆对应托运人
        [EnumMember]
        TransaferReceive,          //中转配载单收货
        /// <summary>
        /// StowageReceive is 19. FrmWaybillList is pinned at 20, so this list has no spare numbers
        /// before it.
        /// </summary>
        [EnumMember]
        StowageReceive,            //配载单收货

        #region 打印模板
        /// <summary>
        /// 运单打印
        /// </summary>
        [EnumMember]
        FrmWaybillList = 20,
        /// <summary>
        /// 凭证打印
        /// </summary>
        [EnumMember]
        FrmStippleInfo,
        /// <summary>
        /// 托运人打印模板
        /// </summary>
        [EnumMember]
        FrmConsignorInfo,
        /// <summary>
        /// 托运人联系人打印模板
        /// </summary>
        [EnumMember]
        FrmCGLinkManInfo,
        /// <summary>
        /// 收货人打印模板
        /// </summary>
        [EnumMember]
        FrmReceivingInfo,
        /// <summary>
        /// 配载联系人打印
        /// </summary>
        [EnumMember]
        FrmRVLinkManInfo,
        /// <summary>
        /// 配载单打印模板
        /// </summary>
        [EnumMember]
        FrmStowageMangee,
        /// <summary>
        /// 配载进仓单
        /// </summary>
        [EnumMember]
        FrmStowageEnterBound,
        /// <summary>
        /// 配载随车清单
        /// </summary>
        [EnumMember]
        FrmStowageIncept,
        /// <summary>
        /// 配载出仓单
        /// </summary>
        [EnumMember]
        FrmStowageOutBound,
        /// <summary>
        /// 配载汇总单
        /// </summary>
        [EnumMember]
        FrmStowageCollect,

        #endregion

        #region 物流管理模块

        /// <summary>
        /// This is 31, the value just after FrmStowageCollect, which is 30 because the
        /// print-template block runs 20 to 30. Every implicit value below this point moves if a
        /// member is added or removed above it.
        /// </summary>
        [EnumMember]
        FrmOfflineWaybillList, //物流管理运单列表页面
        [EnumMember]
        FrmGoodsTranckInfo,    //货物跟踪

        #endregion



        #region 包裹相关

        /// <summary>
        /// The package block continues the implicit count from FrmGoodsTranckInfo, which is 32, so
        /// this member is 33.
        /// </summary>
        [EnumMember]
        FrmPackageConsignmentInfo,//包裹管理详细
        [EnumMember]
        FrmStockGoodsInfo,//库存管理详细
        [EnumMember]
        FrmBackReceipt,//退回单
        [EnumMember]
        FrmStockDamageInfo,//退货单

        [EnumMember]
        FrmPackageDetailsInfo,//包裹跟踪列表
        [EnumMember]
        FrmGoToStorage,//包裹入库列表
        [EnumMember]
        FrmStowagePackage,//包裹配载出库列表
        [EnumMember]
        FrmGoodPackage,//包裹签收列表
        [EnumMember]
        FrmPickupPackage,//包裹自提列表
        [EnumMember]
        FrmTransitPackage,//包裹中转列表
        /// <summary>
        /// FrmStowageReceive is a different member with a different value from StowageReceive (19),
        /// even though both carry the same comment.
        /// </summary>
        [EnumMember]
        FrmStowageReceive,//配载单收货
        [EnumMember]
        FrmStowageReceivePackageGoods,//中转配载单收货

        [EnumMember]
        FrmShipperhistorySelect,//包裹历史地址
        [EnumMember]
        FrmJoejoePackage,//零散快递
        [EnumMember]
        FrmDeliveryPackage, //派送快递
        [EnumMember]
        FrmTransferPackage, //中转运单
        [EnumMember]
        FrmJoejoeEditPackage, //修改零散快递
        [EnumMember]
        FrmDeliveryEditPackage, //修改派送快递
        [EnumMember]
        FrmTransferEditPackage,//修改中转运单
        [EnumMember]
        FrmPackageInfo,//包裹信息

        #endregion

        /// <summary>
        /// Still implicit. The value depends on how many package members are declared above it.
        /// </summary>
        [EnumMember]
        FrmUserManagement,//用户管理
        [EnumMember]
        FrmPostManage,//网点管理

        #region 财务系统

        /// <summary>
        /// 承运商充值
        /// </summary>
        [EnumMember]
        Frmrecharge,
        /// <summary>
        /// 承运商消费
        /// </summary>
        [EnumMember]
        Frmconsume,

        #endregion

        #region 工作台

        /// <summary>
        /// 中途信息列表
        /// </summary>
        [EnumMember]
        FrmMiddelInfoList,
        /// <summary>
        /// 计划卸货列表界面打印
        /// </summary>
        [EnumMember]
        FrmStowageUnburdenListPrint,

        #endregion

        #region 财务系统收款 付款(四个） 车辆对账

        /// <summary>
        /// 到付
        /// </summary>
        [EnumMember]
        CollectionOnDelivery,
        /// <summary>
        /// 入仓费
        /// </summary>
        [EnumMember]
        IntoWarehouseFees,
        /// <summary>
        /// 返点
        /// </summary>
        [EnumMember]
        PayRebates,
        /// <summary>
        /// 派送费
        /// </summary>
        [EnumMember]
        PayReliveryFee,
        /// <summary>
        /// 落地费
        /// </summary>
        [EnumMember]
        PayShortBargeFee,
        /// <summary>
        /// 运单取消核销
        /// </summary>
        [EnumMember]
        TransportationCancelAfterVerification,

        #endregion

        /// <summary>
        /// This member sits after the finance members, so its value depends on how many of those
        /// come before it.
        /// </summary>
        [EnumMember]
        FrmStowageListPrint,//配载列表界面打印

        #region 采购管理模块
        /// <summary>
        /// 站点信息
        /// </summary>
        [EnumMember]
        FrmStarInfo,

        /// <summary>
        /// 中转信息
        /// </summary>
        [EnumMember]
        FrmMiddleInfo,

        /// <summary>
        /// 目的站点
        /// </summary>
        [EnumMember]
        FrmEndInfo,
        /// <summary>
        /// 运单录入
        /// </summary>
        [EnumMember]
        FrmUCAddWatbill,
        /// <summary>
        /// 货款汇总
        /// </summary>
        [EnumMember]
        FrmNoPaymentReceipt,
        /// <summary>
        /// 月月结
        /// </summary>
        [EnumMember]
        FrmSummarizing,
        /// <summary>
        /// 运单录入黑名单
        /// </summary>
        [EnumMember]
        FrmBlack,
        /// <summary>
        /// 收货人地址簿
        /// </summary>
        [EnumMember]
        FrmAddressbook,
        /// <summary>
        /// 运单确认
        /// </summary>
        [EnumMember]
        UCReceiveConfirm,
        /// <summary>
        /// 运单录入（零单）
        /// </summary>
        [EnumMember]
        FrmUCAddWatbill2,
        #endregion
        #region 二期运输合同模板
        /// <summary>
        /// No explicit value, so it continues the count from FrmUCAddWatbill2.
        /// </summary>
        [EnumMember]
        FrmContractCarriagePrint,
        #endregion
        #region 二期配载零单打印
        /// <summary>
        /// Implicit, one more than FrmContractCarriagePrint.
        /// </summary>
        [EnumMember]
        FrmStowageZeroListPrint,
        #endregion
        /// <summary>
        /// 运单协议模板
        /// </summary>
        [EnumMember]
        FrmWatillbXieYiPrint,
        /// <summary>
        /// 托运单包信息（包标签）打印
        /// </summary>
        [EnumMember]
        ConsignmentBillPackageInfo,
        /// <summary>
        /// 提货单打印
        /// </summary>
        [EnumMember]
        TiHuoDan,
        /// <summary>
        /// 信封打印
        /// </summary>
        [EnumMember]
        Envelope,
        /// <summary>
        /// 业务短驳现金费用打印
        /// </summary>
        [EnumMember]
        BusinessDrayageCashFee,
        /// <summary>
        /// 托运单（钢板）打印
        /// </summary>
        [EnumMember]
        ConsignmentBill4D,
        /// <summary>
        /// 运单打印
        /// </summary>
        [EnumMember]
        运单,
        /// <summary>
        /// 专线托运单打印
        /// </summary>
        [EnumMember]
        专线托运单,
        /// <summary>
        /// 专线托运单（套打）打印
        /// </summary>
        [EnumMember]
        专线托运套,
        /// <summary>
        /// 运单协议模板（同 FrmWatillbXieYiPrint）
        /// </summary>
        [EnumMember]
        协议 = FrmWatillbXieYiPrint,
        /// <summary>
        /// 卸货清单打印（同 FrmStowageUnburdenListPrint）
        /// </summary>
        [EnumMember]
        打印卸货清单 = FrmStowageUnburdenListPrint,
        /// <summary>
        /// 配载清单打印（同 FrmStowageListPrint）
        /// </summary>
        [EnumMember]
        打印配载清单 = FrmStowageListPrint,
        /// <summary>
        /// 零担卸货清单打印（同 FrmStowageZeroListPrint）
        /// </summary>
        [EnumMember]
        打印零担卸货清单 = FrmStowageZeroListPrint,
        /// <summary>
        /// 配载零单打印（同 FrmStowageZeroListPrint）
        /// </summary>
        [EnumMember]
        PrintIndexZero = FrmStowageZeroListPrint,
    }
    #endregion

    #region 新增的账号信息标准
    /// <summary>
    /// NO is 0, so default(UserIsAdmin) and an unset field both read as "not an administrator".
    /// </summary>
    [DataContract]
    public enum UserIsAdmin
    {

        /// <summary>
        /// 系统管理员
        /// </summary>
        [EnumMember]
        [Description("是")]
        Yes = 1,

        /// <summary>
        /// 非系统管理员（使用此账号）
        /// </summary>
        [Description("否")]
        [EnumMember]
        NO = 0,
        /// <summary>
        /// 超级管理员
        /// </summary>
        [EnumMember]
        [Description("是")]
        ADMIN = Yes,
        /// <summary>
        /// 超级管理员
        /// </summary>
        [EnumMember]
        [Description("是")]
        Administrator = Yes,
        /// <summary>
        /// 普通用户
        /// </summary>
        [EnumMember]
        [Description("否")]
        Normal = NO,
        [EnumMember]
        [Description("是")]
        是 = Yes,
        [EnumMember]
        [Description("否")]
        否 = NO,
    }

    #endregion

    /// <summary>
    /// The Description holds a plate code string, not a display label. The codes ("01", "02", "15",
    /// "99") do not match the numeric values (0 to 3). Read the code from the attribute, not from
    /// the number.
    /// </summary>
    [DataContract]
    public enum LicensePlateType
    {
        /// <summary>
        /// This is 0, which is also the default for an unset field, so an unset field reads as this
        /// plate type.
        /// </summary>
        [Description("01")]
        [EnumMember]
        大型汽车牌黄底黑字 = 0,
        [Description("02")]
        [EnumMember]
        小型汽车牌蓝底白字 = 1,
        [Description("15")]
        [EnumMember]
        挂车号牌黄底 = 2,
        /// <summary>
        /// The code here is "99", while the numeric value is 3.
        /// </summary>
        [Description("99")]
        [EnumMember]
        其他号牌 = 3

    }
    /// <summary>
    /// No member is 0, so default(LicensePlateColors) matches no named colour.
    /// </summary>
    [DataContract]
    public enum LicensePlateColors
    {
        /// <summary>
        /// The values use steps of 5, not consecutive numbers.
        /// </summary>
        [Description("蓝")]
        [EnumMember]
        Blue = 5,
        [Description("黄")]
        [EnumMember]
        Yellow = 10,
        /// <summary>
        /// 蓝（同 Blue）
        /// </summary>
        [Description("蓝")]
        [EnumMember]
        蓝 = Blue,
    }

    /// <summary>
    /// RechargeNull is -1, which gives "no condition" a value outside the real payment states.
    /// RechargeFalse is 0, so an unset field reads as a failed payment, not as no condition.
    /// </summary>
    [DataContract]
    public enum RechargeStatus
    {
        /// <summary>
        /// 无条件
        /// </summary>
        [Description("无条件")]
        [EnumMember]
        RechargeNull = -1,
        /// <summary>
        /// 支付失败
        /// </summary>
        [Description("支付失败")]
        [EnumMember]
        RechargeFalse = 0,
        /// <summary>
        /// 提交支付
        /// </summary>
        [Description("提交支付")]
        [EnumMember]
        RechargeSubmit = 1,
        /// <summary>
        /// 支付成功
        /// </summary>
        [Description("支付成功")]
        [EnumMember]
        RechargeTrue = 2
    }
    /// <summary>
    /// 充值方式
    /// </summary>
    [DataContract]
    public enum RechargeMethods
    {
        #region 变量
        /// <summary>
        /// 支付宝充值
        /// </summary>
        [Description("支付宝充值")]
        [EnumMember]
        AliPay = (int)StatusEnum.Normal,
        /// <summary>
        /// 线下汇款充值
        /// </summary>
        [EnumMember]
        [Description("线下汇款充值")]
        Post = 15,
        /// <summary>
        /// 第三方充值卡充值
        /// </summary>
        [Description("第三方充值卡充值")]
        [EnumMember]
        ThirdParty = 10,
        /// <summary>
        /// 充值回退
        /// </summary>
        [Description("充值回退")]
        [EnumMember]
        Rollback = 20,
        /// <summary>
        /// 网银支付
        /// </summary>
        [Description("网银")]
        [EnumMember]
        OnlineBank = 25,
        /// <summary>
        /// 网银充值（充值页面的网银一项）
        /// </summary>
        [Description("网银")]
        [EnumMember]
        PayPal = OnlineBank,
        /// <summary>
        /// 支付宝充值（充值页面的支付宝一项）
        /// </summary>
        [Description("支付宝充值")]
        [EnumMember]
        CloggingGroup = AliPay
        #endregion
    }

    #region 账号状态

    /// <summary>
    /// UserEnabled reuses StatusEnum.Normal (5), so an enabled account has the same number as a
    /// normal document state.
    /// </summary>
    public enum UserStatus
    {
        /// <summary>
        /// The value follows StatusEnum.Normal. Changing Normal changes this value as well.
        /// </summary>
        UserEnabled = (int)StatusEnum.Normal,//账号有效
        /// <summary>
        /// This member uses the same value, 10, as the Partial states and InBound. Comparisons must
        /// stay within this type.
        /// </summary>
        UserDisable = 10,//账号无效
        /// <summary>
        /// 账号有效
        /// </summary>
        有效 = UserEnabled,
    }
    #endregion

    #region 短信枚举类
    /// <summary>
    /// ThisWeek is tied to StatusEnum.Normal, so it is 5. The other periods go up in steps of 5 up
    /// to All at 45. The declared type has no [DataContract] attribute, unlike most types in this
    /// file.
    /// </summary>
    public enum SMSSet//短信查询条件
    {
        /// <summary>　
        /// 当前周
        /// </summary>
        [EnumMember]
        [Description("当前周")]
        ThisWeek = (int)StatusEnum.Normal,

        /// <summary>　
        /// 一周内
        /// </summary>
        [Description("一周内")]
        [EnumMember]
        InWeek = 10,

        /// <summary>　
        /// 当前月
        /// </summary>
        [Description("当前月")]
        [EnumMember]
        ThisMonth = 15,

        /// <summary>　
        /// 一月内
        /// </summary>
        [Description("一月内")]
        [EnumMember]
        InMonth = 20,

        /// <summary>　
        /// 当前季度
        /// </summary>
        [Description("当前季度")]
        [EnumMember]
        ThisQuater = 25,

        /// <summary>　
        /// 三月内
        /// </summary>
        [Description("三月内")]
        [EnumMember]
        InThreeMonth = 30,

        /// <summary>　
        /// 半年内
        /// </summary>
        [Description("半年内")]
        [EnumMember]
        InHalfYear = 35,

        /// <summary>　
        /// 一年内
        /// </summary>
        [Description("一年内")]
        [EnumMember]
        InYear = 40,

        /// <summary>　
        /// 全部
        /// </summary>
        [Description("全部")]
        [EnumMember]
        All = 45

    }



    /// <summary>
    /// The underlying type is byte, so any member added here must be between 0 and 255. Normal is 5
    /// and Deleted is 10. These match StatusEnum.Normal by number only and are not linked to it in
    /// code. Neither value is 0.
    /// </summary>
    [DataContract]
    public enum SMStemplatesStatus : byte
    {
        /// <summary>
        /// 正常状态
        /// </summary>
        [EnumMember]
        Normal = 5,

        /// <summary>
        /// 已删除
        /// </summary>

        [EnumMember]
        Deleted = 10,
    }
    #endregion


    /// <summary>
    ///页面信息的类型
    /// </summary>
    [DataContract]
    public enum EPageInfoType
    {
        /// <summary>
        /// 运单添加界面信息
        /// </summary>
        [EnumMember]
        WayBillAddPage = 1,

        /// <summary>
        /// 配载单添加界面信息
        /// </summary>
        [EnumMember]
        StowageAddPage =2,

        /// <summary>
        /// 配载清单（货物托运清单）打印
        /// </summary>
        [EnumMember]
        StowageList = 3,
        /// <summary>
        /// 配载清单打印（同 StowageList）
        /// </summary>
        [EnumMember]
        StowageBill = StowageList,

    }

    /// <summary>
    /// 打印的索引方式
    /// </summary>
    [DataContract]
    public enum EPrintIndexType
    {
        /// <summary>
        /// 1
        /// </summary>
        [EnumMember]
        IndexOne = 1,

        /// <summary>
        /// 2
        /// </summary>
        [EnumMember]
        IndexTwo = 2,

        /// <summary>
        /// 3
        /// </summary>
        [EnumMember]
        IndexThree = 3,
        /// <summary>
        /// 4
        /// </summary>
        [EnumMember]
        IndexFour = 4,
        /// <summary>
        /// 货物托运清单打印样式1
        /// </summary>
        [EnumMember]
        HwtdyqdIndexType = IndexOne,
        /// <summary>
        /// 货物托运清单打印样式2
        /// </summary>
        [EnumMember]
        HwtdyqdIndexType2 = IndexTwo,
        /// <summary>
        /// 货物托运清单打印样式3
        /// </summary>
        [EnumMember]
        HwtdyqdIndexType3 = IndexThree,
        /// <summary>
        /// 货物托运清单打印样式4
        /// </summary>
        [EnumMember]
        HwtdyqdIndexType4 = IndexFour,
        /// <summary>
        /// 货物托运清单打印样式5
        /// </summary>
        [EnumMember]
        HwtdyqdIndexType5 = 5,
        /// <summary>
        /// 1
        /// </summary>
        [EnumMember]
        Index1 = IndexOne,
        /// <summary>
        /// 2
        /// </summary>
        [EnumMember]
        Index2 = IndexTwo,
        /// <summary>
        /// 3
        /// </summary>
        [EnumMember]
        Index3 = IndexThree,
        /// <summary>
        /// 4
        /// </summary>
        [EnumMember]
        Index4 = IndexFour,
        /// <summary>
        /// 5
        /// </summary>
        [EnumMember]
        Index5 = HwtdyqdIndexType5,
    }

    /// <summary>
    /// 供给类型
    /// </summary>
    [DataContract]
    public enum ProvisionType
    {
        /// <summary>
        /// 配载单
        /// </summary>
        [EnumMember]
        StowageBill = 1,
        /// <summary>
        /// 托运单
        /// </summary>
        [EnumMember]
        ConsignmentBill = 2,
        /// <summary>
        /// 运单条款
        /// </summary>
        [EnumMember]
        WaybillClause = ConsignmentBill,
        /// <summary>
        /// 运输合同条款
        /// </summary>
        [EnumMember]
        Transport = StowageBill,
        /// <summary>
        /// 注意事项
        /// </summary>
        [EnumMember]
        Notice = 3,
        /// <summary>
        /// 托运须知
        /// </summary>
        [EnumMember]
        Consideration = 4,
        /// <summary>
        /// 月结客户
        /// </summary>
        [EnumMember]
        MonthLineClients = 5,
    }

    /// <summary>
    /// 用于配置表格类型
    /// </summary>
    [DataContract]
    public enum GridType
    {
        /// <summary>
        /// 默认表格
        /// </summary>
        [EnumMember]
        Default = 0,

        /// <summary>
        /// 配载单管理界面
        /// </summary>
        [EnumMember]
        StowageBill = 1,

        /// <summary>
        /// 托运单管理界面
        /// </summary>
        [EnumMember]
        ConsignmentBill = 2,


    }
}
