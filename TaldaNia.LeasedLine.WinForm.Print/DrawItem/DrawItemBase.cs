/*
 * Abstract base for every item drawn on a print layout: subclasses supply the shape's drawing, its
 * handle points, its inside test and its move and resize, while this class turns each handle point
 * into a small square, draws those squares and hit-tests them. HitTest needs the Selected flag,
 * GetHandleRectangle and PointInObject together, and returns handle numbers from 1 to HandleCount,
 * 0 for the shape's body or -1 for a miss. Appearance fields are serialized with the item.
 * Selection, the bound DataTable, the current page and rows per page are [NonSerialized], so they
 * are not written with a saved layout and must be set again at run time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;

namespace TaldaNia.LeasedLine.WinForm.Print.DrawItem
{
    /// <summary>
    /// 打印版面上的图形项：位置、颜色、选中状态，以及绑定的数据源和当前页
    /// </summary>
    [Serializable]
    public abstract class DrawItemBase
    {
        #region 字段
        /// <summary>
        /// Transparent by default, so a new item shows only its outline until a fill colour is
        /// chosen.
        /// </summary>
        private Color fillColor = Color.Transparent;
        private Color lineColor = Color.Black;
        private int lineWidth = 1;
        private SmoothingMode drawSmoothingMode = SmoothingMode.Default;
        private LineStyle lineStyle = new LineStyle();
        /// <summary>
        /// Editor state only: it decides whether handles are drawn and hit-tested, and is not
        /// saved.
        /// </summary>
        [NonSerialized]
        private bool selected;
        [NonSerialized]
        private DataTable dataSource;
        /// <summary>
        /// The remaining runtime fields are plain stored values; nothing in this class pages
        /// through dataSource with them.
        /// </summary>
        [NonSerialized]
        private int currentPage = 1;
        [NonSerialized]
        private int pageRowsCount = 1;
        #endregion

        #region 属性
        /// <summary>
        /// 图形的名称
        /// </summary>
        [Browsable(false)]
        public abstract string Name { get; }

        /// <summary>
        /// 图形的图标
        /// </summary>
        [Browsable(false)]
        public abstract Image IconImage { get; }

        /// <summary>
        /// 填充颜色
        /// </summary>
        [Category("外观")]
        [DisplayName("填充颜色")]
        [Description("图形的填充颜色")]
        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Category("外观")]
        [DisplayName("边框颜色")]
        [Description("边框线的颜色")]
        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }

        /// <summary>
        /// 边框宽度
        /// </summary>
        [Category("外观")]
        [DisplayName("边框宽度")]
        [Description("边框线的宽度")]
        public virtual int LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }

        /// <summary>
        /// 边框模式
        /// </summary>
        [Browsable(false)]
        public virtual LineStyle LineStyle
        {
            get { return lineStyle; }
            set { lineStyle = value; }
        }

        /// <summary>
        /// 绘制时的平滑模式
        /// </summary>
        [Browsable(false)]
        public SmoothingMode DrawSmoothingMode
        {
            get { return drawSmoothingMode; }
            set { drawSmoothingMode = value; }
        }

        /// <summary>
        /// 是否被选中
        /// </summary>
        [Browsable(false)]
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// 绑定的数据源
        /// </summary>
        [Browsable(false)]
        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// 当前打印的页（从1开始）
        /// </summary>
        [Browsable(false)]
        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; }
        }

        /// <summary>
        /// 每页的数据行数
        /// </summary>
        [Browsable(false)]
        public int PageRowsCount
        {
            get { return pageRowsCount; }
            set { pageRowsCount = value; }
        }

        /// <summary>
        /// 数据源不为空且有数据
        /// </summary>
        [Browsable(false)]
        public bool GetDataSourceIsNotNullOrEmpty
        {
            // The null check comes first, so Rows is never read on a missing table; an empty table
            // also gives false.
            get { return dataSource != null && dataSource.Rows.Count > 0; }
        }

        /// <summary>
        /// 调整大小的手柄数
        /// </summary>
        [Browsable(false)]
        public virtual int HandleCount
        {
            // Eight handles, which is the corner and edge-midpoint numbering of DrawRectangle; a
            // subclass that changes this count must make GetHandle answer every number from 1 to
            // HandleCount.
            get { return 8; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 绘制图形
        /// </summary>
        public abstract void Draw(Graphics g);

        /// <summary>
        /// 绘制选中样式（手柄）
        /// </summary>
        public virtual void DrawSelectStyle(Graphics g)
        {
            // Handles are numbered from 1 because HitTest keeps 0 for "inside the shape" and -1
            // for "missed".
            for (int i = 1; i <= HandleCount; i++)
            {
                // Brushes.Blue is a shared system brush, so it is not disposed here.
                g.FillRectangle(Brushes.Blue, GetHandleRectangle(i));
            }
        }

        /// <summary>
        /// 第handleNumber个手柄的位置
        /// </summary>
        public abstract Point GetHandle(int handleNumber);

        /// <summary>
        /// 第handleNumber个手柄所在的矩形
        /// </summary>
        public Rectangle GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(handleNumber);
            // A 7x7 square centred on the handle point: a handle at (100, 50) gives Rectangle(97,
            // 47, 7, 7), and Contains accepts X 97..103 and Y 47..53.
            return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
        }

        /// <summary>
        /// 点击测试：-1 未点中，0 点中图形内部，大于0 点中的手柄
        /// </summary>
        public virtual int HitTest(Point point)
        {
            // Handles are tested only while selected, and before the body, so a handle that
            // overlaps the shape wins; when handles overlap each other, as on a tiny shape, the
            // lowest number is returned.
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                    {
                        return i;
                    }
                }
            }
            return PointInObject(point) ? 0 : -1;
        }

        /// <summary>
        /// 点是否在图形内
        /// </summary>
        protected abstract bool PointInObject(Point point);

        /// <summary>
        /// 移动图形
        /// </summary>
        public abstract void Move(int deltaX, int deltaY);

        /// <summary>
        /// 把手柄移到指定的点
        /// </summary>
        public abstract void MoveHandleTo(Point point, int handleNumber);

        /// <summary>
        /// 鼠标在手柄上的光标
        /// </summary>
        public virtual System.Windows.Forms.Cursor GetHandleCursor(int handleNumber)
        {
            // Plain arrow by default; DrawRectangle overrides this with resize cursors.
            return System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// 读取程序集内的图标（Resources目录下）
        /// </summary>
        public Image GetIconImage(string fileName)
        {
            // The manifest name is the fixed Resources prefix plus fileName, so fileName must
            // carry its extension, e.g. "a.png" looks up
            // "TaldaNia.LeasedLine.WinForm.Print.Resources.a.png"; a name with no matching
            // resource yields a null stream.
            using (Stream stream = Assembly.GetAssembly(typeof(DrawItemBase)).GetManifestResourceStream("TaldaNia.LeasedLine.WinForm.Print.Resources." + fileName))
            {
                if (stream == null)
                {
                    return null;
                }
                // Image.FromStream needs its stream open for the image's life, so the pixels are
                // copied into a new Bitmap that stays usable after the using block closes the
                // stream.
                return new Bitmap(Image.FromStream(stream));
            }
        }
        #endregion
    }
}
