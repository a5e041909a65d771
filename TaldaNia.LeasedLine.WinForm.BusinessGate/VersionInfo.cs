using System;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 版本信息实体
    /// </summary>
    [Serializable]
    public class VersionInfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionCode { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 版本类型： 1程序版本 2系统脚本
        /// </summary>
        public int VersionType { get; set; }
    }
}
