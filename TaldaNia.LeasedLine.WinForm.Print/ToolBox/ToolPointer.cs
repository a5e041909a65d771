using System.Windows.Forms;

using TaldaNia.LeasedLine.WinForm.Print;

namespace TaldaNia.LeasedLine.WinForm.Print.ToolBox
{
    /// <summary>
    /// 选择工具（工具箱的第一个，默认选中）：在空白处按下鼠标取消选中；选中和移动图形项由设计器完成
    /// </summary>
    [
        Tool("选择", "Resources.Pointer.png", Order = 0)
    ]
    public class ToolPointer : ToolBase
    {
        public ToolPointer()
        {
            this.ToolCursor = Cursors.Default;
        }

        /// <summary>
        /// A click on empty space clears the selection and notifies listeners before repainting.
        /// </summary>
        public override void OnMouseDown(Designer designer, MouseEventArgs e)
        {
            designer.UnselectAll();
            designer.OnSelectedItemChanged();
            designer.Refresh();
        }
    }
}
