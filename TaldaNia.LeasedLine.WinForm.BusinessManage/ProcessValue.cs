using System;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 流程设置（ProcessSet.Process）中的流程位
    /// </summary>
    [Flags]
    public enum ProcessValue : long
    {
        /// <summary>
        /// 配载出库
        /// </summary>
        L配载出库 = (long)AllProcesses.StowageLibrary,
        /// <summary>
        /// 配载入库
        /// </summary>
        R配载入库 = (long)AllProcesses.StowageStorage
    }
}
