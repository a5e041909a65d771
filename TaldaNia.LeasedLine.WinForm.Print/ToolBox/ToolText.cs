using System.Windows.Forms;
using System.Drawing;

using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print.ToolBox
{
    [
        Tool("文本", "Resources.text.png", Order = 1)
    ]
    public class ToolText : ToolBase
    {
        public ToolText()
        {
            this.ToolCursor = Cursors.Cross;
        }

        public override void OnMouseDown(Designer designer, MouseEventArgs e)
        {
            // 在鼠标处新建一个 100×25 的文本
            this.AddNewObject(designer, new DrawText(e.X, e.Y, 100, 25));
        }

        public override void OnMouseMove(Designer designer, MouseEventArgs e)
        {
            // The cursor is set again on every move.
            designer.Cursor = this.ToolCursor;
            if (e.Button == MouseButtons.Left)
            {
                // 按住左键拖动时，新文本的右下角跟随鼠标
                designer.Items[0].MoveHandleTo(new Point(e.X, e.Y), 8);
                designer.Refresh();
            }
        }
    }
}
