using System;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Module
{
    /// <summary>
    /// 需要下载更新的文件（本地表 TempUpdateVersionInfo 的一行，由主程序检查版本时写入）
    /// </summary>
    public class PersonalVersionModule
    {
        /// <summary>
        /// 更新后的版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 更新包文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 下载地址
        /// </summary>
        public string Download { get; set; }
        /// <summary>
        /// 更新包的MD5值
        /// </summary>
        public string FileMD5 { get; set; }
        /// <summary>
        /// 发布时间（按此顺序更新）
        /// </summary>
        public DateTime PublishTime { get; set; }
    }
}
