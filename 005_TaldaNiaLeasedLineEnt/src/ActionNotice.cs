using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单确认、核销操作的返回结果（服务端以 int 返回）.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ActionNotice
    {
        [EnumMember] 成功 = 1,
        [EnumMember] 不成功_数据库操作 = 0,
        [EnumMember] 失败_车辆无法到达 = -1,
        [EnumMember] 失败_已提送 = -2,
        [EnumMember] 失败_未装车 = -3,
        [EnumMember] 失败_未在网点发到 = -4,
        [EnumMember] 失败_已经递送完成 = -5,
        [EnumMember] 失败_外部干线 = -6,
        [EnumMember] 失败_已到站未到达 = -7,
        [EnumMember] 失败_未设置当前网点 = -8,
        [EnumMember] 失败_未到达状态 = -9,
        [EnumMember] 失败_未面提未装车 = -10,
        [EnumMember] 失败_其他原因 = -11,
        [EnumMember] 失败_已核销 = -12,
        [EnumMember] 失败_未申请回单 = -13,
        [EnumMember] 失败_已回销 = -14,
        [EnumMember] 失败_未提送 = -15,
        [EnumMember] 失败_已经返回 = -16,
        [EnumMember] 失败_已回始发网点 = -17,
        [EnumMember] 失败_已取走 = -18,
        [EnumMember] 失败_未回销 = -19,
        [EnumMember] 失败_未回始发网点 = -20,
        [EnumMember] 失败_未回单确认 = -21,
        [EnumMember] 失败_未知原因 = -22,
        [EnumMember] 失败_已退单 = -23,
        [EnumMember] 失败_已打开 = -24,
        [EnumMember] 失败_已装车 = -25,
        [EnumMember] 失败_已派送 = -26,
        [EnumMember] 失败_单据已作废 = -27,
        [EnumMember] 失败_单据已核销 = -28,
        [EnumMember] 失败_已经提送 = -29,
    }
}
