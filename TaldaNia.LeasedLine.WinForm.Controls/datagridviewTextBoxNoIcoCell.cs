using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 序号列
    /// </summary>
    public class datagridviewTextBoxNoIcoColumn : DataGridViewTextBoxColumn
    {
    }

    /// <summary>
    /// 序号单元格：在序号左侧画一个小图标
    /// </summary>
    public class datagridviewTextBoxNoIcoCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 序号图标，所有序号单元格共用
        /// </summary>
        public static Image image;

        /// <summary>
        /// The cell paints as a text cell; the icon is then drawn at its left edge, centred
        /// vertically. Without an image only the number shows.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (image != null)
            {
                int top = cellBounds.Y + (cellBounds.Height - image.Height) / 2;
                graphics.DrawImage(image, cellBounds.X + 2, top, image.Width, image.Height);
            }
        }
    }
}
