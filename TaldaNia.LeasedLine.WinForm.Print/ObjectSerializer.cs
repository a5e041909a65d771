/*
 * Serializable container for one saved print layout: the item list, canvas size, the four margins,
 * printer settings and rows per page. The constructor copies each argument into its property and
 * does no checking. Anything an item marks [NonSerialized], such as its data table, is not stored
 * with it.
 */
using System;
using System.Drawing.Printing;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 保存的打印版面：图形项、画布大小、页边距、打印机设置和每页行数
    /// </summary>
    [Serializable]
    public class ObjectSerializer
    {
        public ObjectSerializer(DrawItemCollection itemList, int width, int height, int lLeft, int lRight, int lTop, int lBottom, PrinterSettings printerConfig, int rowCount)
        {
            this.ItemList = itemList;
            this.Width = width;
            this.Height = height;
            this.LLeft = lLeft;
            this.LRight = lRight;
            this.LTop = lTop;
            this.LBottom = lBottom;
            this.PrinterConfig = printerConfig;
            this.RowCount = rowCount;
        }

        /// <summary>
        /// 图形项
        /// </summary>
        public DrawItemCollection ItemList { get; set; }
        /// <summary>
        /// Width and Height are the canvas size; LLeft, LRight, LTop and LBottom carry the margins
        /// under the same names the Designer control uses.
        /// </summary>
        public int Width { get; set; }
        public int Height { get; set; }
        public int LLeft { get; set; }
        public int LRight { get; set; }
        public int LTop { get; set; }
        public int LBottom { get; set; }
        /// <summary>
        /// 打印机设置
        /// </summary>
        public PrinterSettings PrinterConfig { get; set; }
        /// <summary>
        /// 每页行数
        /// </summary>
        public int RowCount { get; set; }
    }
}
