using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统字体设置
    /// </summary>
    [DataContract]
    public class RowCellSet : ObjectOwner
    {
        /// <summary>
        /// 表格类型
        /// </summary>
        [DataMember]
        public GridType ByType { get; set; }
        /// <summary>
        /// 行的高度(为0跟随系统)
        /// </summary>
        [DataMember]
        public int Height { get; set; }
        /// <summary>
        /// 设置字体字符集
        /// </summary>
        [DataMember]
        public string Font { get; set; }
        /// <summary>
        /// 设置字体风格
        /// </summary>
        [DataMember]
        public string Style { get; set; }
        /// <summary>
        /// 设置背景色
        /// </summary>
        [DataMember]
        public string BgColor { get; set; }
        /// <summary>
        /// 选中行时颜色
        /// </summary>
        [DataMember]
        public string SelectRowBgColor { get; set; }

    }
}
