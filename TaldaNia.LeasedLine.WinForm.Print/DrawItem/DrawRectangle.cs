/*
 * Rectangle item whose whole geometry is one Rectangle field: drawing, hit testing, moving and
 * resizing all read or replace it. Its eight handles sit at the corners and edge midpoints,
 * numbered row by row, and GetHandleCursor gives each a matching resize arrow. MoveHandleTo moves
 * only the edges that the dragged handle owns, then rebuilds the rectangle with min/max so width
 * and height never go negative.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.WinForm.Print.DrawItem
{
    /// <summary>
    /// 矩形图形：文本、复选框等都以它为基类
    /// </summary>
    [Serializable]
    public class DrawRectangle : DrawItemBase
    {
        /// <summary>
        /// A struct field, so Move can change X and Y in place, while callers outside must assign a
        /// whole new Rectangle through the property.
        /// </summary>
        private Rectangle rectangle;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public DrawRectangle()
            : this(0, 0, 1, 1)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="x">X轴坐标</param>
        /// <param name="y">y轴坐标</param>
        /// <param name="w">宽度</param>
        /// <param name="h">高度</param>
        public DrawRectangle(int x, int y, int w, int h)
        {
            // The default constructor passes (0, 0, 1, 1), a 1x1 rectangle at the origin.
            rectangle = new Rectangle(x, y, w, h);
        }

        /// <summary>
        /// 图形的名称
        /// </summary>
        public override string Name
        {
            get { return "矩形"; }
        }

        /// <summary>
        /// 图形的图标
        /// </summary>
        public override Image IconImage
        {
            // No icon for this type; anything that shows IconImage has to accept null.
            get { return null; }
        }

        /// <summary>
        /// 位置和大小
        /// </summary>
        [Category("布局")]
        [DisplayName("位置大小")]
        [Description("图形的位置和大小（像素）")]
        public Rectangle Rectangle
        {
            get { return rectangle; }
            set { rectangle = value; }
        }

        /// <summary>
        /// 绘制矩形
        /// </summary>
        public override void Draw(Graphics g)
        {
            g.SmoothingMode = this.DrawSmoothingMode;
            // Handles are drawn before the fill, so an opaque FillColor paints over the half of
            // each handle square that lies inside the rectangle.
            if (Selected)
            {
                this.DrawSelectStyle(g);
            }
            // Brush and pen are created per call and disposed at once, taking the current colours
            // and width each time.
            using (SolidBrush sb = new SolidBrush(FillColor))
            {
                g.FillRectangle(sb, Rectangle);
            }
            using (Pen p = new Pen(LineColor, LineWidth))
            {
                g.DrawRectangle(p, Rectangle);
            }
        }

        /// <summary>
        /// 手柄（按行从左到右）：1左上 2上中 3右上 4左中 5右中 6左下 7下中 8右下
        /// </summary>
        public override Point GetHandle(int handleNumber)
        {
            int x = rectangle.X;
            int y = rectangle.Y;
            // Integer division rounds the midpoint down: X 10 with Width 5 gives xCenter 12.
            int xCenter = rectangle.X + rectangle.Width / 2;
            int yCenter = rectangle.Y + rectangle.Height / 2;
            int right = rectangle.Right;
            int bottom = rectangle.Bottom;
            switch (handleNumber)
            {
                case 1: return new Point(x, y);
                case 2: return new Point(xCenter, y);
                case 3: return new Point(right, y);
                case 4: return new Point(x, yCenter);
                case 5: return new Point(right, yCenter);
                case 6: return new Point(x, bottom);
                case 7: return new Point(xCenter, bottom);
                // The default catches 8 and any other number, so an out-of-range handle reports
                // the bottom-right corner.
                default: return new Point(right, bottom);
            }
        }

        /// <summary>
        /// 手柄的光标
        /// </summary>
        public override Cursor GetHandleCursor(int handleNumber)
        {
            // Diagonal corners share a cursor: 1 and 8 go NW-SE, 3 and 6 go NE-SW, 2 and 7 are
            // vertical; the default covers 4 and 5 and any other number.
            switch (handleNumber)
            {
                case 1:
                case 8:
                    return Cursors.SizeNWSE;
                case 3:
                case 6:
                    return Cursors.SizeNESW;
                case 2:
                case 7:
                    return Cursors.SizeNS;
                default:
                    return Cursors.SizeWE;
            }
        }

        protected override bool PointInObject(Point point)
        {
            // Rectangle.Contains excludes Right and Bottom, so a click on the last column or row
            // counts as outside unless it lands on a handle.
            return rectangle.Contains(point);
        }

        /// <summary>
        /// 移动
        /// </summary>
        public override void Move(int deltaX, int deltaY)
        {
            rectangle.X += deltaX;
            rectangle.Y += deltaY;
        }

        /// <summary>
        /// 把手柄移到指定的点（改变大小）
        /// </summary>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Start from the current four edges so that edges the handle does not own stay put; an
            // unknown handle number changes nothing.
            int left = rectangle.Left;
            int top = rectangle.Top;
            int right = rectangle.Right;
            int bottom = rectangle.Bottom;
            switch (handleNumber)
            {
                case 1: left = point.X; top = point.Y; break;
                case 2: top = point.Y; break;
                case 3: right = point.X; top = point.Y; break;
                case 4: left = point.X; break;
                case 5: right = point.X; break;
                case 6: left = point.X; bottom = point.Y; break;
                case 7: bottom = point.Y; break;
                case 8: right = point.X; bottom = point.Y; break;
            }
            // Min/Max keep the result valid when an edge is dragged past its opposite: from
            // (10,10)-(50,40), handle 5 dragged to x 0 gives left 10, right 0, and the rectangle
            // becomes (0,10)-(10,40), 10 wide.
            rectangle = Rectangle.FromLTRB(Math.Min(left, right), Math.Min(top, bottom), Math.Max(left, right), Math.Max(top, bottom));
        }
    }
}
