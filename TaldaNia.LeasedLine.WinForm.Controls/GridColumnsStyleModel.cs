/*
 * Holds the display settings for one grid column: its source and shown names, position, width,
 * read-only flag, text alignment, sort switch and format string. It has no behavior beyond storing
 * these values.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    public class GridColumnsStyleModel
    {

        /// <summary>
        /// 源名称
        /// </summary>
        public string OldName { get; set; }

        /// <summary>
        /// 修改后的名称
        /// </summary>
        public string NewName { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }
       
        /// <summary>
        /// 是否只读
        /// </summary>
        [DefaultValue(true)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }
        /// <summary>
        /// 文本对齐
        /// </summary>
        [DefaultValue(DataGridViewContentAlignment.MiddleCenter)]
        public DataGridViewContentAlignment CellTextAlignment
        {
            get { return _celltextAlignment; }
            set { _celltextAlignment = value; }
        }
        /// <summary>
        /// 排序（true 开启 false 关闭）
        /// </summary>
        [DefaultValue(false)]
        public bool SortMode { get; set; }

        /// <summary>
        /// 格式化金额
        /// </summary>
        public string FormatString { get; set; }

        /// <summary>
        /// These initializers give a new instance read-only true and centered text. The
        /// DefaultValue attributes above only record those defaults for designers and serializers,
        /// and set nothing.
        /// </summary>
        private bool _readOnly = true;
        private DataGridViewContentAlignment _celltextAlignment = DataGridViewContentAlignment.MiddleCenter;
    }
}
