/*
 * Image button for the setup guide. A picture box fills the control and shows an image that is
 * looked up in this control's resources by a text key, and its Paint handler writes the same text
 * centred on top. Setting ButtonType swaps the key, the image and the caption together; until then
 * the key is 保存.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control
{
    /// <summary>
    /// 设置向导图片按钮：按钮类型决定显示的图片和文字
    /// </summary>
    public class GuideButtons : UserControl
    {
        /// <summary>
        /// 按钮类型
        /// </summary>
        public enum ButtonTypes
        {
            /// <summary>
            /// Each member's name, through ToString, is both the resource key and the painted
            /// caption, so renaming a member changes which image is looked up.
            /// </summary>
            关闭,
            取消,
            新增,
            上一步,
            下一步
        }

        /// <summary>
        /// Until ButtonType is set, this stays at its default 关闭 while the image and caption show
        /// 保存.
        /// </summary>
        private ButtonTypes buttonType;
        /// <summary>
        /// 按钮上显示的文字
        /// </summary>
        private string text;
        private PictureBox picButton;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GuideButtons()
        {
            this.picButton = new PictureBox();
            this.picButton.Dock = DockStyle.Fill;
            this.picButton.Cursor = Cursors.Hand;
            this.picButton.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picButton.Name = "picButton";
            this.picButton.Paint += new PaintEventHandler(this.picButton_Paint);
            this.Controls.Add(this.picButton);
            this.Size = new Size(84, 36);
            // 未设置类型的按钮（如新增/修改窗体的保存按钮）显示默认的“保存”图片
            this.text = "保存";
            this.picButton.Image = (Image)new ComponentResourceManager(typeof(GuideButtons)).GetObject(this.text);
        }

        /// <summary>
        /// 按钮类型，设置后换成该类型的图片
        /// </summary>
        public ButtonTypes ButtonType
        {
            get { return buttonType; }
            set
            {
                buttonType = value;
                text = value.ToString();
                ComponentResourceManager resources = new ComponentResourceManager(typeof(GuideButtons));
                this.picButton.Image = (Image)resources.GetObject(text);
                // Repaints the control so that picButton_Paint draws the new caption over the new
                // image.
                this.picButton.Invalidate();
            }
        }

        /// <summary>
        /// 显示按钮图片的控件，点击事件挂在它上面
        /// </summary>
        [Browsable(false)]
        public PictureBox PictureButton
        {
            get { return picButton; }
        }

        /// <summary>
        /// 在图片上写出按钮类型的文字
        /// </summary>
        private void picButton_Paint(object sender, PaintEventArgs e)
        {
            // Runs after the PictureBox draws its image, so the caption lies on top. It uses the
            // control's Font in black, centred both ways.
            TextRenderer.DrawText(e.Graphics, text, this.Font, picButton.ClientRectangle, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
