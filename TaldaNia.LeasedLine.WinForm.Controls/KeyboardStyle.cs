/*
 * Bundles the colors, font, spacing and placement options that the soft keyboards apply to
 * themselves and their keys, so one instance can be edited in the property grid and handed to a
 * keyboard form. The constructor fills in usable defaults. TitleBackColor1, TitleBackColor2 and
 * CloseImage are left unset, so they stay Color.Empty and null until assigned, and
 * KeyboardLocation starts at Point.Empty.
 */
using System.Drawing;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// ExpandableObjectConverter lets the property grid show this object as an expandable node
    /// whose sub-properties can be edited in place.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class KeyboardStyle
    {
        /// <summary>
        /// These assignments are what a new style really holds; the DefaultValue attributes on the
        /// properties only tell the designer what counts as unchanged.
        /// </summary>
        public KeyboardStyle()
        {
            this.KeyboardAutoLocate = true;
            this.MoveAble = true;
            this.ShowKeyBorder = true;
            this.KeyboardBackColor = Color.White;
            // Keys start light grey, darken while pressed and turn white under the mouse; the
            // border color equals the key background by default, so borders drawn with
            // ShowKeyBorder on blend into the key.
            this.KeyBackColor = Color.FromArgb(240, 240, 240);
            this.KeyMouseDownColor = Color.FromArgb(208, 208, 208);
            this.KeyMouseOverColor = Color.White;
            this.KeyTextColor = Color.Black;
            this.KeyBorderColor = Color.FromArgb(240, 240, 240);

            // Gap in pixels between neighbouring keys; StandardKeyboardForm also uses it as the
            // margin around the key grid and in the sizes of its larger keys.
            this.KeySpacing = 2;

            // Each style creates its own Font instance rather than sharing one.
            this.KeyFont = new Font("Tahoma", 9);
        }

        /// <summary>
        /// 键盘背景颜色
        /// </summary>
        [System.ComponentModel.Description("键盘背景颜色")]
        public Color KeyboardBackColor { get; set; }

        /// <summary>
        /// 按键文本颜色
        /// </summary>
        [System.ComponentModel.Description("按键文本颜色")]
        public Color KeyTextColor { get; set; }

        /// <summary>
        /// 按键背景颜色
        /// </summary>
        [System.ComponentModel.Description("按键背景颜色")]
        public Color KeyBackColor { get; set; }

        /// <summary>
        /// 按键鼠标移过时颜色
        /// </summary>
        [System.ComponentModel.Description("按键鼠标移过时颜色")]
        public Color KeyMouseOverColor { get; set; }

        /// <summary>
        /// 按键鼠标按下时颜色
        /// </summary>
        [System.ComponentModel.Description("按键鼠标按下时颜色")]
        public Color KeyMouseDownColor { get; set; }

        /// <summary>
        /// 按键边框颜色
        /// </summary>
        [System.ComponentModel.Description("按键鼠标按下时颜色")]
        public Color KeyBorderColor { get; set; }

        /// <summary>
        /// 是否显示按键边框
        /// </summary>
        [System.ComponentModel.Description("是否显示按键边框")]
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowKeyBorder { get; set; }

        /// <summary>
        /// 是否自动定位到TargetTextBox下面
        /// </summary>
        [System.ComponentModel.Description("是否自动定位到TargetTextBox下面")]
        [System.ComponentModel.DefaultValue(true)]
        public bool KeyboardAutoLocate { get; set; }

        /// <summary>
        /// 键盘显示的位置
        /// </summary>
        [System.ComponentModel.Description("键盘显示的位置")]

        public Point KeyboardLocation { get; set; }

        /// <summary>
        /// 是否允许软键盘移动
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("软键盘是否允许移动")]
        public bool MoveAble { get; set; }

        /// <summary>
        ///  按键间距
        /// </summary>
        [System.ComponentModel.Description("按键间距")]
        [System.ComponentModel.DefaultValue(true)]
        public int KeySpacing { get; set; }

        /// <summary>
        ///  按键字体
        /// </summary>
        [System.ComponentModel.Description("按键字体")]
        [System.ComponentModel.DefaultValue(true)]
        public Font KeyFont { get; set; }

        /// <summary>
        /// 键盘标题背景色1
        /// </summary>
        [System.ComponentModel.Description("键盘键盘标题背景色1，数字键盘有效")]
        [System.ComponentModel.DefaultValue(true)]
        public Color TitleBackColor1 { get; set; }
        /// <summary>
        /// 键盘键盘标题背景色2
        /// </summary>
        [System.ComponentModel.Description("键盘键盘标题背景色2,数字键盘有效")]
        [System.ComponentModel.DefaultValue(true)]
        public Color TitleBackColor2 { get; set; }
        /// <summary>
        /// 关闭图片
        /// </summary>
         [System.ComponentModel.Description("关闭图片,数字键盘有效")]
        [System.ComponentModel.DefaultValue(true)]
        public Image CloseImage { get; set; }
    }
}
