/*
 * Draws a WinForms tab control entirely by hand, with its own colours for tab backgrounds,
 * selected and hovered tabs, text and the border. The constructor turns on user painting, and each
 * paint pass runs three steps in order: fill the background and tab strip, draw each tab (gradient
 * shape, optional image, text), then draw the border line around the page area. Every colour
 * property stores into a private field and invalidates the control, so all painting reads those
 * fields at paint time. Mouse moves and mouse leave also invalidate, so the hovered tab is worked
 * out again on each repaint from the current cursor position. The tab geometry comes from the base
 * control's GetTabRect, DisplayRectangle and Alignment; all four alignments have their own branch
 * in each drawing step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 拥有颜色变化的选项卡控件
    /// </summary>
    public class TabControlEx : TabControl
    {
        private const string UpDownButtonClassName = "msctls_updown32";
        /// <summary>
        /// The paint routines read these colour fields directly, not through the properties; each
        /// property setter changes the field and then invalidates so the change shows on the next
        /// paint.
        /// </summary>
        private Color _baseColor = Color.FromArgb(154, 187, 204);//基本颜色
        private Color _backColor = Color.FromArgb(154, 187, 204);//面板背景
        private Color _borderColor = Color.FromArgb(154, 187, 204);//边框线颜色
        private Color _selectForeColor = Color.FromArgb(255, 255, 255);//选中字体颜色
        private Color _selectBackColor = Color.FromArgb(99,149,175);//选中背景颜色

        private Color _hoveBackColor = Color.FromArgb(99,149,175);//悬停背景颜色
        private Color _hoveForeColor = Color.FromArgb(255, 255, 255);//悬停字体颜色

        /// <summary>
        /// Default 1; CreateTabPath uses it as the arc size of the tab corners, and text and image
        /// placement use half of it (integer division, so 1 gives an offset of 0).
        /// </summary>
        private int radius = 1;//选项卡间距

        public TabControlEx()
        {
            this.SetStyles();
        }
       
        /// <summary>
        /// 选项卡间距
        /// </summary>
        [Category("ExtProp"), DefaultValue(typeof(int), "1"), Description("设置选项卡间距")]
        public int Radius
        {
            get { return radius; }
            set
            {
                // Any int is stored; a value of 0 or less makes CreateTabPath skip the corner
                // arcs, which gives square tab corners.
                radius = value;
                // Only this control is invalidated, not its child pages, since the value affects
                // the tab headers and text positions.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 基础颜色
        /// </summary>
        [Category("ExtProp"), DefaultValue(typeof(Color), "154,187,204")]
        public Color BaseColor
        {
            get { return this._baseColor; }
            set
            {
                this._baseColor = value;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 选择字体颜色
        /// </summary>
        [Category("ExtProp"),EditorBrowsable(EditorBrowsableState.Always),Browsable(true), DefaultValue(typeof(Color), "255,255,255")]
        public Color SelectForeColor
        {
            get { return this._selectForeColor; }
            set
            {
                this._selectForeColor = value;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 选择背景颜色
        /// </summary>
        [Category("ExtProp"),EditorBrowsable(EditorBrowsableState.Always),Browsable(true), DefaultValue(typeof(Color), "99,149,175")]
        public Color SelectBackColor
        {
            get { return this._selectBackColor; }
            set
            {
                this._selectBackColor = value;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 悬停背景颜色
        /// </summary>
        [Category("ExtProp"), EditorBrowsable(EditorBrowsableState.Always),Browsable(true), DefaultValue(typeof(Color), "99,149,175")]
        public Color HoveBackColor
        {
            get { return this._hoveBackColor; }
            set
            {
                this._hoveBackColor = value;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 悬停字体颜色
        /// </summary>
        [Category("ExtProp"),EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DefaultValue(typeof(Color), "255,255,255")]
        public Color HoveForeColor
        {
            get { return this._hoveForeColor; }
            set
            {
                this._hoveForeColor = value;
                this.Invalidate(true);
            }
        }


        /// <summary>
        /// 背景颜色
        /// </summary>
        [Category("ExtProp"),EditorBrowsable(EditorBrowsableState.Always),Browsable(true), DefaultValue(typeof(Color), "154,187,204")]
        public override Color BackColor
        {
            // The getter returns the private field and not base.BackColor, so the custom
            // background painting is what reads this value.
            get
            {
                // DrawDrawBackgroundAndHeader fills with this colour only while the control is
                // Enabled; when disabled it uses SystemColors.Control.
                return _backColor;
            }
            set
            {
                // The value is kept in the local field only; the setter does not pass it to the
                // base TabControl.
                this._backColor = value;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 设置边框颜色
        /// </summary>
        [Category("ExtProp"), DefaultValue(typeof(Color), "154,187,204")]
        public Color BorderColor
        {
            get
            {
                return this._borderColor;
            }
            set
            {
                this._borderColor = value;
                this.Invalidate(true);
            }
        }

        #region 基类虚方法

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The base call runs first so MouseMove handlers still fire, then the whole control
            // repaints, because DrawTabPages finds the hovered tab by reading the cursor position
            // during painting.
            base.OnMouseMove(e);

            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // A repaint after the cursor leaves clears the hover highlight, because the cursor is
            // then outside every tab rectangle.
            base.OnMouseLeave(e);

            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With UserPaint set the base call raises the Paint event; the custom drawing runs
            // after it, so it draws over anything a Paint handler drew.
            base.OnPaint(e);

            DrawTabContrl(e.Graphics);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

          
        }
        #endregion


        /// <summary>
        /// 设置样式
        /// </summary>
        private void SetStyles()
        {
            // UserPaint routes drawing through OnPaint; AllPaintingInWmPaint and
            // OptimizedDoubleBuffer draw to an off-screen buffer in one pass, which keeps the
            // frequent full repaints from mouse moves from flickering; ResizeRedraw repaints the
            // whole control when its size changes.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the new style bits to a handle that may already exist.
            this.UpdateStyles();
        }

        /// <summary>
        /// 绘制TabContrl
        /// </summary>
        /// <param name="g"></param>
        private void DrawTabContrl(Graphics g)
        {
            // Antialiasing here smooths the rounded tab paths and the text; the settings last for
            // the rest of this paint pass.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
           
            // The order matters: the background is filled first so the tabs draw over it, and the
            // border comes last so its line sits on top of the tab edges.
            this.DrawDrawBackgroundAndHeader(g);
            this.DrawTabPages(g);
            this.DrawBorder(g);
        }
        
        /// <summary>
        /// 绘制背景和头部
        /// </summary>
        /// <param name="g"></param>
        private void DrawDrawBackgroundAndHeader(Graphics g)
        {
            // The header strip is the part of the client area outside DisplayRectangle, on
            // whichever side the tabs sit; all four values stay 0 if Alignment matches no case.
            int x = 0, y = 0, w = 0, h = 0;

            switch (this.Alignment)
            {
                case TabAlignment.Top:
                    x = 0;
                    y = 0;
                    w = this.ClientRectangle.Width;
                    // For example a 200x150 client area with a 120-pixel-high DisplayRectangle
                    // gives a header strip 200 wide and 30 high at the top.
                    h = this.ClientRectangle.Height - this.DisplayRectangle.Height;
                    break;
                case TabAlignment.Bottom:
                    x = 0;
                    // With bottom tabs the strip starts where DisplayRectangle's height ends and
                    // runs to the bottom of the client area.
                    y = this.DisplayRectangle.Height;
                    w = this.ClientRectangle.Width;
                    h = this.ClientRectangle.Height - this.DisplayRectangle.Height;
                    break;
                case TabAlignment.Left:
                    x = 0;
                    y = 0;
                    w = this.ClientRectangle.Width - this.DisplayRectangle.Width;
                    h = this.ClientRectangle.Height;
                    break;
                case TabAlignment.Right:
                    // With right-side tabs the strip starts at DisplayRectangle's width and takes
                    // the rest of the client width.
                    x = this.DisplayRectangle.Width;
                    y = 0;
                    w = this.ClientRectangle.Width - this.DisplayRectangle.Width;
                    h = this.ClientRectangle.Height;
                    break;
                default:
                    break;
            }

            Rectangle displayRect = new Rectangle(x, y, w, h);
            Color backColor = this.Enabled ? this._backColor : SystemColors.Control;

            using (SolidBrush backBrush = new SolidBrush(backColor))
            {
                // The whole client area is filled first, then the header strip, both with the same
                // brush.
                g.FillRectangle(backBrush, this.ClientRectangle);
                g.FillRectangle(backBrush, displayRect);
            }
        }

        /// <summary>
        /// 绘制子Tab页
        /// </summary>
        /// <param name="g"></param>
        private void DrawTabPages(Graphics g)
        {
            Rectangle tabRect;
            // The hover test uses the live cursor position turned into client coordinates, not the
            // coordinates of a mouse event, so every repaint reflects where the cursor is now.
            Point mp = this.PointToClient(Control.MousePosition);
            bool ishover, selected;
            bool bClip = false;
           
            bool isHorizonal = this.Alignment == TabAlignment.Top || this.Alignment == TabAlignment.Bottom;
            // For tabs on top or bottom the gradient runs vertically, across the tab's height; for
            // tabs on the left or right it runs horizontally, across their width.
            LinearGradientMode mode = isHorizonal ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;

            // Each tab is drawn in index order; with no tab pages the loop does nothing and only
            // the background and border are drawn.
            for (int i = 0; i < this.TabCount; i++)
            {
                TabPage page = this.TabPages[i];
                tabRect = this.GetTabRect(i);

                ishover = tabRect.Contains(mp);
                selected = (this.SelectedIndex == i);

                #region Tab的背景色设置

                // A selected tab takes the selected background even while hovered, since the
                // selected check comes first; the border colour is the same for every tab.
                Color backcolor = this._baseColor;
                Color bordercolor = this._borderColor;
                if (selected)
                {
                    backcolor = this._selectBackColor;
                }
                else if (ishover)
                {
                    backcolor = this._hoveBackColor;
                }
                #endregion

                // 绘制背景
                this.RenderTabBackgroundInternal(g, tabRect, backcolor, bordercolor, 0.45f, mode);

                // 绘制图片
                bool hasImage = this.DrawTabImage(g, page, tabRect);

                // 绘制文本
                this.DrawtabText(g, page, tabRect, hasImage, selected, ishover);

            }

            // bClip starts false and the loop never changes it, so ResetClip is skipped here.
            if (bClip)
            {
                g.ResetClip();
            }
        }
        /// <summary>
        /// 绘制Tab页的文本
        /// </summary>
        /// <param name="g"></param>
        /// <param name="page"></param>
        /// <param name="tabRect"></param>
        /// <param name="hasImage"></param>
        private void DrawtabText(Graphics g, TabPage page, Rectangle tabRect, bool hasImage,bool selected,bool hover)
        {
            // textRect begins as the whole tab rectangle and is narrowed only when an image was
            // drawn, leaving room for that image.
            Rectangle textRect = tabRect;

            switch (this.Alignment)
            {
                case TabAlignment.Top:
                case TabAlignment.Bottom:
                    if (hasImage)
                    {
                        // With the default Radius of 1, a tab at X 10 that is 80 wide and 20 high
                        // gets text from X 28 and a width of 59, so the text starts past a square
                        // image slot as wide as the tab is high.
                        textRect.X = tabRect.X + this.Radius / 2 + tabRect.Height - 2;
                        textRect.Width = tabRect.Width - this.Radius-tabRect.Height;
                    }

                    // Unselected, unhovered tabs on top or bottom always use black text, not
                    // page.ForeColor.
                    Color forecolor = Color.Black;
                    if (selected)
                    {
                        forecolor = this._selectForeColor;
                    }

                    // This check runs after the selected check, so on a tab that is both selected
                    // and hovered the hover text colour wins.
                    if (hover)
                    {
                        forecolor = this._hoveForeColor;
                    }

                    // TextRenderer.DrawText with no format flags centres the text in textRect on
                    // both axes.
                    TextRenderer.DrawText(g, page.Text, page.Font, textRect, forecolor);
                    break;
                case TabAlignment.Left:
                    if (hasImage)
                    {
                        // With an image the text area is cut from the bottom, where DrawTabImage
                        // puts its square image on left-aligned tabs.
                        textRect.Height = tabRect.Height - tabRect.Width + 2;
                    }


                    // Moving the origin to the tab's bottom-left corner and turning by 270 degrees
                    // makes the text read from bottom to top along the tab.
                    g.TranslateTransform(textRect.X, textRect.Bottom);
                    g.RotateTransform(270.0f);

                    StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap);
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Trimming = StringTrimming.Character;

                    // After the rotation the drawing axes are swapped, so the layout rectangle
                    // starts at the new origin and takes the tab's height as its width and its
                    // width as its height.
                    RectangleF rectangleF = (RectangleF)textRect;

                    rectangleF.X = 0;
                    rectangleF.Y = 0;
                    rectangleF.Width = textRect.Height;
                    rectangleF.Height = textRect.Width;
                    // Text on side tabs uses the page's own ForeColor; the selected and hover text
                    // colours apply only to tabs on top or bottom.
                    using (Brush textBrush = new SolidBrush(page.ForeColor))
                    {
                        g.DrawString(page.Text, page.Font, textBrush, rectangleF, stringFormat);
                    }
                    // ResetTransform puts back the identity transform so the next tab and the
                    // border are not drawn rotated.
                    g.ResetTransform();
                    break;
                case TabAlignment.Right:
                    if (hasImage)
                    {
                        // With an image the text area starts below the image slot at the top of
                        // the tab, where DrawTabImage puts it on right-aligned tabs.
                        textRect.Y = tabRect.Y + this.Radius / 2 + tabRect.Width - 2;
                        textRect.Height = tabRect.Height - this.Radius-tabRect.Width;
                    }

                    // Moving the origin to the tab's top-right corner and turning by 90 degrees
                    // makes the text read from top to bottom along the tab.
                    g.TranslateTransform(textRect.Right, textRect.Y);
                    g.RotateTransform(90.0f);

                    stringFormat = new StringFormat(StringFormatFlags.NoWrap);
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Trimming = StringTrimming.Character;

                    rectangleF = (RectangleF)textRect;

                    rectangleF.X = 0;
                    rectangleF.Y = 0;
                    rectangleF.Width = textRect.Height;
                    rectangleF.Height = textRect.Width;
                    using (Brush textBrush = new SolidBrush(page.ForeColor))
                    {
                        g.DrawString(page.Text, page.Font, textBrush, rectangleF, stringFormat);
                    }
                    g.ResetTransform();
                    break;
            }
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g"></param>
        private void DrawBorder(Graphics g)
        {
            // With no tab selected (index -1) no border is drawn at all.
            if (this.SelectedIndex != -1)
            {
                //获取选中Tab页的矩形区域
                Rectangle rect = this.GetTabRect(this.SelectedIndex);

                //获取Tab页设计区的矩形区域
                Rectangle drect = this.ClientRectangle;

                // The border is an open line of six points: it starts at one edge of the selected
                // tab, goes round the page area and ends at the tab's other edge, leaving a gap so
                // the selected tab looks joined to its page.
                Point[] pts = new Point[6];

                switch (this.Alignment)
                {
                    case TabAlignment.Top:
                        // For example with the selected tab at (10,2) sized 80x20 in a 300x200
                        // client area, the points are (10,22), (0,22), (0,199), (299,199),
                        // (299,22), (90,22).
                        pts[0] = new Point(rect.X, rect.Bottom);
                        pts[1] = new Point(drect.X, rect.Bottom);
                        pts[2] = new Point(drect.X, drect.Bottom - 1);
                        // Right and bottom edges use Right - 1 and Bottom - 1 so a one-pixel pen
                        // stays inside the client area.
                        pts[3] = new Point(drect.Right - 1, drect.Bottom - 1);
                        pts[4] = new Point(drect.Right - 1, rect.Bottom);
                        pts[5] = new Point(rect.Right, rect.Bottom);
                        break;
                    case TabAlignment.Bottom:
                        pts[0] = new Point(rect.X, rect.Y);
                        pts[1] = new Point(drect.X, rect.Y);
                        pts[2] = new Point(drect.X, drect.Y);
                        pts[3] = new Point(drect.Right - 1, drect.Y);
                        pts[4] = new Point(drect.Right - 1, rect.Y);
                        pts[5] = new Point(rect.Right, rect.Y);
                        break;
                    case TabAlignment.Left:
                        pts[0] = new Point(rect.Right, rect.Y);
                        pts[1] = new Point(rect.Right, drect.Y);
                        pts[2] = new Point(drect.Right - 1, drect.Y);
                        pts[3] = new Point(drect.Right - 1, drect.Bottom - 1);
                        pts[4] = new Point(rect.Right, drect.Bottom - 1);
                        pts[5] = new Point(rect.Right, rect.Bottom);
                        break;
                    case TabAlignment.Right:
                        pts[0] = new Point(rect.X, rect.Y);
                        pts[1] = new Point(rect.X, drect.Y);
                        pts[2] = new Point(drect.X, drect.Y);
                        pts[3] = new Point(drect.X, drect.Bottom - 1);
                        pts[4] = new Point(rect.X, drect.Bottom - 1);
                        pts[5] = new Point(rect.X, rect.Bottom);
                        break;
                    default:

                        break;
                }

                // DrawLines draws the five segments between the six points in order, without
                // joining the last point back to the first.
                using (Pen pen = new Pen(this._borderColor))
                {
                    g.DrawLines(pen, pts);
                }
            }
        }

        /// <summary>
        /// 绘制箭头样式
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dropDownRect"></param>
        /// <param name="direction"></param>
        /// <param name="brush"></param>
        internal void RenderArrowInternal(Graphics g, Rectangle dropDownRect, ArrowDirection direction, Brush brush)
        {
            // The arrow is placed on the centre of the given rectangle; for a 16x16 rectangle at
            // the origin that is (8,8).
            var point = new Point(dropDownRect.Left + dropDownRect.Width / 2, dropDownRect.Top + dropDownRect.Height / 2);
            Point[] points = null;

            switch (direction)
            {
                case ArrowDirection.Left:
                    {
                        // A left arrow is a triangle with its upright edge at X+1 from Y-4 to Y+4
                        // and its tip at X-2; for centre (8,8) that is (9,4), (9,12) and (6,8).
                        points = new Point[] { 
                            new Point(point.X + 1, point.Y - 4), 
                            new Point(point.X + 1, point.Y + 4),
                            new Point(point.X - 2, point.Y) };
                        g.FillPolygon(brush, points);
                        // Each handled direction returns right after filling, so only the
                        // directions without a case reach the downward triangle below.
                        return;
                    }
                case ArrowDirection.Up:
                    {
                        points = new Point[] { 
                            new Point(point.X - 3, point.Y + 1), 
                            new Point(point.X + 3, point.Y + 1),
                            new Point(point.X, point.Y - 1) };
                        g.FillPolygon(brush, points);
                        return;
                    }
                case ArrowDirection.Right:
                    {
                        points = new Point[] { 
                            new Point(point.X - 1, point.Y - 4), 
                            new Point(point.X - 1, point.Y + 4), 
                            new Point(point.X + 2, point.Y) };
                        g.FillPolygon(brush, points);
                        return;
                    }
            }

            // Down, and any other direction value, draws a triangle pointing down, with its base
            // one pixel above the centre and its tip one pixel below.
            points = new Point[] { 
                new Point(point.X - 3, point.Y - 1),
                new Point(point.X + 3, point.Y - 1), 
                new Point(point.X, point.Y + 1) };
            g.FillPolygon(brush, points);
        }
        internal void RenderButton(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color arrowColor, ArrowDirection direction)
        {
            // The button body is a vertical gradient with a border, and the arrow is filled on top
            // of it in the arrow colour.
            this.RenderBackgroundInternal(g, rect, baseColor, borderColor, 0.45f, true, LinearGradientMode.Vertical);
            using (SolidBrush brush = new SolidBrush(arrowColor))
            {
                this.RenderArrowInternal(g, rect, direction, brush);
            }
        }
        /// <summary>
        /// 渲染背景色
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="baseColor"></param>
        /// <param name="borderColor"></param>
        /// <param name="basePosition"></param>
        /// <param name="drawBorder"></param>
        /// <param name="mode"></param>
        internal void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, float basePosition, bool drawBorder, LinearGradientMode mode)
        {
            // The two Transparent colours are only placeholders; the InterpolationColors set below
            // replace them.
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Transparent, Color.Transparent, mode))
            {
                ColorBlend blend = new ColorBlend();
                // With basePosition 0.45 the stops are 0, 0.45, 0.5 and 1, so the colour changes
                // quickly near the middle; basePosition must stay between 0 and 0.95 for the stops
                // to remain in order within 0 to 1.
                blend.Positions = new float[] { 0f, basePosition, basePosition + 0.05f, 1f };
                // Only the third stop uses the baseColor argument; the other three come from the
                // control's base, background and border colour fields.
                blend.Colors = new Color[] { this._baseColor, this._backColor, baseColor, this._borderColor };
                brush.InterpolationColors = blend;
                g.FillRectangle(brush, rect);
            }

            // The border is drawn after the fill so it sits on top; DrawRectangle covers Width+1
            // by Height+1 pixels.
            if (drawBorder)
            {
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawRectangle(pen, rect);
                }
            }
        }

        /// <summary>
        /// 渲染Tab页的背景色
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="baseColor"></param>
        /// <param name="borderColor"></param>
        /// <param name="basePosition"></param>
        /// <param name="mode"></param>
        internal void RenderTabBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, float basePosition, LinearGradientMode mode)
        {

            // The path follows the rounded tab shape for the current alignment; the fill below is
            // clipped to it.
            using (GraphicsPath path = this.CreateTabPath(rect))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Transparent, Color.Transparent, mode))
                {

                    ColorBlend blend = new ColorBlend();
                    // The first three colours share position 0 and the border colour field is at
                    // position 1, so the fill blends toward the border colour at the tab's far
                    // edge along the gradient direction.
                    blend.Positions = new float[] { 0f, 0f, 0f, 1f };
                    blend.Colors = new Color[] { _baseColor, this._backColor, baseColor, this._borderColor };
                    brush.InterpolationColors = blend;
                    g.FillPath(brush, path);
                }

                // The rectangle shrinks by one pixel on each side to build an inner outline just
                // inside the outer one.
                rect.Inflate(-1, -1);
                using (GraphicsPath path2 = this.CreateTabPath(rect))
                {

                    using (Pen pen3 = new Pen(Color.FromArgb(51,113,144)))
                    {
                        // Both outlines are drawn only when Multiline is true; on a single row the
                        // tabs show only the gradient fill.
                        if (this.Multiline)
                        {
                            g.DrawPath(pen3, path2);
                        }
                    }
                }
                // The outer outline uses the borderColor argument and is drawn after the inner
                // one.
                using (Pen pen2 = new Pen(borderColor))
                {
                    if (this.Multiline)
                    {
                        g.DrawPath(pen2, path);
                    }
                }
            }
        }

        /// <summary>
        /// 绘制Tab选项卡图片
        /// </summary>
        /// <param name="g"></param>
        /// <param name="page"></param>
        /// <param name="rect"></param>
        /// <returns></returns>
        private bool DrawTabImage(Graphics g, TabPage page, Rectangle rect)
        {
            bool result = false;

            // Without an ImageList no image is drawn and the method returns false, so the text
            // keeps the full tab rectangle.
            if (this.ImageList != null)
            {

                Image tabImage = null;

                // A set ImageIndex is used before ImageKey; the key is looked up only when the
                // index is -1.
                if (page.ImageIndex != -1)
                {
                    tabImage = this.ImageList.Images[page.ImageIndex];
                }
                else if (page.ImageKey != null)
                {
                    tabImage = this.ImageList.Images[page.ImageKey];
                }

                if (tabImage != null)
                {
                    // The return value is true once an image is found, and DrawtabText uses it to
                    // move the text off the image.
                    result = true;

                    Rectangle destRect = Rectangle.Empty;
                    Rectangle srcRect = new Rectangle(Point.Empty, tabImage.Size);

                    switch (this.Alignment)
                    {
                        case TabAlignment.Top:
                        case TabAlignment.Bottom:
                            {
                                // On top or bottom tabs the image keeps its own size, 15 pixels
                                // plus half the Radius from the tab's left edge and 6 pixels down.
                                destRect = new Rectangle(rect.X + this.Radius / 2 + 15, rect.Y + 6, tabImage.Width, tabImage.Height);
                                break;
                            }
                        case TabAlignment.Left:
                            {
                                // On left tabs the image is scaled into a square as wide as the
                                // tab less 4, placed near the tab's bottom end, where the text
                                // area was shortened.
                                destRect = new Rectangle(rect.X + 2, rect.Bottom - (rect.Width - 4) - this.Radius / 2 - 2, rect.Width - 4, rect.Width - 4);
                                break;
                            }
                        case TabAlignment.Right:
                            {
                                // On right tabs the image sits near the top, in a square as big as
                                // the image's width.
                                destRect = new Rectangle(rect.X+2, rect.Y +this.Radius/2+ 2, tabImage.Width, tabImage.Width);
                                break;
                            }
                    }

                    g.DrawImage(tabImage, destRect, srcRect, GraphicsUnit.Pixel);
                    // This setting stays on the Graphics object, so any images drawn after it in
                    // the same paint pass use nearest-neighbour scaling.
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                }
            }

            return result;
        }

        /// <summary>
        /// 创建Tab页的绘制路径
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        private GraphicsPath CreateTabPath(Rectangle rect)
        {
            // The caller disposes the returned path, as RenderTabBackgroundInternal does with its
            // using blocks.
            GraphicsPath path = new GraphicsPath();

            switch (this.Alignment)
            {
                case TabAlignment.Top:
                    // The rectangle is a copy, so shrinking it here by one pixel on each side
                    // leaves a small gap between neighbouring tabs without changing the caller's
                    // value.
                    rect.X += 1;
                    rect.Width -= 2;
                    // For a tab at (10,2) sized 80x20 with Radius 1, the shape runs up the left
                    // edge from (11,22) to (11,2), through two one-pixel corner arcs, and down the
                    // right edge from (89,2) to (89,22).
                    path.AddLine(rect.X, rect.Bottom, rect.X, rect.Y + this.Radius / 2);
                    if (this.Radius > 0) path.AddArc(rect.X, rect.Y, this.Radius, this.Radius, 180, 90);

                    if (this.Radius > 0) path.AddArc(rect.Right - this.Radius, rect.Y, this.Radius, this.Radius, 270, 90);
                    path.AddLine(rect.Right, rect.Y + this.Radius / 2, rect.Right, rect.Bottom);

                    break;
                case TabAlignment.Bottom:
                    rect.X += 1;
                    rect.Width -= 2;
                    // Bottom tabs mirror the top shape: the sides run down from the page edge and
                    // the arcs, swept backwards, round the lower corners.
                    path.AddLine(rect.X, rect.Y, rect.X, rect.Bottom - this.Radius / 2);
                    if (this.Radius > 0) path.AddArc(rect.X, rect.Bottom - this.Radius, this.Radius, this.Radius, 180, -90);

                    if (this.Radius > 0) path.AddArc(rect.Right - this.Radius, rect.Bottom - this.Radius, this.Radius, this.Radius, 90, -90);
                    path.AddLine(rect.Right, rect.Bottom - this.Radius / 2, rect.Right, rect.Y);

                    break;
                case TabAlignment.Left:
                    rect.Y += 1;
                    rect.Height -= 2;
                    // Left tabs run from the page side at the right toward the left, round the two
                    // left corners, and return along the bottom edge.
                    path.AddLine(rect.Right, rect.Y, rect.X + this.Radius / 2, rect.Y);
                    if (this.Radius > 0) path.AddArc(rect.X, rect.Y, this.Radius, this.Radius, 270, -90);

                    if (this.Radius > 0) path.AddArc(rect.X, rect.Bottom - this.Radius, this.Radius, this.Radius, 180, -90);
                    path.AddLine(rect.X + this.Radius / 2, rect.Bottom, rect.Right, rect.Bottom);
                    break;
                case TabAlignment.Right:
                    rect.Y += 1;
                    rect.Height -= 2;
                    // Right tabs start at the page side on the left and round the two right
                    // corners.
                    path.AddLine(rect.X, rect.Y, rect.Right - this.Radius / 2, rect.Y);
                    if (this.Radius > 0) path.AddArc(rect.Right - this.Radius, rect.Y, this.Radius, this.Radius, 270, 90);

                    if (this.Radius > 0) path.AddArc(rect.Right - this.Radius, rect.Bottom - this.Radius, this.Radius, this.Radius, 0, 90);
                    path.AddLine(rect.Right - this.Radius / 2, rect.Bottom, rect.X, rect.Bottom);
                    break;
            }

            // CloseFigure adds the last edge along the page side of the tab, so the fill covers a
            // closed shape.
            path.CloseFigure();

            return path;
        }
    }
}
