/*
 * Defines the integer result codes that waybill confirm, write-off and void operations return, as
 * a data-contract enum. Each operation reads its own subset of these codes.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单确认、核销、作废操作的返回结果（服务端以 int 返回）。各操作各用一组值，同一操作内互不相同，
    /// 与目的网点、起始网点后期录入按数值判断的结果一致（1 成功，0 数据库操作不成功，-6 未设置当前网点）.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ActionNotice
    {
        /// <summary>
        /// The explicit values are the ints the service returns, so changing one changes how every
        /// caller reads results.
        /// </summary>
        [EnumMember] 成功 = 1,
        [EnumMember] 不成功_数据库操作 = 0,
        [EnumMember] 失败_车辆无法到达 = 3,
        [EnumMember] 失败_已提送 = 2,
        [EnumMember] 失败_未装车 = -1,
        [EnumMember] 失败_未在网点发到 = -2,
        [EnumMember] 失败_已经递送完成 = -3,
        [EnumMember] 失败_外部干线 = -4,
        [EnumMember] 失败_已到站未到达 = -5,
        [EnumMember] 失败_未设置当前网点 = -6,
        [EnumMember] 失败_未到达状态 = -7,
        [EnumMember] 失败_未面提未装车 = -8,
        /// <summary>
        /// Several names share a value; for example, 失败_其他原因 and 失败_未装车 are both -1. A switch
        /// therefore cannot list both, and turning a number back into a name may give either one.
        /// </summary>
        [EnumMember] 失败_其他原因 = -1,
        [EnumMember] 失败_已核销 = -2,
        [EnumMember] 失败_未申请回单 = -3,
        [EnumMember] 失败_已回销 = -4,
        [EnumMember] 失败_未提送 = -5,
        [EnumMember] 失败_已经返回 = -2,
        [EnumMember] 失败_已回始发网点 = -4,
        [EnumMember] 失败_已取走 = -3,
        [EnumMember] 失败_未回单确认 = -4,
        [EnumMember] 失败_未回销 = -10,
        [EnumMember] 失败_未回始发网点 = -5,
        [EnumMember] 失败_已退单 = -2,
        [EnumMember] 失败_已打开 = -3,
        [EnumMember] 失败_已装车 = -4,
        [EnumMember] 失败_已派送 = -5,
        [EnumMember] 失败_单据已作废 = -7,
        [EnumMember] 失败_单据已核销 = -8,
        [EnumMember] 失败_已经提送 = -9,
        [EnumMember] 失败_未知原因 = -11,
    }
}
