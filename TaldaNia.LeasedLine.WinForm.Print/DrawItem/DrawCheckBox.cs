/*
 * Draws a printable check box item: a filled rectangle with optional solid borders, a 16-pixel
 * checked or unchecked image loaded from the resources of the assembly that defines DrawItemBase,
 * and a caption to the right of that image. Draw takes the check state from Checked, unless a data
 * source and ValueColumn are both set; then it reads that column in the first row of the current
 * page. When GetDataSourceIsNotNullOrEmpty is false, sides without a solid border get a dashed
 * outline. GetObjectData and the deserializing constructor save and restore the same properties by
 * key name.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;


namespace TaldaNia.LeasedLine.WinForm.Print.DrawItem
{
    /// <summary>
    /// Saving goes through ISerializable rather than field by field, so a new property that must
    /// survive a save needs both an AddValue in GetObjectData and a matching read in the
    /// deserializing constructor.
    /// </summary>
    [Serializable]
    public class DrawCheckBox : DrawRectangle, ISerializable
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public DrawCheckBox()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="x">X轴坐标</param>
        /// <param name="y">y轴坐标</param>
        /// <param name="w">宽度</param>
        /// <param name="h">高度</param>
        public DrawCheckBox(int x, int y, int w, int h)
            : base(x, y, w, h)
        {
        }       

        #region properties

        /// <summary>
        /// Design-time check state; Draw ignores it whenever a data source and ValueColumn are both
        /// set.
        /// </summary>
        private bool checkedValue = false;
        private Font textFont = new Font("Verdana", 9);
        private Color textColor = Color.Black;
        /// <summary>
        /// This class keeps its own LineStyle with all four sides off, so by default Draw paints no
        /// solid border, and without a data source it dashes all four sides.
        /// </summary>
        private LineStyle lineStyle = new LineStyle() { Left = false, Right = false, Top = false, Bottom = false };
        private ContentAlignment alignment = ContentAlignment.MiddleLeft;
        private string textValue = "复选框";
        /// <summary>
        /// Empty by default, so the check state comes from Checked until a column is chosen.
        /// </summary>
        private string valueColumn = string.Empty;
        /// <summary>
        /// When false, Draw returns before painting anything, including the selection style.
        /// </summary>
        private bool toPrint = true;

        /// <summary>
        /// 图形的名称
        /// </summary>
        public override string Name
        {
            get { return "文本"; }
        }

        /// <summary>
        /// 图形的图标
        /// </summary>
        public override Image IconImage
        {
            get { return GetIconImage("text.png"); }
        }

        [Category("数据设置")]
        [Description("从DataTable中哪个字段中取值")]
        [DisplayName("字段")]
        [TypeConverter(typeof(FieldConverter))]
        public string ValueColumn
        {
            get { return valueColumn; }
            set { valueColumn = value; }
        }

        [DisplayName("文本")]
        [Description("文本编辑器的内容")]
        [Category("外观")]
        public string TextValue
        {
            get { return textValue; }
            set { textValue = value; }
        }

        /// <summary>
        /// 获取是否被选中
        /// </summary>
        [Category("外观")]
        [Description("指示组件是否选中状态")]
        [DisplayName("选择")]
        public bool Checked
        {
            get { return checkedValue; }
            set { checkedValue = value; }
        }



        [DisplayName("字体")]
        [Category("外观")]
        [Description("文本编辑器的字体")]
        public Font TextFont
        {
            get { return textFont; }
            set { textFont = value; }
        }

        [Category("外观")]
        [DisplayName("字体颜色")]
        [Description("文本编辑器的字体颜色")]
        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; }
        }
        [DisplayName("是否显示")]
        [Category("外观")]
        [Description("是否显示")]
        public bool ToPrint
        {
            get { return toPrint; }
            set { toPrint = value; }
        }

        [Description("边框线的显示方式，指定那些边框需要显示")]
        [Category("外观")]
        [DisplayName("边框模式")]
        public override LineStyle LineStyle
        {
            get { return lineStyle; }
            set { lineStyle = value; }
        }

        [DisplayName("对齐方式")]
        [Category("外观")]
        [Description("文本对齐方式")]
        public ContentAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        [Browsable(false)]
        public override int LineWidth
        {
            // Reads always give 1, so the border pen in Draw is 1 pixel wide whatever was
            // assigned; writes still reach the base, and Browsable(false) hides the property from
            // the property grid.
            get { return 1; }
            set { base.LineWidth = value; }
        }
     
        #endregion


        public override void Draw(Graphics g)
        {
            if (!ToPrint)//如果不打印
            {
                return;
            }
            // Set before any drawing so it applies to every later line, image and string.
            g.SmoothingMode = this.DrawSmoothingMode;
            if (Selected)
            {
                this.DrawSelectStyle(g);
            }
            // The fill is painted before the border lines so it cannot cover them.
            using (Pen p = new Pen(LineColor, LineWidth))
            {
                using (SolidBrush sb = new SolidBrush(FillColor))
                {
                    g.FillRectangle(sb, Rectangle);
                }
                if (this.LineStyle.Top)
                {
                    // Each side is drawn on its own from the LineStyle flags; for a rectangle
                    // (10,20,100,30) the top runs from (10,20) to (110,20) and the right side from
                    // (110,20) to (110,50).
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
            // Only sides without a solid border get a dashed line, so the item's extent stays
            // visible on the page without drawing any side twice.
            if (!GetDataSourceIsNotNullOrEmpty)//如果数据源为空
            {
                using (Pen p = new Pen(Color.Black, 1))
                {
                    //定义虚线样式
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    // Dash pattern values are multiples of the pen width: with width 1 this gives
                    // 3-pixel dashes separated by 0.3-pixel gaps.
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

            // The state resolves as follows: no column set gives Checked; a column with no data
            // source gives unchecked; a column with a data source gives the data value.
            bool realChecked = false;
            if (this.Checked)//如果选中
            {
                // Checked counts only when a data source is present or no column is chosen, so a
                // bound box with no data draws unchecked.
                if (this.GetDataSourceIsNotNullOrEmpty || string.IsNullOrEmpty(this.ValueColumn))//如果数据源不为空或显示列名为空
                {
                    realChecked = this.Checked;
                }
            }
            // A data-bound value replaces any earlier result, and a missing column also gives
            // unchecked.
            if (this.GetDataSourceIsNotNullOrEmpty && !string.IsNullOrEmpty(this.ValueColumn))//如果数据源不为空
            {
                realChecked = false;
                // The first row of the current page is used; for example, CurrentPage 3 and
                // PageRowsCount 5 give row 10. Indexing Rows requires this row to exist.
                int realRowIndex = (this.CurrentPage - 1) * this.PageRowsCount;
                if (this.DataSource.Columns.Contains(this.ValueColumn))
                {
                    string value = this.DataSource.Rows[realRowIndex][this.ValueColumn].ToString();
                    // The match ignores case: a bool cell prints as "True" and becomes checked,
                    // while "1" or an empty string from DBNull stays unchecked.
                    if (value.ToLower().Equals("true"))
                    {
                        realChecked = true;
                    }
                }
            }
            Stream stream;
            if (realChecked)
            {
                // The image is looked up by its full manifest name in the assembly that defines
                // DrawItemBase. The stream stays open while Image.FromStream reads it and the
                // image is drawn, and the using block then closes it.
                stream = Assembly.GetAssembly(typeof(DrawItemBase)).GetManifestResourceStream(@"TaldaNia.LeasedLine.WinForm.Print.Resources.Checked.png");
                using (stream)
                {
                    Image drawImage = Image.FromStream(stream);
                    // The icon is 16×16 at 2 pixels from the left, vertically centred and moved
                    // down 1 pixel; for Height 30 its top is Y+15-8+1 = Y+8.
                    g.DrawImage(drawImage, new Rectangle(Rectangle.X + 2, Rectangle.Y + Rectangle.Height / 2 - 8 + 1, 16, 16)); //绘制指定大小的复选框选中状态
                }
            }
            else
            {
                stream = Assembly.GetAssembly(typeof(DrawItemBase)).GetManifestResourceStream(@"TaldaNia.LeasedLine.WinForm.Print.Resources.UnChecked.png");
                using (stream)
                {
                    Image drawImage = Image.FromStream(stream);
                    g.DrawImage(drawImage, new Rectangle(Rectangle.X + 2, Rectangle.Y + Rectangle.Height / 2 - 8 + 1, 16, 16));//绘制指定大小的复选框未选中状态
                }
            }
            using (SolidBrush sb = new SolidBrush(TextColor))
            {
                // The caption area starts 17 pixels in from the left edge and loses 17 pixels of
                // width, so it still ends at the right border; Alignment is turned into a string
                // format by PublicFunctions.ConvertAlignment.
                g.DrawString(TextValue, textFont, sb, new Rectangle(Rectangle.X + 17, Rectangle.Y, Rectangle.Width - 17, Rectangle.Height), PublicFunctions.ConvertAlignment(Alignment));
            }
        }

        //序列化函数
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys must match the deserializing constructor. Checked and ToPrint are stored;
            // data saved without ToPrint reloads with ToPrint true from its field default.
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
            info.AddValue("Checked", Checked);
            info.AddValue("ToPrint", ToPrint);
        }

        //反序列化
        public DrawCheckBox(SerializationInfo info, StreamingContext context)
            : this()
        {
            // Values are assigned through the properties, so LineWidth reaches the base setter,
            // and every other field keeps its initializer until overwritten.
            Rectangle = (System.Drawing.Rectangle)info.GetValue("Rectangle", typeof(System.Drawing.Rectangle));
            // LineWidth is stored as an int and read back as UInt16 through the formatter's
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
            // Read without a guard, so a stream that lacks a Checked entry fails to load with a
            // SerializationException.
            Checked = (bool)info.GetValue("Checked", typeof(bool));
            // GetBoolean throws when the key is absent, so the entries are scanned first and
            // ToPrint is set only when a ToPrint entry exists.
            foreach (SerializationEntry entry in info)
            {
                if (entry.Name == "ToPrint")
                {
                    ToPrint = info.GetBoolean("ToPrint");
                }
            }
        }

    }
}
