using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 扩展文本框：获得焦点时高亮背景，鼠标移过或获得焦点时画边框，空白时显示水印文字，
    /// 可限制只输入数字
    /// </summary>
    [ToolboxItem(true)]
    [Description("扩展文本框")]
    public class TextBoxX : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private Color normalBackColor;
        private bool hot;

        public TextBoxX()
        {
            FocusHighlightColor = Color.FromArgb(255, 255, 136);
            HotColor = Color.FromArgb(30, 95, 153);
            WaterMarkColor = Color.LightGray;
        }

        /// <summary>
        /// 只能输入数字时允许的小数位数，0表示只能输入整数
        /// </summary>
        [Description("只能输入数字时允许的小数位数"), DefaultValue((byte)0)]
        public byte DecimalsLenght { get; set; }

        /// <summary>
        /// 获得焦点时的背景色
        /// </summary>
        [Description("获得焦点时的背景色")]
        public Color FocusHighlightColor { get; set; }

        /// <summary>
        /// 鼠标移过或获得焦点时的边框颜色
        /// </summary>
        [Description("鼠标移过或获得焦点时的边框颜色")]
        public Color HotColor { get; set; }

        /// <summary>
        /// 是否只能输入数字
        /// </summary>
        [Description("是否只能输入数字"), DefaultValue(false)]
        public bool NumericOnly { get; set; }

        /// <summary>
        /// 水印文字颜色
        /// </summary>
        [Description("水印文字颜色")]
        public Color WaterMarkColor { get; set; }

        /// <summary>
        /// 水印文字字体，为null时使用文本框的字体
        /// </summary>
        [Description("水印文字字体"), DefaultValue(null)]
        public Font WaterMarkFont { get; set; }

        /// <summary>
        /// 文本为空且没有焦点时显示的水印文字
        /// </summary>
        [Description("水印文字"), DefaultValue(null)]
        public string WaterMarkText { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            normalBackColor = BackColor;
            BackColor = FocusHighlightColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            BackColor = normalBackColor;
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hot = true;
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hot = false;
            base.OnMouseLeave(e);
            Invalidate();
        }

        /// <summary>
        /// With NumericOnly, only digits, control keys and, when DecimalsLenght is above 0, one
        /// decimal point are accepted, and no more than DecimalsLenght digits may follow the point.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (NumericOnly && !char.IsControl(e.KeyChar))
            {
                // The text as it would be after the key replaces the selection.
                string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                int point = text.IndexOf('.');
                if (e.KeyChar == '.')
                    e.Handled = DecimalsLenght == 0 || point != text.LastIndexOf('.');
                else
                    e.Handled = !char.IsDigit(e.KeyChar) || (point >= 0 && text.Length - point - 1 > DecimalsLenght);
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// After the box paints itself, the watermark is drawn while it is empty and unfocused,
        /// and the border in HotColor while the mouse is over it or it has the focus.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    if (TextLength == 0 && !Focused && !string.IsNullOrEmpty(WaterMarkText))
                        TextRenderer.DrawText(g, WaterMarkText, WaterMarkFont ?? Font, ClientRectangle, WaterMarkColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    if (hot || Focused)
                    {
                        using (Pen pen = new Pen(HotColor))
                        {
                            g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                        }
                    }
                }
            }
        }
    }
}
