/*
 * Draws a collection of layout items onto a canvas and onto printer pages, one page of data rows
 * at a time. Each draw pushes the data table, rows per page and page number into every item, so
 * the items decide which rows they show. In design mode the mouse handlers hit-test items to
 * select, move or resize them, or hand the gesture to the current Tool when no item is hit.
 * ChangeFlage is set as items change. Printing goes through CreatePrintDocument, whose handlers
 * count pages and honor a chosen page range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using TaldaNia.LeasedLine.WinForm.Print.DrawItem;
using TaldaNia.LeasedLine.WinForm.Print.ToolBox;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 打印版面画布：承载并绘制图形项，设计时可选中、移动和改变大小，按页打印数据源
    /// </summary>
    public class Designer : UserControl
    {
        /// <summary>
        /// 鼠标操作：无、用工具新建、移动、改变大小
        /// </summary>
        private enum MouseAction
        {
            None,
            Create,
            Move,
            Resize
        }

        #region 变量
        /// <summary>
        /// Gesture state set by OnMouseDown, read by OnMouseMove and reset by OnMouseUp.
        /// </summary>
        private MouseAction action = MouseAction.None;
        private DrawItemBase actionItem;
        /// <summary>
        /// Handle number from HitTest, used only while resizing.
        /// </summary>
        private int actionHandle;
        /// <summary>
        /// Last mouse position during a move; moves are applied as deltas from it.
        /// </summary>
        private Point lastPoint;
        private Point mousePosition;
        private DrawItemCollection items = new DrawItemCollection();
        private DataTable dataSource;
        /// <summary>
        /// Kept at 1 or more by the PageRows setter, which PageCount relies on to divide.
        /// </summary>
        private int pageRows = 1;
        private int currentPage = 1;
        #endregion

        #region 构造函数
        public Designer()
        {
            // Double buffering with all painting in WM_PAINT avoids flicker while items are
            // dragged, and ResizeRedraw repaints the whole canvas on resize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.White;
            this.CanSelectItem = true;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 选中的图形项改变
        /// </summary>
        public event EventHandler SelectedItemChanged;
        #endregion

        #region 属性
        /// <summary>
        /// 图形项，Items[0] 在最上层
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DrawItemCollection Items
        {
            get { return items; }
            set
            {
                // A null collection is replaced with an empty one, and the new items get the
                // current data source and rows per page.
                items = value ?? new DrawItemCollection();
                items.DataSource = dataSource;
                foreach (DrawItemBase item in items)
                {
                    item.PageRowsCount = pageRows;
                }
            }
        }

        /// <summary>
        /// 绑定的数据源
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                items.DataSource = value;
                // A new table can have fewer pages, so the view returns to page 1; no repaint is
                // requested here.
                currentPage = 1;
            }
        }

        /// <summary>
        /// 左边距（像素）
        /// </summary>
        public int LLeft { get; set; }
        /// <summary>
        /// 右边距（像素）
        /// </summary>
        public int LRight { get; set; }
        /// <summary>
        /// 上边距（像素）
        /// </summary>
        public int LTop { get; set; }
        /// <summary>
        /// 下边距（像素）
        /// </summary>
        public int LBottom { get; set; }

        /// <summary>
        /// 每页打印的数据行数
        /// </summary>
        [DefaultValue(1)]
        public int PageRows
        {
            get { return pageRows; }
            set
            {
                // Values below 1 become 1, e.g. 0 gives 1, so PageCount never divides by zero.
                pageRows = value < 1 ? 1 : value;
                foreach (DrawItemBase item in items)
                {
                    item.PageRowsCount = pageRows;
                }
            }
        }

        /// <summary>
        /// 打印机设置，为空时用默认打印机
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrinterSettings PrinterConfig { get; set; }

        /// <summary>
        /// 显示网格
        /// </summary>
        public bool ShowGrid { get; set; }

        /// <summary>
        /// 设计状态：可以新建、选中、移动图形项
        /// </summary>
        public bool IsDesign { get; set; }

        /// <summary>
        /// 可以选中图形项
        /// </summary>
        public bool CanSelectItem { get; set; }

        /// <summary>
        /// 显示鼠标位置
        /// </summary>
        public bool IsDrawMousePosition { get; set; }

        /// <summary>
        /// 绘制选中框
        /// </summary>
        public bool IsDrawSelectRectangle { get; set; }

        /// <summary>
        /// 版面类型
        /// </summary>
        public PrintDrawItemType PrintDrawItemType { get; set; }

        /// <summary>
        /// 版面有未保存的修改
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ChangeFlage { get; set; }

        /// <summary>
        /// 当前工具（设计时在空白处按下鼠标用它新建图形项）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolBase Tool { get; set; }

        /// <summary>
        /// 选中的图形项
        /// </summary>
        [Browsable(false)]
        public DrawItemBase SelectedItem
        {
            get
            {
                // Returns the first selected item in collection order, or null when none is
                // selected.
                foreach (DrawItemBase item in items)
                {
                    if (item.Selected)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 页数：数据行数除以每页行数，向上取整；没有数据时为1页
        /// </summary>
        [Browsable(false)]
        public int PageCount
        {
            get
            {
                if (dataSource == null || dataSource.Rows.Count == 0)
                {
                    return 1;
                }
                // Ceiling division: 25 rows at 10 per page gives (25 + 9) / 10 = 3 pages.
                return (dataSource.Rows.Count + pageRows - 1) / pageRows;
            }
        }

        /// <summary>
        /// 画布上显示的页（从1开始）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                // Clamped to 1..PageCount, e.g. 0 becomes 1 and 5 becomes 3 when there are 3
                // pages.
                currentPage = Math.Max(1, Math.Min(value, PageCount));
                this.Invalidate();
            }
        }
        #endregion

        #region 选中
        /// <summary>
        /// 取消所有选中
        /// </summary>
        public void UnselectAll()
        {
            foreach (DrawItemBase item in items)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// 引发 SelectedItemChanged
        /// </summary>
        public void OnSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region 绘制
        /// <summary>
        /// 把第 page 页（从1开始）绘制到 g 上
        /// </summary>
        public void DrawPage(Graphics g, int page)
        {
            // Items[0] 在最上层，所以从后往前画
            for (int i = items.Count - 1; i >= 0; i--)
            {
                DrawItemBase item = items[i];
                // Item state is overwritten on every call, so canvas painting and printing can
                // show different pages from the same items.
                item.DataSource = dataSource;
                item.PageRowsCount = pageRows;
                item.CurrentPage = page;
                item.Draw(g);
            }
        }

        /// <summary>
        /// 把第 page 页绘制成与画布同样大小的图片（预览用）
        /// </summary>
        public Bitmap CreatePageImage(int page)
        {
            // Bitmap dimensions must be positive, so a zero-sized control still yields a 1x1
            // image.
            Bitmap bitmap = new Bitmap(Math.Max(1, this.Width), Math.Max(1, this.Height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Selection is switched off for the image, and each item's previous Selected value
                // is put back afterwards.
                bool[] selected = new bool[items.Count];
                for (int i = 0; i < items.Count; i++)
                {
                    selected[i] = items[i].Selected;
                    items[i].Selected = false;
                }
                DrawPage(g, page);
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].Selected = selected[i];
                }
            }
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Grid lines every 10 pixels, drawn before the items so they stay underneath.
            if (ShowGrid)
            {
                using (Pen p = new Pen(Color.Gainsboro))
                {
                    for (int x = 0; x < this.Width; x += 10)
                    {
                        g.DrawLine(p, x, 0, x, this.Height);
                    }
                    for (int y = 0; y < this.Height; y += 10)
                    {
                        g.DrawLine(p, 0, y, this.Width, y);
                    }
                }
            }
            DrawPage(g, currentPage);
            if (IsDrawMousePosition)
            {
                g.DrawString(string.Format("{0},{1}", mousePosition.X, mousePosition.Y), this.Font, Brushes.Gray, 2, 2);
            }
            // base.OnPaint raises the Paint event, so subscribers draw on top of the items.
            base.OnPaint(e);
        }
        #endregion

        #region 鼠标
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focus is taken before the design check, so any click gives the canvas focus.
            this.Focus();
            if (!IsDesign || e.Button != MouseButtons.Left)
            {
                return;
            }
            lastPoint = e.Location;
            actionItem = null;
            if (CanSelectItem)
            {
                // 先找已选中项的手柄，再找最上层包含该点的图形项
                foreach (DrawItemBase item in items)
                {
                    // A positive HitTest result is a handle number and starts a resize; the first
                    // item in collection order wins, which is the topmost since Items[0] is drawn
                    // last.
                    int hit = item.HitTest(e.Location);
                    if (hit > 0)
                    {
                        actionItem = item;
                        actionHandle = hit;
                        action = MouseAction.Resize;
                        break;
                    }
                }
                if (actionItem == null)
                {
                    foreach (DrawItemBase item in items)
                    {
                        // Zero means the point is inside the item body; the first such item is the
                        // one moved.
                        if (item.HitTest(e.Location) == 0)
                        {
                            actionItem = item;
                            action = MouseAction.Move;
                            break;
                        }
                    }
                }
            }
            if (actionItem != null)
            {
                // Clicking an already selected item keeps the selection and raises no event.
                if (!actionItem.Selected)
                {
                    UnselectAll();
                    actionItem.Selected = true;
                    OnSelectedItemChanged();
                }
            }
            else if (Tool != null)
            {
                // No item was hit, so the press starts a new item with the current tool; a miss
                // with no tool clears the selection instead.
                action = MouseAction.Create;
                Tool.OnMouseDown(this, e);
            }
            else
            {
                action = MouseAction.None;
                UnselectAll();
                OnSelectedItemChanged();
            }
            this.Refresh();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            mousePosition = e.Location;
            if (!IsDesign)
            {
                return;
            }
            switch (action)
            {
                case MouseAction.Create:
                    Tool.OnMouseMove(this, e);
                    break;
                case MouseAction.Move:
                    // Moves by the offset since the last event, e.g. last (10,10) and now (15,12)
                    // gives Move(5, 2), then the new point becomes the base.
                    actionItem.Move(e.X - lastPoint.X, e.Y - lastPoint.Y);
                    lastPoint = e.Location;
                    ChangeFlage = true;
                    this.Refresh();
                    break;
                case MouseAction.Resize:
                    // Resizing passes the absolute mouse point and the handle grabbed at mouse
                    // down.
                    actionItem.MoveHandleTo(e.Location, actionHandle);
                    ChangeFlage = true;
                    this.Refresh();
                    break;
                default:
                    // With no gesture in progress only the cursor changes: a handle's cursor, the
                    // four-way arrow over an item body, or the default arrow.
                    Cursor cursor = Cursors.Default;
                    foreach (DrawItemBase item in items)
                    {
                        int hit = item.HitTest(e.Location);
                        if (hit > 0)
                        {
                            cursor = item.GetHandleCursor(hit);
                            break;
                        }
                        if (hit == 0)
                        {
                            cursor = Cursors.SizeAll;
                            break;
                        }
                    }
                    this.Cursor = cursor;
                    if (IsDrawMousePosition)
                    {
                        // Repaints only to update the position text.
                        this.Invalidate();
                    }
                    break;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (action == MouseAction.Create && Tool != null)
            {
                Tool.OnMouseUp(this, e);
            }
            // Runs after any gesture, including Create, so listeners such as the property grid
            // re-read the selected item.
            if (action != MouseAction.None)
            {
                // 属性表里的位置大小随之更新
                OnSelectedItemChanged();
            }
            // Clearing the state returns OnMouseMove to cursor feedback.
            action = MouseAction.None;
            actionItem = null;
            this.Cursor = Cursors.Default;
            this.Refresh();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 生成按页打印数据源的 PrintDocument：每页画 PageRows 行数据，页面坐标按96dpi换算
        /// </summary>
        public PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument();
            if (PrinterConfig != null)
            {
                document.PrinterSettings = PrinterConfig;
            }
            // page and lastPage are captured by both handlers below and reset in BeginPrint, so
            // printing the same document again starts from the first page.
            int page = 0;
            int lastPage = PageCount;
            document.BeginPrint += delegate
            {
                page = 0;
                lastPage = PageCount;
                if (document.PrinterSettings.PrintRange == PrintRange.SomePages && document.PrinterSettings.FromPage > 0)
                {
                    // FromPage is clamped to PageCount and turned into the count before the first
                    // page, because PrintPage increments first; e.g. pages 2 to 3 of 5 set page 1
                    // and lastPage 3, printing 2 and 3.
                    page = Math.Min(document.PrinterSettings.FromPage, PageCount) - 1;
                    // A ToPage below FromPage leaves lastPage at PageCount.
                    if (document.PrinterSettings.ToPage >= document.PrinterSettings.FromPage)
                    {
                        lastPage = Math.Min(document.PrinterSettings.ToPage, PageCount);
                    }
                }
                // Every item is unselected before the first page is drawn.
                UnselectAll();
            };
            document.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                page++;
                // 打印机的 Graphics 以1/100英寸为单位，画布以96dpi的像素为单位
                e.Graphics.PageUnit = GraphicsUnit.Display;
                // With this scale a 96-pixel width prints as 100 hundredths, one inch.
                e.Graphics.ScaleTransform(100f / 96f, 100f / 96f);
                DrawPage(e.Graphics, page);
                // Stops after lastPage; the default all-pages range prints 1 to PageCount.
                e.HasMorePages = page < lastPage;
            };
            return document;
        }

        /// <summary>
        /// 打印全部页
        /// </summary>
        public void PrintPage()
        {
            // The document is disposed after Print returns; printing errors are shown to the user
            // instead of being thrown.
            using (PrintDocument document = CreatePrintDocument())
            {
                try
                {
                    document.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Refresh();
        }
        #endregion
    }
}
