using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
  /// <summary>
  /// 车辆类型
  /// </summary>
  [DataContract]
  public enum VehicleClassification
  {
    /// <summary>大型普通客车</summary>
    [EnumMember,Description("Kll")]
    大型普通客车 = 0,
    /// <summary>大型双层客车</summary>
    [EnumMember,Description("K12")]
    大型双层客车 = 1,
    /// <summary>大型卧铺客车</summary>
    [EnumMember,Description("K13")]
    大型卧铺客车 = 2,
    /// <summary>大型铰接客车</summary>
    [EnumMember,Description("K14")]
    大型铰接客车 = 3,
    /// <summary>大型越野客车</summary>
    [EnumMember,Description("K15")]
    大型越野客车 = 4,
    /// <summary>中型普通客车</summary>
    [EnumMember,Description("K21")]
    中型普通客车 = 5,
    /// <summary>中型双层客车</summary>
    [EnumMember,Description("K22")]
    中型双层客车 = 6,
    /// <summary>中型卧铺客车</summary>
    [EnumMember,Description("K23")]
    中型卧铺客车 = 7,
    /// <summary>中型铰接客车</summary>
    [EnumMember,Description("K24")]
    中型铰接客车 = 8,
    /// <summary>中型越野客车</summary>
    [EnumMember,Description("K25")]
    中型越野客车 = 9,
    /// <summary>小型普通客车</summary>
    [EnumMember,Description("K31")]
    小型普通客车 = 10,
    /// <summary>小型越野客车</summary>
    [EnumMember,Description("K32")]
    小型越野客车 = 11,
    /// <summary>轿车</summary>
    [EnumMember,Description("K33")]
    轿车 = 12,
    /// <summary>微型普通客车</summary>
    [EnumMember,Description("K41")]
    微型普通客车 = 13,
    /// <summary>微型越野客车</summary>
    [EnumMember,Description("K42")]
    微型越野客车 = 14,
    /// <summary>微型轿车</summary>
    [EnumMember,Description("K43")]
    微型轿车 = 15,
    /// <summary>重型普通货车</summary>
    [EnumMember,Description("Hll")]
    重型普通货车 = 16,
    /// <summary>重型厢式货车</summary>
    [EnumMember,Description("H12")]
    重型厢式货车 = 17,
    /// <summary>重型封闭货车</summary>
    [EnumMember,Description("H13")]
    重型封闭货车 = 18,
    /// <summary>重型罐式货车</summary>
    [EnumMember,Description("H14")]
    重型罐式货车 = 19,
    /// <summary>重型平板货车</summary>
    [EnumMember,Description("H15")]
    重型平板货车 = 20,
    /// <summary>重型集装厢车</summary>
    [EnumMember,Description("H16")]
    重型集装厢车 = 21,
    /// <summary>重型自卸货车</summary>
    [EnumMember,Description("H17")]
    重型自卸货车 = 22,
    /// <summary>重型特殊结构货车</summary>
    [EnumMember,Description("H18")]
    重型特殊结构货车 = 23,
    /// <summary>中型普通货车</summary>
    [EnumMember,Description("H21")]
    中型普通货车 = 24,
    /// <summary>中型厢式货车</summary>
    [EnumMember,Description("H22")]
    中型厢式货车 = 25,
    /// <summary>中型封闭货车</summary>
    [EnumMember,Description("H23")]
    中型封闭货车 = 26,
    /// <summary>中型罐式货车</summary>
    [EnumMember,Description("H24")]
    中型罐式货车 = 27,
    /// <summary>中型平板货车</summary>
    [EnumMember,Description("H25")]
    中型平板货车 = 28,
    /// <summary>中型集装厢车</summary>
    [EnumMember,Description("H26")]
    中型集装厢车 = 29,
    /// <summary>中型自卸货车</summary>
    [EnumMember,Description("H27")]
    中型自卸货车 = 30,
    /// <summary>中型特殊结构</summary>
    [EnumMember,Description("H28")]
    中型特殊结构 = 31,
    /// <summary>货车</summary>
    [EnumMember]
    货车 = 32,
    /// <summary>轻型普通货车</summary>
    [EnumMember,Description("H31")]
    轻型普通货车 = 33,
    /// <summary>轻型厢式货车</summary>
    [EnumMember,Description("H32")]
    轻型厢式货车 = 34,
    /// <summary>轻型封闭货车</summary>
    [EnumMember,Description("H33")]
    轻型封闭货车 = 35,
    /// <summary>轻型罐式货车</summary>
    [EnumMember,Description("H34")]
    轻型罐式货车 = 36,
    /// <summary>轻型平板货车</summary>
    [EnumMember,Description("H35")]
    轻型平板货车 = 37,
    /// <summary>轻型自卸货车</summary>
    [EnumMember,Description("H37")]
    轻型自卸货车 = 38,
    /// <summary>轻型特殊结构货车</summary>
    [EnumMember,Description("H38")]
    轻型特殊结构货车 = 39,
    /// <summary>微型普通货车</summary>
    [EnumMember,Description("H41")]
    微型普通货车 = 40,
    /// <summary>微型厢式货车</summary>
    [EnumMember,Description("H42")]
    微型厢式货车 = 41,
    /// <summary>微型封闭货车</summary>
    [EnumMember,Description("H43")]
    微型封闭货车 = 42,
    /// <summary>微型罐式货车</summary>
    [EnumMember,Description("H44")]
    微型罐式货车 = 43,
    /// <summary>微型自卸货车</summary>
    [EnumMember,Description("H45")]
    微型自卸货车 = 44,
    /// <summary>微型特殊结构货车</summary>
    [EnumMember,Description("H46")]
    微型特殊结构货车 = 45,
    /// <summary>低速普通货车</summary>
    [EnumMember,Description("H51")]
    低速普通货车 = 46,
    /// <summary>低速厢式货车</summary>
    [EnumMember,Description("H52")]
    低速厢式货车 = 47,
    /// <summary>低速罐式货车</summary>
    [EnumMember,Description("H53")]
    低速罐式货车 = 48,
    /// <summary>低速自卸货车</summary>
    [EnumMember,Description("H54")]
    低速自卸货车 = 49,
    /// <summary>重型半挂牵引车</summary>
    [EnumMember,Description("Qll")]
    重型半挂牵引车 = 50,
    /// <summary>中型半挂牵引车</summary>
    [EnumMember,Description("Q21")]
    中型半挂牵引车 = 51,
    /// <summary>轻型半挂牵引车</summary>
    [EnumMember,Description("Q31")]
    轻型半挂牵引车 = 52,
    /// <summary>专项作业车</summary>
    [EnumMember,Description("Z")]
    专项作业车 = 53,
    /// <summary>大型专项作业车</summary>
    [EnumMember,Description("Zll")]
    大型专项作业车 = 54,
    /// <summary>中型专项作业车</summary>
    [EnumMember,Description("Z21")]
    中型专项作业车 = 55,
    /// <summary>小型专项作业车</summary>
    [EnumMember,Description("Z31")]
    小型专项作业车 = 56,
    /// <summary>微型专项作业车</summary>
    [EnumMember,Description("Z41")]
    微型专项作业车 = 57,
    /// <summary>重型专项作业车</summary>
    [EnumMember,Description("Z51")]
    重型专项作业车 = 58,
    /// <summary>轻型专项作业车</summary>
    [EnumMember,Description("Z71")]
    轻型专项作业车 = 59,
    /// <summary>重型普通全挂车</summary>
    [EnumMember,Description("G11")]
    重型普通全挂车 = 60,
    /// <summary>重型厢式全挂车</summary>
    [EnumMember,Description("G12")]
    重型厢式全挂车 = 61,
    /// <summary>重型罐式全挂车</summary>
    [EnumMember,Description("G13")]
    重型罐式全挂车 = 62,
    /// <summary>重型平板全挂车</summary>
    [EnumMember,Description("G14")]
    重型平板全挂车 = 63,
    /// <summary>重型自卸全挂车</summary>
    [EnumMember,Description("G16")]
    重型自卸全挂车 = 64,
    /// <summary>中型普通全挂车</summary>
    [EnumMember,Description("G21")]
    中型普通全挂车 = 65,
    /// <summary>中型厢式全挂车</summary>
    [EnumMember,Description("G22")]
    中型厢式全挂车 = 66,
    /// <summary>中型罐式全挂车</summary>
    [EnumMember,Description("G23")]
    中型罐式全挂车 = 67,
    /// <summary>中型平板全挂车</summary>
    [EnumMember,Description("G24")]
    中型平板全挂车 = 68,
    /// <summary>中型集装箱全挂车</summary>
    [EnumMember,Description("G25")]
    中型集装箱全挂车 = 69,
    /// <summary>中型自卸全挂车</summary>
    [EnumMember,Description("G26")]
    中型自卸全挂车 = 70,
    /// <summary>轻型普通全挂车</summary>
    [EnumMember,Description("G31")]
    轻型普通全挂车 = 71,
    /// <summary>轻型厢式全挂车</summary>
    [EnumMember,Description("G32")]
    轻型厢式全挂车 = 72,
    /// <summary>轻型罐式全挂车</summary>
    [EnumMember,Description("G33")]
    轻型罐式全挂车 = 73,
    /// <summary>轻型平板全挂车</summary>
    [EnumMember,Description("G34")]
    轻型平板全挂车 = 74,
    /// <summary>轻型自卸全挂车</summary>
    [EnumMember,Description("G35")]
    轻型自卸全挂车 = 75,
    /// <summary>重型普通半挂车</summary>
    [EnumMember,Description("B11")]
    重型普通半挂车 = 76,
    /// <summary>重型厢式半挂车</summary>
    [EnumMember,Description("B12")]
    重型厢式半挂车 = 77,
    /// <summary>重型罐式半挂车</summary>
    [EnumMember,Description("B13")]
    重型罐式半挂车 = 78,
    /// <summary>重型平板半挂车</summary>
    [EnumMember,Description("B14")]
    重型平板半挂车 = 79,
    /// <summary>重型集装箱半挂车</summary>
    [EnumMember,Description("B15")]
    重型集装箱半挂车 = 80,
    /// <summary>重型自卸半挂车</summary>
    [EnumMember,Description("B16")]
    重型自卸半挂车 = 81,
    /// <summary>中型普通半挂车</summary>
    [EnumMember,Description("B21")]
    中型普通半挂车 = 82,
    /// <summary>中型厢式半挂车</summary>
    [EnumMember,Description("B22")]
    中型厢式半挂车 = 83,
    /// <summary>中型罐式半挂车</summary>
    [EnumMember,Description("B23")]
    中型罐式半挂车 = 84,
    /// <summary>中型平板半挂车</summary>
    [EnumMember,Description("B24")]
    中型平板半挂车 = 85,
    /// <summary>中型集装箱半挂车</summary>
    [EnumMember,Description("B25")]
    中型集装箱半挂车 = 86,
    /// <summary>中型自卸半挂车</summary>
    [EnumMember,Description("B26")]
    中型自卸半挂车 = 87,
    /// <summary>中型特殊结构半挂</summary>
    [EnumMember,Description("B27")]
    中型特殊结构半挂 = 88,
    /// <summary>轻型普通半挂车</summary>
    [EnumMember,Description("B31")]
    轻型普通半挂车 = 89,
    /// <summary>轻型厢式半挂车</summary>
    [EnumMember,Description("B32")]
    轻型厢式半挂车 = 90,
    /// <summary>轻型罐式半挂车</summary>
    [EnumMember,Description("B33")]
    轻型罐式半挂车 = 91,
    /// <summary>轻型平板半挂车</summary>
    [EnumMember,Description("B34")]
    轻型平板半挂车 = 92,
    /// <summary>轻型自卸半挂车</summary>
    [EnumMember,Description("B35")]
    轻型自卸半挂车 = 93,
    /// <summary>其它</summary>
    [EnumMember,Description("X99")]
    其他 = 94
  }
}
