namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Each member stands for one packaging type, and its DescriptionAttribute holds the
    /// two-character code used when freight data is exchanged. No member has an explicit value, so
    /// the compiler numbers them from 0 in declaration order. For example, 钢桶 = 0, 铝桶 = 1 and 木桶2 =
    /// 6. Any integer stored or sent for a member depends on this order, so inserting, removing or
    /// reordering a member changes the number of every member after it. Identifiers must be unique,
    /// so types whose summary text repeats (木桶, 袋, 桶, 麻袋, 塑料袋, 捆, 包裹, 托盘) take a numeric suffix.
    /// The suffix has no meaning of its own; only the Description code tells these members apart on
    /// exchange. Mapping a code back to a member by scanning the attributes relies on each code
    /// appearing on only one member. Members without the attribute give such a lookup nothing to
    /// match.
    /// </summary>
    public enum ExchangeUnitTypes
    {
        /// <summary>
        /// 钢桶
        /// </summary>
        [System.ComponentModel.Description("1A")]
        钢桶,
        /// <summary>
        /// 铝桶
        /// </summary>
        [System.ComponentModel.Description("1B")]
        铝桶,
        /// <summary>
        /// 胶合板桶
        /// </summary>
        [System.ComponentModel.Description("1D")]
        胶合板桶,
        /// <summary>
        /// 柔性集装箱
        /// </summary>
        [System.ComponentModel.Description("1F")]
        柔性集装箱,
        /// <summary>
        /// 纤维桶
        /// </summary>
        [System.ComponentModel.Description("1G")]
        纤维桶,
        /// <summary>
        /// 木桶
        /// </summary>
        [System.ComponentModel.Description("1W")]
        木桶,
        /// <summary>
        /// 木桶
        /// </summary>
        [System.ComponentModel.Description("2C")]
        木桶2,
        /// <summary>
        /// 五加仑钢制液体罐
        /// </summary>
        [System.ComponentModel.Description("3A")]
        五加仑钢制液体罐,
        /// <summary>
        /// 五加仑塑料制液体罐
        /// </summary>
        [System.ComponentModel.Description("3H")]
        五加仑塑料制液体罐,
        /// <summary>
        /// 大型散货包装袋
        /// </summary>
        [System.ComponentModel.Description("43")]
        大型散货包装袋,
        /// <summary>
        /// 塑料袋
        /// </summary>
        [System.ComponentModel.Description("44")]
        塑料袋,
        /// <summary>
        /// 钢箱
        /// </summary>
        [System.ComponentModel.Description("4A")]
        钢箱,
        /// <summary>
        /// 铝箱
        /// </summary>
        [System.ComponentModel.Description("4B")]
        铝箱,
        /// <summary>
        /// 天然木材箱
        /// </summary>
        [System.ComponentModel.Description("4C")]
        天然木材箱,
        /// <summary>
        /// 胶合板箱
        /// </summary>
        [System.ComponentModel.Description("4D")]
        胶合板箱,
        /// <summary>
        /// 重组木制箱
        /// </summary>
        [System.ComponentModel.Description("4F")]
        重组木制箱,
        /// <summary>
        /// 纤维板箱
        /// </summary>
        [System.ComponentModel.Description("4G")]
        纤维板箱,
        /// <summary>
        /// 塑料箱
        /// </summary>
        [System.ComponentModel.Description("4H")]
        塑料箱,
        /// <summary>
        /// 塑料编织袋
        /// </summary>
        [System.ComponentModel.Description("5H")]
        塑料编织袋,
        /// <summary>
        /// 纺织袋
        /// </summary>
        [System.ComponentModel.Description("5L")]
        纺织袋,
        /// <summary>
        /// 纸袋
        /// </summary>
        [System.ComponentModel.Description("5M")]
        纸袋,
        /// <summary>
        /// 塑料制复合包装的容器
        /// </summary>
        [System.ComponentModel.Description("6H")]
        塑料制复合包装的容器,
        /// <summary>
        /// 玻璃制复合包装容器
        /// </summary>
        [System.ComponentModel.Description("6P")]
        玻璃制复合包装容器,
        /// <summary>
        /// 汽车箱
        /// </summary>
        [System.ComponentModel.Description("7A")]
        汽车箱,
        /// <summary>
        /// 木箱
        /// </summary>
        [System.ComponentModel.Description("7B")]
        木箱,
        /// <summary>
        /// 木托盘
        /// </summary>
        [System.ComponentModel.Description("8A")]
        木托盘,
	    /// <summary>
	    /// 木板条箱
	    /// </summary>
        [System.ComponentModel.Description("8B")]
        木板条箱,
	    /// <summary>
	    /// 木捆
	    /// </summary>
        [System.ComponentModel.Description("8C")]
        木捆,
	    /// <summary>
	    /// 中型散装硬质塑料容器
	    /// </summary>
        [System.ComponentModel.Description("AA")]
        中型散装硬质塑料容器,
	    /// <summary>
	    /// 纤维容器
	    /// </summary>
        [System.ComponentModel.Description("AB")]
        纤维容器,
	    /// <summary>
	    /// 纸制容器
	    /// </summary>
        [System.ComponentModel.Description("AC")]
        纸制容器,
	    /// <summary>
	    /// 木制容器
	    /// </summary>
        [System.ComponentModel.Description("AD")]
        木制容器,
	    /// <summary>
	    /// 按钮式喷雾器瓶
	    /// </summary>
        [System.ComponentModel.Description("AE")]
        按钮式喷雾器瓶,
	    /// <summary>
	    /// 80cm乘60cm的标准托盘
	    /// </summary>
        [System.ComponentModel.Description("AF")]
        _80cm乘60cm的标准托盘,
	    /// <summary>
	    /// 套装托盘
	    /// </summary>
        [System.ComponentModel.Description("AG")]
        套装托盘,
	    /// <summary>
	    /// 100cm乘110cm的托盘
	    /// </summary>
        [System.ComponentModel.Description("AH")]
        _100cm乘110cm的托盘,
	    /// <summary>
	    /// 泡沫塑胶盒
	    /// </summary>
        [System.ComponentModel.Description("AI")]
        泡沫塑胶盒,
	    /// <summary>
	    /// 圆锥形包装容器
	    /// </summary>
        [System.ComponentModel.Description("AJ")]
        圆锥形包装容器,
	    /// <summary>
	    /// 球形包装容器
	    /// </summary>
        [System.ComponentModel.Description("AL")]
        球形包装容器,
	    /// <summary>
	    /// 非加保护的安瓿瓶
	    /// </summary>
        [System.ComponentModel.Description("AM")]
        非加保护的安瓿瓶,
	    /// <summary>
	    /// 加保护的安瓿瓶
	    /// </summary>
        [System.ComponentModel.Description("AP")]
        加保护的安瓿瓶,
	    /// <summary>
	    /// 喷雾器瓶
	    /// </summary>
        [System.ComponentModel.Description("AT")]
        喷雾器瓶,
	    /// <summary>
	    /// 小包装容器
	    /// </summary>
        [System.ComponentModel.Description("AV")]
        小包装容器,
	    /// <summary>
	    /// 捆扎带
	    /// </summary>
        [System.ComponentModel.Description("B4")]
        捆扎带,
	    /// <summary>
	    /// 桶
	    /// </summary>
        [System.ComponentModel.Description("BA")]
        桶,
	    /// <summary>
	    /// 细绳
	    /// </summary>
        [System.ComponentModel.Description("BB")]
        细绳,
	    /// <summary>
	    /// 带有瓶架的板条箱
	    /// </summary>
        [System.ComponentModel.Description("BC")]
        带有瓶架的板条箱,
	    /// <summary>
	    /// 板
	    /// </summary>
        [System.ComponentModel.Description("BD")]
        板,
	    /// <summary>
	    /// 捆
	    /// </summary>
        [System.ComponentModel.Description("BE")]
        捆,
	    /// <summary>
	    /// 未加保护的球型瓶
	    /// </summary>
        [System.ComponentModel.Description("BF")]
        未加保护的球型瓶,
	    /// <summary>
	    /// 袋
	    /// </summary>
        [System.ComponentModel.Description("BG")]
        袋,
	    /// <summary>
	    /// 束
	    /// </summary>
        [System.ComponentModel.Description("BH")]
        束,
	    /// <summary>
	    /// 料箱_大贮藏箱
	    /// </summary>
        [System.ComponentModel.Description("BI")]
        料箱_大贮藏箱,
	    /// <summary>
	    /// 吊桶
	    /// </summary>
        [System.ComponentModel.Description("BJ")]
        吊桶,
	    /// <summary>
	    /// 筐
	    /// </summary>
        [System.ComponentModel.Description("BK")]
        筐,
	    /// <summary>
	    /// 已压缩包
	    /// </summary>
        [System.ComponentModel.Description("BL")]
        已压缩包,
	    /// <summary>
	    /// 盆状包装容器
	    /// </summary>
        [System.ComponentModel.Description("BM")]
        盆状包装容器,
	    /// <summary>
	    /// 未压缩包
	    /// </summary>
        [System.ComponentModel.Description("BN")]
        未压缩包,
	    /// <summary>
	    /// 未加保护的圆柱型瓶
	    /// </summary>
        [System.ComponentModel.Description("BO")]
        未加保护的圆柱型瓶,
	    /// <summary>
	    /// 加保护的球型瓶
	    /// </summary>
        [System.ComponentModel.Description("BP")]
        加保护的球型瓶,
	    /// <summary>
	    /// 加保护的圆柱型瓶
	    /// </summary>
        [System.ComponentModel.Description("BQ")]
        加保护的圆柱型瓶,
	    /// <summary>
	    /// 棒
	    /// </summary>
        [System.ComponentModel.Description("BR")]
        棒,
	    /// <summary>
	    /// 未加保护的球型瓶2
	    /// </summary>
        [System.ComponentModel.Description("BS")]
        未加保护的球型瓶2,
	    /// <summary>
	    /// 纸卷
	    /// </summary>
        [System.ComponentModel.Description("BT")]
        纸卷,
	    /// <summary>
	    /// 装酒等的大桶
	    /// </summary>
        [System.ComponentModel.Description("BU")]
        装酒等的大桶,
	    /// <summary>
	    /// 加保护的球型瓶2
	    /// </summary>
        [System.ComponentModel.Description("BV")]
        加保护的球型瓶2,
	    /// <summary>
	    /// 液体盒
	    /// </summary>
        [System.ComponentModel.Description("BW")]
        液体盒,
	    /// <summary>
	    /// 盒_箱
	    /// </summary>
        [System.ComponentModel.Description("BX")]
        盒_箱,
	    /// <summary>
	    /// 堆束捆形式的板
	    /// </summary>
        [System.ComponentModel.Description("BY")]
        堆束捆形式的板,
	    /// <summary>
	    /// 堆束捆形式的钢条
	    /// </summary>
        [System.ComponentModel.Description("BZ")]
        堆束捆形式的钢条,
	    /// <summary>
	    /// 矩形罐
	    /// </summary>
        [System.ComponentModel.Description("CA")]
        矩形罐,
	    /// <summary>
	    /// 啤酒板条箱
	    /// </summary>
        [System.ComponentModel.Description("CB")]
        啤酒板条箱,
	    /// <summary>
	    /// 盛奶器
	    /// </summary>
        [System.ComponentModel.Description("CC")]
        盛奶器,
	    /// <summary>
	    /// 带手柄与喷嘴的罐
	    /// </summary>
        [System.ComponentModel.Description("CD")]
        带手柄与喷嘴的罐,
	    /// <summary>
	    /// 柳条鱼篓
	    /// </summary>
        [System.ComponentModel.Description("CE")]
        柳条鱼篓,
	    /// <summary>
	    /// 保险箱
	    /// </summary>
        [System.ComponentModel.Description("CF")]
        保险箱,
	    /// <summary>
	    /// 笼
	    /// </summary>
        [System.ComponentModel.Description("CG")]
        笼,
	    /// <summary>
	    /// 箱_柜
	    /// </summary>
        [System.ComponentModel.Description("CH")]
        箱_柜,
	    /// <summary>
	    /// 金属罐
	    /// </summary>
        [System.ComponentModel.Description("CI")]
        金属罐,
	    /// <summary>
	    /// 用以装运放射性物质的重屏蔽容器
	    /// </summary>
        [System.ComponentModel.Description("CJ")]
        用以装运放射性物质的重屏蔽容器,
	    /// <summary>
	    /// 木桶
	    /// </summary>
        [System.ComponentModel.Description("CK")]
        木桶3,
	    /// <summary>
	    /// 圈_卷
	    /// </summary>
        [System.ComponentModel.Description("CL")]
        圈_卷,
	    /// <summary>
	    /// 卡板
	    /// </summary>
        [System.ComponentModel.Description("CM")]
        卡板,
	    /// <summary>
	    /// 集装箱
	    /// </summary>
        [System.ComponentModel.Description("CN")]
        集装箱,
	    /// <summary>
	    /// This member has no DescriptionAttribute, so a lookup that reads the attribute finds no
	    /// code here and falls back to whatever the caller does when the attribute is absent. It
	    /// still takes the next sequential value, one above 集装箱, and it moves every later member's
	    /// number up by one.
	    /// </summary>
	    非另有规定的传输设备,
	    /// <summary>
	    /// 未加保护的带筐
	    /// </summary>
        [System.ComponentModel.Description("CO")]
        未加保护的带筐,
	    /// <summary>
	    /// 加保护的带筐
	    /// </summary>
        [System.ComponentModel.Description("CP")]
        加保护的带筐,
	    /// <summary>
	    /// 盒_容器
	    /// </summary>
        [System.ComponentModel.Description("CQ")]
        盒_容器,
	    /// <summary>
	    /// 板条箱
	    /// </summary>
        [System.ComponentModel.Description("CR")]
        板条箱,
	    /// <summary>
	    /// 箱
	    /// </summary>
        [System.ComponentModel.Description("CS")]
        箱,
	    /// <summary>
	    /// 纸板箱
	    /// </summary>
        [System.ComponentModel.Description("CT")]
        纸板箱,
	    /// <summary>
	    /// 杯
	    /// </summary>
        [System.ComponentModel.Description("CU")]
        杯,
	    /// <summary>
	    /// 包裹
	    /// </summary>
        [System.ComponentModel.Description("CV")]
        包裹,
	    /// <summary>
	    /// 防滚笼
	    /// </summary>
        [System.ComponentModel.Description("CW")]
        防滚笼,
	    /// <summary>
	    /// 圆柱型罐
	    /// </summary>
        [System.ComponentModel.Description("CX")]
        圆柱型罐,
	    /// <summary>
	    /// 圆筒_柱
	    /// </summary>
        [System.ComponentModel.Description("CY")]
        圆筒_柱,
	    /// <summary>
	    /// 帆布
	    /// </summary>
        [System.ComponentModel.Description("CZ")]
        帆布,
	    /// <summary>
	    /// 塑料制多层板条箱
	    /// </summary>
        [System.ComponentModel.Description("DA")]
        塑料制多层板条箱,
	    /// <summary>
	    /// 木制多层板条箱
	    /// </summary>
        [System.ComponentModel.Description("DB")]
        木制多层板条箱,
	    /// <summary>
	    /// 硬纸板制多层板条箱
	    /// </summary>
        [System.ComponentModel.Description("DC")]
        硬纸板制多层板条箱,
	    /// <summary>
	    /// 集保笼
	    /// </summary>
        [System.ComponentModel.Description("DG")]
        集保笼,
	    /// <summary>
	    /// 集保箱
	    /// </summary>
        [System.ComponentModel.Description("DH")]
        集保箱,
	    /// <summary>
	    /// 铁桶
	    /// </summary>
        [System.ComponentModel.Description("DI")]
        铁桶,
	    /// <summary>
	    /// 未加保护细颈坛
	    /// </summary>
        [System.ComponentModel.Description("DJ")]
        未加保护细颈坛,
	    /// <summary>
	    /// 硬纸板制散装板条箱
	    /// </summary>
        [System.ComponentModel.Description("DK")]
        硬纸板制散装板条箱,
	    /// <summary>
	    /// 塑料制散装板条箱
	    /// </summary>
        [System.ComponentModel.Description("DL")]
        塑料制散装板条箱,
	    /// <summary>
	    /// 木制散装板条箱
	    /// </summary>
        [System.ComponentModel.Description("DM")]
        木制散装板条箱,
	    /// <summary>
	    /// 分配器
	    /// </summary>
        [System.ComponentModel.Description("DN")]
        分配器,
	    /// <summary>
	    /// 加保护细颈坛
	    /// </summary>
        [System.ComponentModel.Description("DP")]
        加保护细颈坛,
	    /// <summary>
	    /// 金属桶
	    /// </summary>
        [System.ComponentModel.Description("DR")]
        金属桶,
	    /// <summary>
	    /// 一层无盖塑料托盘
	    /// </summary>
        [System.ComponentModel.Description("DS")]
        一层无盖塑料托盘,
	    /// <summary>
	    /// 一层无盖木托盘
	    /// </summary>
        [System.ComponentModel.Description("DT")]
        一层无盖木托盘,
	    /// <summary>
	    /// 一层无盖聚苯乙烯托盘
	    /// </summary>
        [System.ComponentModel.Description("DU")]
        一层无盖聚苯乙烯托盘,
	    /// <summary>
	    /// 一层无盖硬纸板制托盘
	    /// </summary>
        [System.ComponentModel.Description("DV")]
        一层无盖硬纸板制托盘,
	    /// <summary>
	    /// 两层无盖塑料托盘
	    /// </summary>
        [System.ComponentModel.Description("DW")]
        两层无盖塑料托盘,
	    /// <summary>
	    /// 两层无盖木托盘
	    /// </summary>
        [System.ComponentModel.Description("DX")]
        两层无盖木托盘,
	    /// <summary>
	    /// 两层无盖硬纸板制托盘
	    /// </summary>
        [System.ComponentModel.Description("DY")]
        两层无盖硬纸板制托盘,
	    /// <summary>
	    /// 塑料袋
	    /// </summary>
        [System.ComponentModel.Description("EC")]
        塑料袋2,
	    /// <summary>
	    /// 含托盘底座
	    /// </summary>
        [System.ComponentModel.Description("ED")]
        含托盘底座,
	    /// <summary>
	    /// 含托盘底座的木箱
	    /// </summary>
        [System.ComponentModel.Description("EE")]
        含托盘底座的木箱,
	    /// <summary>
	    /// 含托盘底座的硬纸板箱
	    /// </summary>
        [System.ComponentModel.Description("EF")]
        含托盘底座的硬纸板箱,
	    /// <summary>
	    /// 含托盘底座的塑料箱
	    /// </summary>
        [System.ComponentModel.Description("EG")]
        含托盘底座的塑料箱,
	    /// <summary>
	    /// 含托盘底座的金属箱
	    /// </summary>
        [System.ComponentModel.Description("EH")]
        含托盘底座的金属箱,
	    /// <summary>
	    /// 恒温箱
	    /// </summary>
        [System.ComponentModel.Description("EI")]
        恒温箱,
	    /// <summary>
	    /// 包
	    /// </summary>
        [System.ComponentModel.Description("EN")]
        包,
        /// <summary>
        /// No DescriptionAttribute applies to this member, so it carries no exchange code. It still
        /// takes a sequential value after 包, which shifts the numbers of all members declared after
        /// it.
        /// </summary>
        封,
	    /// <summary>
	    /// 液体运输袋
	    /// </summary>
        [System.ComponentModel.Description("FE")]
        液体运输袋,
	    /// <summary>
	    /// This member has no DescriptionAttribute and so no exchange code. The FE attribute above
	    /// belongs to 液体运输袋 only, because an attribute applies just to the single declaration that
	    /// follows it. This member still takes a sequential value and shifts the numbering of the
	    /// members after it.
	    /// </summary>
	    货柜袋,
	    /// <summary>
	    /// 水果板条箱
	    /// </summary>
        [System.ComponentModel.Description("FC")]
        水果板条箱,
	    /// <summary>
	    /// 框架板条箱
	    /// </summary>
        [System.ComponentModel.Description("FD")]
        框架板条箱,
	    /// <summary>
	    /// 小桶
	    /// </summary>
        [System.ComponentModel.Description("FI")]
        小桶,
	    /// <summary>
	    /// 细颈瓶
	    /// </summary>
        [System.ComponentModel.Description("FL")]
        细颈瓶,
	    /// <summary>
	    /// 底箱
	    /// </summary>
        [System.ComponentModel.Description("FO")]
        底箱,
	    /// <summary>
	    /// 薄膜包装
	    /// </summary>
        [System.ComponentModel.Description("FP")]
        薄膜包装,
	    /// <summary>
	    /// 框架
	    /// </summary>
        [System.ComponentModel.Description("FR")]
        框架,
	    /// <summary>
	    /// 食品包装纸板箱
	    /// </summary>
        [System.ComponentModel.Description("FT")]
        食品包装纸板箱,
	    /// <summary>
	    /// 平台式货车
	    /// </summary>
        [System.ComponentModel.Description("FW")]
        平台式货车,
	    /// <summary>
	    /// 柔性集装袋
	    /// </summary>
        [System.ComponentModel.Description("FX")]
        柔性集装袋,
	    /// <summary>
	    /// 气体瓶
	    /// </summary>
        [System.ComponentModel.Description("GB")]
        气体瓶,
	    /// <summary>
	    /// 桁架
	    /// </summary>
        [System.ComponentModel.Description("GI")]
        桁架,
	    /// <summary>
	    /// 一加仑容器
	    /// </summary>
        [System.ComponentModel.Description("GL")]
        一加仑容器,
	    /// <summary>
	    /// 玻璃容器
	    /// </summary>
        [System.ComponentModel.Description("GR")]
        玻璃容器,
	    /// <summary>
	    /// 横向平托盘
	    /// </summary>
        [System.ComponentModel.Description("GU")]
        横向平托盘,
	    /// <summary>
	    /// 麻袋
	    /// </summary>
        [System.ComponentModel.Description("GY")]
        麻袋,
	    /// <summary>
	    /// 堆束捆形式的桁架
	    /// </summary>
        [System.ComponentModel.Description("GZ")]
        堆束捆形式的桁架,
	    /// <summary>
	    /// 带手柄的塑料篮
	    /// </summary>
        [System.ComponentModel.Description("HA")]
        带手柄的塑料篮,
	    /// <summary>
	    /// 带手柄的木篮
	    /// </summary>
        [System.ComponentModel.Description("HB")]
        带手柄的木篮,
	    /// <summary>
	    /// 带手柄的硬纸板篮
	    /// </summary>
        [System.ComponentModel.Description("HC")]
        带手柄的硬纸板篮,
	    /// <summary>
	    /// 大啤酒桶
	    /// </summary>
        [System.ComponentModel.Description("HG")]
        大啤酒桶,
	    /// <summary>
	    /// 吊架
	    /// </summary>
        [System.ComponentModel.Description("HN")]
        吊架,
	    /// <summary>
	    /// 带盖的篮子
	    /// </summary>
        [System.ComponentModel.Description("HR")]
        带盖的篮子,
	    /// <summary>
	    /// 木制显示包装
	    /// </summary>
        [System.ComponentModel.Description("IA")]
        木制显示包装,
	    /// <summary>
	    /// 硬纸板制显示包装
	    /// </summary>
        [System.ComponentModel.Description("IB")]
        硬纸板制显示包装,
	    /// <summary>
	    /// 塑料显示包装
	    /// </summary>
        [System.ComponentModel.Description("IC")]
        塑料显示包装,
	    /// <summary>
	    /// 金属显示包装
	    /// </summary>
        [System.ComponentModel.Description("ID")]
        金属显示包装,
	    /// <summary>
	    /// 显示包装
	    /// </summary>
        [System.ComponentModel.Description("IE")]
        显示包装,
	    /// <summary>
	    /// 流状包
	    /// </summary>
        [System.ComponentModel.Description("IF")]
        流状包,
	    /// <summary>
	    /// 纸包
	    /// </summary>
        [System.ComponentModel.Description("IG")]
        纸包,
	    /// <summary>
	    /// 塑料桶
	    /// </summary>
        [System.ComponentModel.Description("IH")]
        塑料桶,
	    /// <summary>
	    /// 带瓶子抓孔的硬纸板包
	    /// </summary>
        [System.ComponentModel.Description("IK")]
        带瓶子抓孔的硬纸板包,
	    /// <summary>
	    /// 带盖刚性可叠托盘CENTS
	    /// </summary>
        [System.ComponentModel.Description("IL")]
        带盖刚性可叠托盘CENTS,
	    /// <summary>
	    /// 锭
	    /// </summary>
        [System.ComponentModel.Description("IN")]
        锭,
	    /// <summary>
	    /// 堆束捆形式的锭
	    /// </summary>
        [System.ComponentModel.Description("IZ")]
        堆束捆形式的锭,
	    /// <summary>
	    /// 超大袋
	    /// </summary>
        [System.ComponentModel.Description("JB")]
        超大袋,
	    /// <summary>
	    /// 矩形五加仑液体罐
	    /// </summary>
        [System.ComponentModel.Description("JC")]
        矩形五加仑液体罐,
	    /// <summary>
	    /// 带柄的水罐
	    /// </summary>
        [System.ComponentModel.Description("JG")]
        带柄的水罐,
	    /// <summary>
	    /// 大口瓶
	    /// </summary>
        [System.ComponentModel.Description("JR")]
        大口瓶,
	    /// <summary>
	    /// 黄麻包
	    /// </summary>
        [System.ComponentModel.Description("JT")]
        黄麻包,
	    /// <summary>
	    /// 圆柱形五加仑液体罐
	    /// </summary>
        [System.ComponentModel.Description("JY")]
        圆柱形五加仑液体罐,
	    /// <summary>
	    /// 小于30加仑桶
	    /// </summary>
        [System.ComponentModel.Description("KG")]
        小于30加仑桶,
	    /// <summary>
	    /// 工具箱
	    /// </summary>
        [System.ComponentModel.Description("KI")]
        工具箱,
	    /// <summary>
	    /// 行李箱
	    /// </summary>
        [System.ComponentModel.Description("LE")]
        行李箱,
	    /// <summary>
	    /// 木料
	    /// </summary>
        [System.ComponentModel.Description("LG")]
        木料,
	    /// <summary>
	    /// 批次
	    /// </summary>
        [System.ComponentModel.Description("LT")]
        批次,
	    /// <summary>
	    /// 用于运输和储存水果或蔬菜的木箱子
	    /// </summary>
        [System.ComponentModel.Description("LU")]
        用于运输和储存水果或蔬菜的木箱子,
	    /// <summary>
	    /// 吊装货箱
	    /// </summary>
        [System.ComponentModel.Description("LV")]
        吊装货箱,
	    /// <summary>
	    /// 堆束捆形式的木料
	    /// </summary>
        [System.ComponentModel.Description("LZ")]
        堆束捆形式的木料,
	    /// <summary>
	    /// 金属板条箱
	    /// </summary>
        [System.ComponentModel.Description("MA")]
        金属板条箱,
	    /// <summary>
	    /// 多层袋_多用包
	    /// </summary>
        [System.ComponentModel.Description("MB")]
        多层袋_多用包,
	    /// <summary>
	    /// 装奶板条箱
	    /// </summary>
        [System.ComponentModel.Description("MC")]
        装奶板条箱,
	    /// <summary>
	    /// 金属箱
	    /// </summary>
        [System.ComponentModel.Description("ME")]
        金属箱,
	    /// <summary>
	    /// 金属容器
	    /// </summary>
        [System.ComponentModel.Description("MR")]
        金属容器,
	    /// <summary>
	    /// 多层麻布袋
	    /// </summary>
        [System.ComponentModel.Description("MS")]
        多层麻布袋,
	    /// <summary>
	    /// 麻袋
	    /// </summary>
        [System.ComponentModel.Description("MT")]
        麻袋2,
	    /// <summary>
	    /// 塑料容器
	    /// </summary>
        [System.ComponentModel.Description("MW")]
        塑料容器,
	    /// <summary>
	    /// 火柴盒
	    /// </summary>
        [System.ComponentModel.Description("MX")]
        火柴盒,
	    /// <summary>
	    /// 不可得
	    /// </summary>
        [System.ComponentModel.Description("NA")]
        不可得,
	    /// <summary>
	    /// 散装的
	    /// </summary>
        [System.ComponentModel.Description("NE")]
        散装的,
	    /// <summary>
	    /// 散装单元
	    /// </summary>
        [System.ComponentModel.Description("NF")]
        散装单元,
	    /// <summary>
	    /// 多单位散装
	    /// </summary>
        [System.ComponentModel.Description("NG")]
        多单位散装,
	    /// <summary>
	    /// 成套器具
	    /// </summary>
        [System.ComponentModel.Description("NS")]
        成套器具,
	    /// <summary>
	    /// 网袋
	    /// </summary>
        [System.ComponentModel.Description("NT")]
        网袋,
	    /// <summary>
	    /// 管状塑料网袋
	    /// </summary>
        [System.ComponentModel.Description("NU")]
        管状塑料网袋,
	    /// <summary>
	    /// 管状纺织网袋
	    /// </summary>
        [System.ComponentModel.Description("NV")]
        管状纺织网袋,
	    /// <summary>
	    /// 40cm乘以60cm集保托盘
	    /// </summary>
        [System.ComponentModel.Description("OA")]
        _40cm乘以60cm集保托盘,
	    /// <summary>
	    /// 80cm乘以120cm集保托盘
	    /// </summary>
        [System.ComponentModel.Description("OB")]
        _80cm乘以120cm集保托盘,
	    /// <summary>
	    /// 100cm乘以120cm集保托盘
	    /// </summary>
        [System.ComponentModel.Description("OC")]
        _100cm乘以120cm集保托盘,
	    /// <summary>
	    /// 澳大利亚标准托盘4068_1993
	    /// </summary>
        [System.ComponentModel.Description("OD")]
        澳大利亚标准托盘_4068_1993,
	    /// <summary>
	    /// ISO标准托盘T11
	    /// </summary>
        [System.ComponentModel.Description("OE")]
        ISO标准托盘T11,
	    /// <summary>
	    /// 重量或尺寸不详的栈桥
	    /// </summary>
        [System.ComponentModel.Description("OF")]
        重量或尺寸不详的栈桥,
	    /// <summary>
	    /// 障碍物
	    /// </summary>
        [System.ComponentModel.Description("OK")]
        障碍物,
	    /// <summary>
	    /// 包装件_木托_通常指托盘_纸箱_内袋的一种包装形式
	    /// </summary>
        [System.ComponentModel.Description("OT")]
        包装件_木托_通常指托盘_纸箱_内袋的一种包装形式,
	    /// <summary>
	    /// 外包装容器
	    /// </summary>
        [System.ComponentModel.Description("OU")]
        外包装容器,
	    /// <summary>
	    /// 盘状容器
	    /// </summary>
        [System.ComponentModel.Description("P2")]
        盘状容器,
	    /// <summary>
	    /// 小包裹
	    /// </summary>
        [System.ComponentModel.Description("PA")]
        小包裹,
	    /// <summary>
	    /// 托盘
	    /// </summary>
        [System.ComponentModel.Description("PB")]
        托盘,
        /// <summary>
        /// This member carries no DescriptionAttribute. The PB code above applies only to 托盘. It
        /// still takes a sequential value one above 托盘, so every later member's number moves by
        /// one.
        /// </summary>
        箱与开放式箱,
        /// <summary>
        /// This member also has no DescriptionAttribute, so it has no exchange code of its own. It
        /// takes the value after 箱与开放式箱, adding a second shift to the numbering of 包裹2 and every
        /// member after it.
        /// </summary>
        托盘的组合,
	    /// <summary>
	    /// 包裹
	    /// </summary>
        [System.ComponentModel.Description("PC")]
        包裹2,
	    /// <summary>
	    /// 80cm乘以100cm的组合托盘
	    /// </summary>
        [System.ComponentModel.Description("PD")]
        _80cm乘以100cm的组合托盘,
	    /// <summary>
	    /// 80cm乘以120cm的组合托盘
	    /// </summary>
        [System.ComponentModel.Description("PE")]
        _80cm乘以120cm的组合托盘,
	    /// <summary>
	    /// 栏圈棚
	    /// </summary>
        [System.ComponentModel.Description("PF")]
        栏圈棚,
	    /// <summary>
	    /// 金属薄板
	    /// </summary>
        [System.ComponentModel.Description("PG")]
        金属薄板,
	    /// <summary>
	    /// 大水瓶
	    /// </summary>
        [System.ComponentModel.Description("PH")]
        大水瓶,
	    /// <summary>
	    /// 管子
	    /// </summary>
        [System.ComponentModel.Description("PI")]
        管子,
	    /// <summary>
	    /// 圆形浅底篮
	    /// </summary>
        [System.ComponentModel.Description("PJ")]
        圆形浅底篮,
	    /// <summary>
	    /// 一包捆
	    /// </summary>
        [System.ComponentModel.Description("PK")]
        一包捆,
	    /// <summary>
	    /// 桶
	    /// </summary>
        [System.ComponentModel.Description("PL")]
        桶3,
	    /// <summary>
	    /// 厚木板
	    /// </summary>
        [System.ComponentModel.Description("PN")]
        厚木板,
	    /// <summary>
	    /// 袋装
	    /// </summary>
        [System.ComponentModel.Description("PO")]
        袋装,
	    /// <summary>
	    /// 片装
	    /// </summary>
        [System.ComponentModel.Description("PP")]
        片装,
	    /// <summary>
	    /// 塑料容器
	    /// </summary>
        [System.ComponentModel.Description("PR")]
        塑料容器2,
	    /// <summary>
	    /// 罐
	    /// </summary>
        [System.ComponentModel.Description("PT")]
        罐,
	    /// <summary>
	    /// 托盘
	    /// </summary>
        [System.ComponentModel.Description("PU")]
        托盘2,
	    /// <summary>
	    /// 堆_束_捆形式的管子
	    /// </summary>
        [System.ComponentModel.Description("PV")]
        堆_束_捆形式的管子,
	    /// <summary>
	    /// 仓库等处供装卸
	    /// </summary>
        [System.ComponentModel.Description("PX")]
        仓库等处供装卸,
        /// <summary>
        /// This member has no DescriptionAttribute. The PX code above attaches only to 仓库等处供装卸, so
        /// a code lookup finds nothing for this member. It still takes a sequential value, which
        /// shifts the numbers of the members that follow.
        /// </summary>
        搬运货物用的托盘_装箱架_货板,
	    /// <summary>
	    /// 堆束捆形式的金属薄板
	    /// </summary>
        [System.ComponentModel.Description("PY")]
        堆束捆形式的金属薄板,
	    /// <summary>
	    /// 堆束捆形式的厚木板
	    /// </summary>
        [System.ComponentModel.Description("PZ")]
        堆束捆形式的厚木板,
	    /// <summary>
	    /// 不可拆卸盖的钢桶
	    /// </summary>
        [System.ComponentModel.Description("QA")]
        不可拆卸盖的钢桶,
	    /// <summary>
	    /// 可拆卸盖的钢桶
	    /// </summary>
        [System.ComponentModel.Description("QB")]
        可拆卸盖的钢桶,
	    /// <summary>
	    /// 不可拆卸盖的铝桶
	    /// </summary>
        [System.ComponentModel.Description("QC")]
        不可拆卸盖的铝桶,
	    /// <summary>
	    /// 可拆卸盖的铝桶
	    /// </summary>
        [System.ComponentModel.Description("QD")]
        可拆卸盖的铝桶,
	    /// <summary>
	    /// 不可拆卸盖的塑料桶桶
	    /// </summary>
        [System.ComponentModel.Description("QF")]
        不可拆卸盖的塑料桶桶,
	    /// <summary>
	    /// 可拆卸盖的塑料桶桶
	    /// </summary>
        [System.ComponentModel.Description("QG")]
        可拆卸盖的塑料桶桶,
	    /// <summary>
	    /// 带塞子的木桶
	    /// </summary>
        [System.ComponentModel.Description("QH")]
        带塞子的木桶,
	    /// <summary>
	    /// 可拆卸盖的木桶
	    /// </summary>
        [System.ComponentModel.Description("QJ")]
        可拆卸盖的木桶,
	    /// <summary>
	    /// 不可拆卸盖的五加仑液体钢罐
	    /// </summary>
        [System.ComponentModel.Description("QK")]
        不可拆卸盖的五加仑液体钢罐,
	    /// <summary>
	    /// 可拆卸盖的五加仑液体钢罐
	    /// </summary>
        [System.ComponentModel.Description("QL")]
        可拆卸盖的五加仑液体钢罐,
	    /// <summary>
	    /// 不可拆卸盖的五加仑液体塑料罐
	    /// </summary>
        [System.ComponentModel.Description("QM")]
        不可拆卸盖的五加仑液体塑料罐,
	    /// <summary>
	    /// 可拆卸盖的五加仑液体塑料罐
	    /// </summary>
        [System.ComponentModel.Description("QN")]
        可拆卸盖的五加仑液体塑料罐,
	    /// <summary>
	    /// 普通天然木制盒
	    /// </summary>
        [System.ComponentModel.Description("QP")]
        普通天然木制盒,
	    /// <summary>
	    /// 具有防筛漏墙的普通天然木制盒
	    /// </summary>
        [System.ComponentModel.Description("QQ")]
        具有防筛漏墙的普通天然木制盒,
	    /// <summary>
	    /// 大容量塑料桶
	    /// </summary>
        [System.ComponentModel.Description("QR")]
        大容量塑料桶,
	    /// <summary>
	    /// 固体塑料桶
	    /// </summary>
        [System.ComponentModel.Description("QS")]
        固体塑料桶,
	    /// <summary>
	    /// 钢筋
	    /// </summary>
        [System.ComponentModel.Description("RD")]
        钢筋,
	    /// <summary>
	    /// 环
	    /// </summary>
        [System.ComponentModel.Description("RG")]
        环,
	    /// <summary>
	    /// 服装悬挂架
	    /// </summary>
        [System.ComponentModel.Description("RJ")]
        服装悬挂架,
	    /// <summary>
	    /// 货架
	    /// </summary>
        [System.ComponentModel.Description("RK")]
        货架,
	    /// <summary>
	    /// 卷筒
	    /// </summary>
        [System.ComponentModel.Description("RL")]
        卷筒,
	    /// <summary>
	    /// 卷钢
	    /// </summary>
        [System.ComponentModel.Description("RO")]
        卷钢,
	    /// <summary>
	    /// 红色网
	    /// </summary>
        [System.ComponentModel.Description("RT")]
        红色网,
	    /// <summary>
	    /// 堆束捆形式的钢筋
	    /// </summary>
        [System.ComponentModel.Description("RZ")]
        堆束捆形式的钢筋,
	    /// <summary>
	    /// 袋
	    /// </summary>
        [System.ComponentModel.Description("SA")]
        袋2,
	    /// <summary>
	    /// 厚平板
	    /// </summary>
        [System.ComponentModel.Description("SB")]
        厚平板,
	    /// <summary>
	    /// 薄板条箱
	    /// </summary>
        [System.ComponentModel.Description("SC")]
        薄板条箱,
	    /// <summary>
	    /// 轴
	    /// </summary>
        [System.ComponentModel.Description("SD")]
        轴,
	    /// <summary>
	    /// 海运箱
	    /// </summary>
        [System.ComponentModel.Description("SE")]
        海运箱,
	    /// <summary>
	    /// 小包装袋
	    /// </summary>
        [System.ComponentModel.Description("SH")]
        小包装袋,
	    /// <summary>
	    /// 滑动垫木
	    /// </summary>
        [System.ComponentModel.Description("SI")]
        滑动垫木,
	    /// <summary>
	    /// 框架箱
	    /// </summary>
        [System.ComponentModel.Description("SK")]
        框架箱,
	    /// <summary>
	    /// 薄衬纸
	    /// </summary>
        [System.ComponentModel.Description("SL")]
        薄衬纸,
	    /// <summary>
	    /// 薄板金属
	    /// </summary>
        [System.ComponentModel.Description("SM")]
        薄板金属,
	    /// <summary>
	    /// 线轴
	    /// </summary>
        [System.ComponentModel.Description("SO")]
        线轴,
        /// <summary>
        /// This member has no DescriptionAttribute. The SO code belongs only to 线轴, the declaration
        /// it precedes. This member still takes the next sequential value, so 塑料包装板 and every
        /// member after it are numbered one higher.
        /// </summary>
        卷盘,
	    /// <summary>
	    /// 塑料包装板
	    /// </summary>
        [System.ComponentModel.Description("SP")]
        塑料包装板,
	    /// <summary>
	    /// 钢箱
	    /// </summary>
        [System.ComponentModel.Description("SS")]
        钢箱2,
	    /// <summary>
	    /// 薄板
	    /// </summary>
        [System.ComponentModel.Description("ST")]
        薄板,
	    /// <summary>
	    /// 手提箱
	    /// </summary>
        [System.ComponentModel.Description("SU")]
        手提箱,
	    /// <summary>
	    /// 钢质包装物
	    /// </summary>
        [System.ComponentModel.Description("SV")]
        钢质包装物,
	    /// <summary>
	    /// 收缩包装
	    /// </summary>
        [System.ComponentModel.Description("SW")]
        收缩包装,
	    /// <summary>
	    /// 相关物品构成的一套_组
	    /// </summary>
        [System.ComponentModel.Description("SX")]
        相关物品构成的一套_组,
	    /// <summary>
	    /// 套管_筒
	    /// </summary>
        [System.ComponentModel.Description("SY")]
        套管_筒,
	    /// <summary>
	    /// 堆束捆形式的薄板
	    /// </summary>
        [System.ComponentModel.Description("SZ")]
        堆束捆形式的薄板,
	    /// <summary>
	    /// 薄_平板
	    /// </summary>
        [System.ComponentModel.Description("T1")]
        薄_平板,
	    /// <summary>
	    /// 盆
	    /// </summary>
        [System.ComponentModel.Description("TB")]
        盆,
	    /// <summary>
	    /// 茶叶箱
	    /// </summary>
        [System.ComponentModel.Description("TC")]
        茶叶箱,
	    /// <summary>
	    /// 收缩管
	    /// </summary>
        [System.ComponentModel.Description("TD")]
        收缩管,
	    /// <summary>
	    /// 轮胎箍
	    /// </summary>
        [System.ComponentModel.Description("TE")]
        轮胎箍,
	    /// <summary>
	    /// 通用罐式集装箱
	    /// </summary>
        [System.ComponentModel.Description("TG")]
        通用罐式集装箱,
	    /// <summary>
	    /// 容量单位等于42加仑
	    /// </summary>
        [System.ComponentModel.Description("TI")]
        容量单位等于42加仑,
	    /// <summary>
	    /// 矩形油箱
	    /// </summary>
        [System.ComponentModel.Description("TK")]
        矩形油箱,
	    /// <summary>
	    /// 带盖的桶
	    /// </summary>
        [System.ComponentModel.Description("TL")]
        带盖的桶,
	    /// <summary>
	    /// 马口铁
	    /// </summary>
        [System.ComponentModel.Description("TN")]
        马口铁,
	    /// <summary>
	    /// 大酒桶
	    /// </summary>
        [System.ComponentModel.Description("TO")]
        大酒桶,
	    /// <summary>
	    /// 衣箱
	    /// </summary>
        [System.ComponentModel.Description("TR")]
        衣箱,
	    /// <summary>
	    /// 捆
	    /// </summary>
        [System.ComponentModel.Description("TS")]
        捆2,
	    /// <summary>
	    /// 手提袋
	    /// </summary>
        [System.ComponentModel.Description("TT")]
        手提袋,
	    /// <summary>
	    /// 管
	    /// </summary>
        [System.ComponentModel.Description("TU")]
        管,
	    /// <summary>
	    /// 带喷嘴的管子
	    /// </summary>
        [System.ComponentModel.Description("TV")]
        带喷嘴的管子,
	    /// <summary>
	    /// 瓦楞纸托盘
	    /// </summary>
        [System.ComponentModel.Description("TW")]
        瓦楞纸托盘,
	    /// <summary>
	    /// 圆柱形邮箱
	    /// </summary>
        [System.ComponentModel.Description("TY")]
        圆柱形邮箱,
	    /// <summary>
	    /// 堆束捆形式的管子
	    /// </summary>
        [System.ComponentModel.Description("TZ")]
        堆束捆形式的管子,
	    /// <summary>
	    /// 松开的
	    /// </summary>
        [System.ComponentModel.Description("UC")]
        松开的,
	    /// <summary>
	    /// 单元
	    /// </summary>
        [System.ComponentModel.Description("UN")]
        单元,
	    /// <summary>
	    /// 桶
	    /// </summary>
        [System.ComponentModel.Description("VA")]
        桶4,
	    /// <summary>
	    /// 散装气体1031毫巴15摄氏度
	    /// </summary>
        [System.ComponentModel.Description("VG")]
        散装气体1031毫巴15摄氏度,
	    /// <summary>
	    /// 小玻璃瓶
	    /// </summary>
        [System.ComponentModel.Description("VI")]
        小玻璃瓶,
	    /// <summary>
	    /// 包装箱
	    /// </summary>
        [System.ComponentModel.Description("VK")]
        包装箱,
	    /// <summary>
	    /// 散装液体
	    /// </summary>
        [System.ComponentModel.Description("VL")]
        散装液体,
	    /// <summary>
	    /// 散装大粒子颗粒固体
	    /// </summary>
        [System.ComponentModel.Description("VO")]
        散装大粒子颗粒固体,
	    /// <summary>
	    /// 真空包装
	    /// </summary>
        [System.ComponentModel.Description("VP")]
        真空包装,
	    /// <summary>
	    /// 散装液化气在非正常温度压力下
	    /// </summary>
        [System.ComponentModel.Description("VQ")]
        散装液化气在非正常温度压力下,
        /// <summary>
        /// This attribute applies only to the next declared member, 运载工具, which is therefore the
        /// member that carries the VN code. It has no summary comment, unlike its neighbours, so
        /// its doc text is empty.
        /// </summary>
        [System.ComponentModel.Description("VN")]
	    运载工具,
        /// <summary>
        /// 车辆 has no DescriptionAttribute, so it has no exchange code. It takes the value after
        /// 运载工具, and it shifts the numbering of 散装粗粒子粉状固体 and every member declared after it.
        /// </summary>
        车辆,
	    /// <summary>
	    /// 散装粗粒子粉状固体
	    /// </summary>
        [System.ComponentModel.Description("VR")]
        散装粗粒子粉状固体,
	    /// <summary>
	    /// 散装非金属
	    /// </summary>
        [System.ComponentModel.Description("VS")]
        散装非金属,
	    /// <summary>
	    /// 散装微粒子粉状固体
	    /// </summary>
        [System.ComponentModel.Description("VY")]
        散装微粒子粉状固体,
	    /// <summary>
	    /// 中型散装容器
	    /// </summary>
        [System.ComponentModel.Description("WA")]
        中型散装容器,
	    /// <summary>
	    /// 柳条包
	    /// </summary>
        [System.ComponentModel.Description("WB")]
        柳条包,
	    /// <summary>
	    /// 中型散装钢容器
	    /// </summary>
        [System.ComponentModel.Description("WC")]
        中型散装钢容器,
	    /// <summary>
	    /// 中型散装铝容器
	    /// </summary>
        [System.ComponentModel.Description("WD")]
        中型散装铝容器,
	    /// <summary>
	    /// 中型散装金属容器
	    /// </summary>
        [System.ComponentModel.Description("WF")]
        中型散装金属容器,
	    /// <summary>
	    /// 中型散装钢容器_加压大于10千帕WH中型散装铝容器_加压大于10千帕
	    /// </summary>
        [System.ComponentModel.Description("WG")]
        中型散装钢容器_加压大于10千帕WH中型散装铝容器_加压大于10千帕,
	    /// <summary>
	    /// 中型散装金属容器_压强为10千帕
	    /// </summary>
        [System.ComponentModel.Description("WJ")]
        中型散装金属容器_压强为10千帕,
	    /// <summary>
	    /// 中型钢制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("WK")]
        中型钢制散装液体容器,
	    /// <summary>
	    /// 中型铝制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("WL")]
        中型铝制散装液体容器,
	    /// <summary>
	    /// 中型金属制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("WM")]
        中型金属制散装液体容器,
	    /// <summary>
	    /// 中型散装塑料编织容器_无外层覆盖_衬垫
	    /// </summary>
        [System.ComponentModel.Description("WN")]
        中型散装塑料编织容器_无外层覆盖_衬垫,
	    /// <summary>
	    /// 中型散装塑料编织容器_有外层覆盖
	    /// </summary>
        [System.ComponentModel.Description("WP")]
        中型散装塑料编织容器_有外层覆盖,
	    /// <summary>
	    /// 中型散装塑料编织容器_有衬垫
	    /// </summary>
        [System.ComponentModel.Description("WQ")]
        中型散装塑料编织容器_有衬垫,
	    /// <summary>
	    /// 中型散装塑料编织容器_有外层覆盖_衬垫
	    /// </summary>
        [System.ComponentModel.Description("WR")]
        中型散装塑料编织容器_有外层覆盖_衬垫,
	    /// <summary>
	    /// 中型散装塑料薄膜容器
	    /// </summary>
        [System.ComponentModel.Description("WS")]
        中型散装塑料薄膜容器,
	    /// <summary>
	    /// 中型散装纺织容器_无外层覆盖_衬垫
	    /// </summary>
        [System.ComponentModel.Description("WT")]
        中型散装纺织容器_无外层覆盖_衬垫,
	    /// <summary>
	    /// 中型散装天然木制容器_有内衬
	    /// </summary>
        [System.ComponentModel.Description("WU")]
        中型散装天然木制容器_有内衬,
	    /// <summary>
	    /// 中型散装纺织容器_有外层覆盖
	    /// </summary>
        [System.ComponentModel.Description("WV")]
        中型散装纺织容器_有外层覆盖,
	    /// <summary>
	    /// 中型散装纺织容器_有衬垫
	    /// </summary>
        [System.ComponentModel.Description("WW")]
        中型散装纺织容器_有衬垫,
	    /// <summary>
	    /// 中型散装纺织容器_有外层覆盖衬垫
	    /// </summary>
        [System.ComponentModel.Description("WX")]
        中型散装纺织容器_有外层覆盖衬垫,
	    /// <summary>
	    /// 中型散装胶合板容器_有内衬
	    /// </summary>
        [System.ComponentModel.Description("WY")]
        中型散装胶合板容器_有内衬,
	    /// <summary>
	    /// 中型散装再生木容器_有内衬
	    /// </summary>
        [System.ComponentModel.Description("WZ")]
        中型散装再生木容器_有内衬,
	    /// <summary>
	    /// 塑料编织袋_无外层覆盖_衬垫
	    /// </summary>
        [System.ComponentModel.Description("XA")]
        塑料编织袋_无外层覆盖_衬垫,
	    /// <summary>
	    /// 防筛漏塑料编织袋
	    /// </summary>
        [System.ComponentModel.Description("XB")]
        防筛漏塑料编织袋,
	    /// <summary>
	    /// 防水塑料编织袋
	    /// </summary>
        [System.ComponentModel.Description("XC")]
        防水塑料编织袋,
	    /// <summary>
	    /// 塑料薄膜袋
	    /// </summary>
        [System.ComponentModel.Description("XD")]
        塑料薄膜袋,
	    /// <summary>
	    /// 纺织袋_无内涂层衬垫
	    /// </summary>
        [System.ComponentModel.Description("XF")]
        纺织袋_无内涂层衬垫,
	    /// <summary>
	    /// 防筛漏纺织袋
	    /// </summary>
        [System.ComponentModel.Description("XG")]
        防筛漏纺织袋,
	    /// <summary>
	    /// 防水纺织袋
	    /// </summary>
        [System.ComponentModel.Description("XH")]
        防水纺织袋,
	    /// <summary>
	    /// 多层纸袋
	    /// </summary>
        [System.ComponentModel.Description("XJ")]
        多层纸袋,
	    /// <summary>
	    /// 多层防水纸袋
	    /// </summary>
        [System.ComponentModel.Description("XK")]
        多层防水纸袋,
	    /// <summary>
	    /// 钢桶中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YA")]
        钢桶中放置塑料容器的复合包装,
	    /// <summary>
	    /// 钢箱中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YB")]
        钢箱中放置塑料容器的复合包装,
	    /// <summary>
	    /// 铝桶中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YC")]
        铝桶中放置塑料容器的复合包装,
	    /// <summary>
	    /// 铝箱中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YD")]
        铝箱中放置塑料容器的复合包装,
	    /// <summary>
	    /// 木盒中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YF")]
        木盒中放置塑料容器的复合包装,
	    /// <summary>
	    /// 胶合板桶中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YG")]
        胶合板桶中放置塑料容器的复合包装,
	    /// <summary>
	    /// 胶合板盒中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YH")]
        胶合板盒中放置塑料容器的复合包装,
	    /// <summary>
	    /// 纤维桶中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YJ")]
        纤维桶中放置塑料容器的复合包装,
	    /// <summary>
	    /// 纤维板箱中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YK")]
        纤维板箱中放置塑料容器的复合包装,
	    /// <summary>
	    /// 塑料桶中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YL")]
        塑料桶中放置塑料容器的复合包装,
	    /// <summary>
	    /// 固体塑料盒中放置塑料容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YM")]
        固体塑料盒中放置塑料容器的复合包装,
	    /// <summary>
	    /// 钢桶中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YN")]
        钢桶中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 钢箱中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YP")]
        钢箱中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 铝桶中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YQ")]
        铝桶中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 铝箱中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YR")]
        铝箱中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 木盒中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YS")]
        木盒中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 胶合板桶中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YT")]
        胶合板桶中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 柳条篮中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YV")]
        柳条篮中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 纤维桶中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YW")]
        纤维桶中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 纤维板箱中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YX")]
        纤维板箱中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 扩展塑料包装中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YY")]
        扩展塑料包装中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 固体塑料包装中放置玻璃容器的复合包装
	    /// </summary>
        [System.ComponentModel.Description("YZ")]
        固体塑料包装中放置玻璃容器的复合包装,
	    /// <summary>
	    /// 中型纸制多层散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZA")]
        中型纸制多层散装容器,
	    /// <summary>
	    /// 大袋子
	    /// </summary>
        [System.ComponentModel.Description("ZB")]
        大袋子,
	    /// <summary>
	    /// 中型防水纸制多层散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZC")]
        中型防水纸制多层散装容器,
	    /// <summary>
	    /// 中型含附属设备的硬质塑料制散装固体容器
	    /// </summary>
        [System.ComponentModel.Description("ZD")]
        中型含附属设备的硬质塑料制散装固体容器,
	    /// <summary>
	    /// 中型独立式硬质塑料制散装固体容器
	    /// </summary>
        [System.ComponentModel.Description("ZF")]
        中型独立式硬质塑料制散装固体容器,
	    /// <summary>
	    /// 中型含附属设备的硬质塑料制散装压力容器
	    /// </summary>
        [System.ComponentModel.Description("ZG")]
        中型含附属设备的硬质塑料制散装压力容器,
	    /// <summary>
	    /// 中型独立式硬质塑料制散装压力容器
	    /// </summary>
        [System.ComponentModel.Description("ZH")]
        中型独立式硬质塑料制散装压力容器,
	    /// <summary>
	    /// 中型含附属设备的硬质塑料制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("ZJ")]
        中型含附属设备的硬质塑料制散装液体容器,
	    /// <summary>
	    /// 中型独立式硬质塑料制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("ZK")]
        中型独立式硬质塑料制散装液体容器,
	    /// <summary>
	    /// 中型复合硬质塑料制散装固体容器
	    /// </summary>
        [System.ComponentModel.Description("ZL")]
        中型复合硬质塑料制散装固体容器,
	    /// <summary>
	    /// 中型复合软塑料制散装固体容器
	    /// </summary>
        [System.ComponentModel.Description("ZM")]
        中型复合软塑料制散装固体容器,
	    /// <summary>
	    /// 中型复合硬质塑料制散装压力容器
	    /// </summary>
        [System.ComponentModel.Description("ZN")]
        中型复合硬质塑料制散装压力容器,
	    /// <summary>
	    /// 中型复合软塑料制散装压力容器
	    /// </summary>
        [System.ComponentModel.Description("ZP")]
        中型复合软塑料制散装压力容器,
	    /// <summary>
	    /// 中型复合硬质塑料制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("ZQ")]
        中型复合硬质塑料制散装液体容器,
	    /// <summary>
	    /// 中型复合软塑料制散装液体容器
	    /// </summary>
        [System.ComponentModel.Description("ZR")]
        中型复合软塑料制散装液体容器,
	    /// <summary>
	    /// 中型复合材料散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZS")]
        中型复合材料散装容器,
	    /// <summary>
	    /// 中型纤维板散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZT")]
        中型纤维板散装容器,
	    /// <summary>
	    /// 中型柔性散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZU")]
        中型柔性散装容器,
	    /// <summary>
	    /// 中型散装金属钢容器
	    /// </summary>
        [System.ComponentModel.Description("ZV")]
        中型散装金属钢容器,
	    /// <summary>
	    /// 中型天然木制散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZW")]
        中型天然木制散装容器,
	    /// <summary>
	    /// 中型胶合板散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZX")]
        中型胶合板散装容器,
	    /// <summary>
	    /// 中型再生木散装容器
	    /// </summary>
        [System.ComponentModel.Description("ZY")]
        中型再生木散装容器,
        /// <summary>
        /// 相互定义的包装类型
        /// </summary>
        [System.ComponentModel.Description("ZZ")]
        相互定义的包装类型

    }
}
