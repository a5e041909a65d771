using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 带复选框的列表头，单击复选框时切换勾选状态并触发OnCheckBoxClicked
    /// </summary>
    public class datagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// 复选框单击事件的委托
        /// </summary>
        public delegate void dataGridViewCheckboxHeaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);

        /// <summary>
        /// 单击复选框
        /// </summary>
        public event dataGridViewCheckboxHeaderEventHander OnCheckBoxClicked;

        /// <summary>
        /// 复选框是否勾选
        /// </summary>
        public bool CheckBoxChecked { get; set; }

        /// <summary>
        /// Where the box was last drawn, relative to the cell, for hit-testing clicks.
        /// </summary>
        private Rectangle checkBoxBounds;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // The box is centred in the header.
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            Point location = new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2);
            checkBoxBounds = new Rectangle(location.X - cellBounds.X, location.Y - cellBounds.Y, size.Width, size.Height);
            CheckBoxRenderer.DrawCheckBox(graphics, location, CheckBoxChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        /// <summary>
        /// A click on the box toggles it and raises OnCheckBoxClicked with the new state; a click
        /// elsewhere in the header is handled as usual.
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (checkBoxBounds.Contains(e.Location))
            {
                CheckBoxChecked = !CheckBoxChecked;
                if (OnCheckBoxClicked != null)
                {
                    datagridviewCheckboxHeaderEventArgs args = new datagridviewCheckboxHeaderEventArgs();
                    args.CheckedState = CheckBoxChecked;
                    OnCheckBoxClicked(this, args);
                }
                DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// 复选框单击事件的参数
        /// </summary>
        public class datagridviewCheckboxHeaderEventArgs : EventArgs
        {
            /// <summary>
            /// 勾选状态
            /// </summary>
            public bool CheckedState { get; set; }

            /// <summary>
            /// 列名
            /// </summary>
            public string Name { get; set; }
        }
    }
}
