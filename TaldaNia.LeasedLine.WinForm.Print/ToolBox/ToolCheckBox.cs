/*
 * Toolbox entry that places a check box item on the design surface. The Tool attribute gives its
 * caption, icon resource and an Order of 4. Pressing the mouse adds a 40 by 40 DrawCheckBox at the
 * click point. Dragging with the left button moves handle 8 of the first entry in designer.Items
 * to the pointer and repaints.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print.ToolBox
{
    [
        Tool("复选框", "Resources.Checked.png", Order = 4)
    ]
    public class ToolCheckBox : ToolBase
    {
        public ToolCheckBox()
        {
            this.ToolCursor = Cursors.Cross;
        }

        public override void OnMouseDown(Designer designer, MouseEventArgs e)
        {
            this.AddNewObject(designer, new DrawCheckBox(e.X, e.Y, 40, 40));
        }

        public override void OnMouseMove(Designer designer, MouseEventArgs e)
        {
            designer.Cursor = this.ToolCursor;
            if (e.Button == MouseButtons.Left)
            {
                Point p = new Point(e.X, e.Y);
                designer.Items[0].MoveHandleTo(p, 8);
                designer.Refresh();
            }
        }
    }
}
