/*
 * Cell types that make neighbouring DataGridView cells look like one merged cell by dropping the
 * vertical borders between them. Each override first lets the base cell choose its border style,
 * then passes that style to Without with the sides to remove. The first cell of a group loses its
 * right side, the middle cells lose both, and the last cell loses its left. The two column types
 * add no members over their base column types.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 合并显示的文本列
    /// </summary>
    public class datagridviewTextBoxBorderColumn : DataGridViewTextBoxColumn
    {
    }

    /// <summary>
    /// 合并显示的按钮列
    /// </summary>
    public class datagridviewButtonBorderColumn : DataGridViewButtonColumn
    {
    }

    /// <summary>
    /// 不画右边框的文本单元格（合并组的第一列）
    /// </summary>
    public class datagridviewTextBoxBorderRightFalseCell : DataGridViewTextBoxCell
    {
        public override DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            DataGridViewAdvancedBorderStyle style = base.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            // The left side is kept and the right removed, so no line is drawn between this cell
            // and the next.
            return datagridviewBorderStyles.Without(style, dataGridViewAdvancedBorderStylePlaceholder, false, true);
        }
    }

    /// <summary>
    /// 不画左右边框的文本单元格（合并组的中间列）
    /// </summary>
    public class datagridviewTextBoxBorderLeftAndRightFalseCell : DataGridViewTextBoxCell
    {
        public override DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            DataGridViewAdvancedBorderStyle style = base.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            // Both vertical sides are removed, so a middle cell draws no line toward either
            // neighbour.
            return datagridviewBorderStyles.Without(style, dataGridViewAdvancedBorderStylePlaceholder, true, true);
        }
    }

    /// <summary>
    /// 不画左边框的按钮单元格（合并组的最后一列）
    /// </summary>
    public class datagridviewButtonBorderLeftFalseCell : DataGridViewButtonCell
    {
        public override DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            DataGridViewAdvancedBorderStyle style = base.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            // The right side is kept as the grid chose it and the left removed, which closes the
            // group on its right.
            return datagridviewBorderStyles.Without(style, dataGridViewAdvancedBorderStylePlaceholder, true, false);
        }
    }

    /// <summary>
    /// Shared by the merge cells: copies the border style the grid chose, dropping the left
    /// and/or right side, so the cells of one group read as a single cell.
    /// </summary>
    internal static class datagridviewBorderStyles
    {
        /// <summary>
        /// The result is written into placeholder, the object the grid supplies for a changed
        /// style, and then returned. style itself is only read, so the grid's input is not altered.
        /// </summary>
        internal static DataGridViewAdvancedBorderStyle Without(DataGridViewAdvancedBorderStyle style, DataGridViewAdvancedBorderStyle placeholder, bool left, bool right)
        {
            // Top and bottom are copied unchanged, so rows stay separated even inside a merged
            // group.
            placeholder.Top = style.Top;
            placeholder.Bottom = style.Bottom;
            // A true flag sets that side to None, and false keeps what the base chose. For
            // example, with style Left and Right both Single, left true and right false give Left
            // None and Right Single.
            placeholder.Left = left ? DataGridViewAdvancedCellBorderStyle.None : style.Left;
            placeholder.Right = right ? DataGridViewAdvancedCellBorderStyle.None : style.Right;
            return placeholder;
        }
    }
}
