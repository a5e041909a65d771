/*
 * Draws a printable text item: a filled rectangle with optional solid borders and a single string.
 * The string comes from ValueColumn in the first row of the current page when a data source and
 * column are both set; otherwise it is TextValue or a "#:" placeholder naming the column. When
 * GetDataSourceIsNotNullOrEmpty is false, sides without a solid border are outlined with dashes so
 * the box stays visible. GetObjectData and the deserializing constructor store and reload the
 * properties under matching keys, and ToPrint is optional on load.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.WinForm.Print.DrawItem
{
    /// <summary>
    /// Because of ISerializable, the formatter uses GetObjectData and the (SerializationInfo,
    /// StreamingContext) constructor, so each new property to be persisted needs code in both.
    /// </summary>
    [Serializable]
    public class DrawText : DrawRectangle, ISerializable
    {
        public DrawText()
        {
        }
        public DrawText(int x, int y, int w, int h)
            : base(x, y, w, h)
        {
        }
        public override string Name
        {
            get { return "文本"; }
        }
        public override Image IconImage
        {
            get { return GetIconImage("text.png"); }
        }

        #region property

        /// <summary>
        /// Text items default to Verdana 10 with top-left alignment and empty text, so a new item
        /// shows nothing until text or a column is set.
        /// </summary>
        private Font textFont = new Font("Verdana", 10);
        private Color textColor = Color.Black;
        /// <summary>
        /// Every side is off by default, so Draw paints no solid border, and without a data source
        /// it dashes all four sides.
        /// </summary>
        private LineStyle lineStyle = new LineStyle() { Left = false, Right = false, Top = false, Bottom = false };
        private ContentAlignment alignment = ContentAlignment.TopLeft;
        private string textValue = string.Empty;
        /// <summary>
        /// Also feeds the "#:" placeholder shown when TextValue is empty and no data is bound.
        /// </summary>
        private string valueColumn = string.Empty;
        /// <summary>
        /// When false, Draw returns at once and nothing of the item is painted.
        /// </summary>
        private bool toPrint = true;

        [Category("数据设置")]
        [Description("从DataTable中哪个字段中取值")]
        [TypeConverter(typeof(FieldConverter))]
        [DisplayName("字段")]
        public string ValueColumn
        {
            get { return valueColumn; }
            set { valueColumn = value; }
        }

        [Category("外观")]
        [Description("文本编辑器的内容")]
        [DisplayName("文本")]
        public string TextValue
        {
            get { return textValue; }
            set { textValue = value; }
        }

        [Category("外观")]
        [DisplayName("字体")]
        [Description("文本编辑器的字体")]
        public Font TextFont
        {
            get { return textFont; }
            set { textFont = value; }
        }

        [DisplayName("字体颜色")]
        [Category("外观")]
        [Description("文本编辑器的字体颜色")]
        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; }
        }
        [Description("是否显示")]
        [Category("外观")]
        [DisplayName("是否显示")]
        public bool ToPrint
        {
            get { return toPrint; }
            set { toPrint = value; }
        }

        [Category("外观")]
        [Description("边框线的显示方式，指定那些边框需要显示")]
        [DisplayName("边框模式")]
        public override LineStyle LineStyle
        {
            get { return lineStyle; }
            set { lineStyle = value; }
        }

        [Category("外观")]
        [Description("文本对齐方式")]
        [DisplayName("对齐方式")]
        public ContentAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        [Browsable(false)]
        public override int LineWidth
        {
            // Reads always give 1, so the border pen is 1 pixel wide whatever was assigned; the
            // setter still forwards to the base, and the property is hidden from the grid.
            get { return 1; }
            set { base.LineWidth = value; }
        }

        #endregion

        //绘制图形
        public override void Draw(Graphics g)
        {
            if (!ToPrint)//如果不打印
            {
                return;
            }
            // Applied first so every following line and string uses the item's smoothing mode.
            g.SmoothingMode = this.DrawSmoothingMode;
            if (Selected)
            {
                this.DrawSelectStyle(g);
            }
            // The rectangle is filled before the border lines so the fill cannot paint over them.
            using (Pen p = new Pen(LineColor, LineWidth))
            {
                using (SolidBrush sb = new SolidBrush(FillColor))
                {
                    g.FillRectangle(sb, Rectangle);
                }
                if (this.LineStyle.Top)
                {
                    g.DrawLine(p, new PointF(Rectangle.X, Rectangle.Y), new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y));
                }
                if (this.LineStyle.Bottom)
                {
                    g.DrawLine(p, new PointF(Rectangle.X, Rectangle.Y + Rectangle.Height), new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y + Rectangle.Height));
                }
                if (this.LineStyle.Left)
                {
                    g.DrawLine(p, new PointF(Rectangle.X, Rectangle.Y), new PointF(Rectangle.X, Rectangle.Y + Rectangle.Height));
                }
                if (this.LineStyle.Right)
                {
                    g.DrawLine(p, new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y), new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y + Rectangle.Height));
                }
            }
            // Without data, dashed lines go only on the sides that have no solid border, so no
            // side is drawn twice.
            if (!GetDataSourceIsNotNullOrEmpty)//如果数据源为空
            {
                using (Pen p = new Pen(Color.Black, 1))
                {
                    //定义虚线样式
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    // With a 1-pixel pen the pattern is 3-pixel dashes and 0.3-pixel gaps, since
                    // pattern values scale with pen width.
                    p.DashPattern = new float[] { 3.0f, 0.3f };
                    if (!this.LineStyle.Top)
                    {
                        g.DrawLine(p, new PointF(Rectangle.X, Rectangle.Y), new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y));
                    }
                    if (!this.LineStyle.Bottom)
                    {
                        g.DrawLine(p, new PointF(Rectangle.X, Rectangle.Y + Rectangle.Height), new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y + Rectangle.Height));
                    }
                    if (!this.LineStyle.Left)
                    {
                        g.DrawLine(p, new PointF(Rectangle.X, Rectangle.Y), new PointF(Rectangle.X, Rectangle.Y + Rectangle.Height));
                    }
                    if (!this.LineStyle.Right)
                    {
                        g.DrawLine(p, new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y), new PointF(Rectangle.X + Rectangle.Width, Rectangle.Y + Rectangle.Height));
                    }
                }
            }

            using (SolidBrush sb = new SolidBrush(TextColor))//绘制文本
            {
                // Bound data takes priority over TextValue whenever a data source and a column are
                // both present.
                if (this.GetDataSourceIsNotNullOrEmpty && !string.IsNullOrEmpty(this.ValueColumn))
                {
                    // The first row of the current page is read; for example, CurrentPage 2 and
                    // PageRowsCount 10 give row 10. That row must exist in Rows.
                    int realRowIndex = (this.CurrentPage - 1) * this.PageRowsCount;
                    // Shown when the chosen column is not in the table, so a bad binding is
                    // visible on the page instead of failing.
                    string value = "Error!";
                    if (this.DataSource.Columns.Contains(this.ValueColumn))
                    {
                        // A DBNull cell prints as an empty string.
                        value = this.DataSource.Rows[realRowIndex][this.ValueColumn].ToString();
                    }
                    // The layout box is moved 1 pixel right and down and keeps the item's size.
                    g.DrawString(value, textFont, sb, new Rectangle(Rectangle.X + 1, Rectangle.Y + 1, Rectangle.Width, Rectangle.Height), PublicFunctions.ConvertAlignment(this.Alignment));
                }
                else
                {
                    // Unbound case: non-empty TextValue is drawn as is; otherwise a set column
                    // shows as a marker such as "#:Name" for ValueColumn "Name", and no column
                    // draws an empty string.
                    if (string.IsNullOrEmpty(this.TextValue))
                    {
                        string propertyValue;
                        if (string.IsNullOrEmpty(this.ValueColumn))
                        {
                            propertyValue = string.Empty;
                        }
                        else
                        {
                            propertyValue = "#:" + this.ValueColumn;
                        }
                        g.DrawString(propertyValue, textFont, sb, new Rectangle(Rectangle.X + 1, Rectangle.Y + 1, Rectangle.Width, Rectangle.Height), PublicFunctions.ConvertAlignment(this.Alignment));
                    }
                    else
                    {
                        g.DrawString(TextValue, textFont, sb, new Rectangle(Rectangle.X + 1, Rectangle.Y + 1, Rectangle.Width, Rectangle.Height), PublicFunctions.ConvertAlignment(this.Alignment));
                    }
                }
            }
        }

        //序列化函数
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Stores the same keys the deserializing constructor reads; this item has no Checked
            // entry.
            info.AddValue("Rectangle", Rectangle);
            info.AddValue("LineColor", LineColor);
            info.AddValue("FillColor", FillColor);
            info.AddValue("DrawSmoothingMode", DrawSmoothingMode);
            info.AddValue("ValueColumn", this.ValueColumn);
            info.AddValue("TextFont", TextFont);
            info.AddValue("TextColor", TextColor);
            info.AddValue("TextValue", TextValue);
            info.AddValue("LineStyle", this.LineStyle);
            info.AddValue("Alignment", Alignment);
            // Goes through the getter, so the stored value is always 1.
            info.AddValue("LineWidth", this.LineWidth);
            info.AddValue("ToPrint", ToPrint);
        }

        //反序列化
        public DrawText(SerializationInfo info, StreamingContext context)
            : this()
        {
            // Values go through the property setters, so LineWidth is forwarded to the base and
            // other fields keep their initializers until overwritten.
            Rectangle = (System.Drawing.Rectangle)info.GetValue("Rectangle", typeof(System.Drawing.Rectangle));
            // The int written by GetObjectData is read back as UInt16 through the formatter's
            // conversion.
            this.LineWidth = info.GetUInt16("LineWidth");
            LineColor = (System.Drawing.Color)info.GetValue("LineColor", typeof(System.Drawing.Color));
            FillColor = (System.Drawing.Color)info.GetValue("FillColor", typeof(System.Drawing.Color));
            this.LineStyle = (LineStyle)info.GetValue("LineStyle", typeof(LineStyle));
            DrawSmoothingMode = (System.Drawing.Drawing2D.SmoothingMode)info.GetValue("DrawSmoothingMode", typeof(System.Drawing.Drawing2D.SmoothingMode));
            TextFont = (Font)info.GetValue("TextFont", typeof(Font));
            TextValue = info.GetString("TextValue");
            this.ValueColumn = info.GetString("ValueColumn");
            Alignment = (ContentAlignment)info.GetValue("Alignment", typeof(ContentAlignment));
            TextColor = (Color)info.GetValue("TextColor", typeof(Color));
            try
            {
                // GetValue throws when ToPrint is absent; the empty catch keeps the field default
                // of true, and every other key is required.
                this.ToPrint = (bool)info.GetValue("ToPrint", typeof(bool));
            }
            catch//老版本没有保存ToPrint变量
            {
            }
        }
    }
}
