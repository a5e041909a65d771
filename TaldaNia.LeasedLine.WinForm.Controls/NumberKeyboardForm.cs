using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// Numeric on-screen keyboard: a title bar with a close key, three rows of three digits, a row
    /// with the decimal point, 0 and backspace, and a wide enter key. With Disorder the digits are
    /// placed in random order each time the form loads.
    /// </summary>
    internal class NumberKeyboardForm : KeyboardFormBase
    {
        /// <summary>
        /// 标题栏高度
        /// </summary>
        private const int titleHeight = 20;
        private const int keyWidth = 32;
        private const int keyHeight = 26;

        private readonly string[] numberKeys = "1 2 3 4 5 6 7 8 9 0".Split();

        public NumberKeyboardForm(TextBox targetTextBox, KeyboardStyle keyboardStyle)
            : base(targetTextBox, keyboardStyle)
        {
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "NumberKeyboardForm";
            this.Text = "NumberKeyboardForm";
            this.TopMost = true;
        }

        /// <summary>
        /// Keys are built here, as in StandardKeyboardForm, so they use the style and Disorder in
        /// effect when the form is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CreateKeyButtons();
            SetStyle();
        }

        private void CreateKeyButtons()
        {
            this.SuspendLayout();
            int spacing = this.KeyboardStyle.KeySpacing;
            int border = 1;
            string[] digits = this.Disorder ? numberKeys.OrderBy(k => Guid.NewGuid()).ToArray() : numberKeys;
            // The first nine digits fill the 3x3 block; the tenth sits between "." and 退格.
            string[] labels = digits.Take(9).Concat(new[] { ".", digits[9], "退格" }).ToArray();
            for (int i = 0; i < labels.Length; i++)
            {
                KeyButton button = new KeyButton();
                button.Text = labels[i];
                button.Size = new Size(keyWidth, keyHeight);
                button.Location = new Point(border + spacing + (i % 3) * (keyWidth + spacing), titleHeight + spacing + (i / 3) * (keyHeight + spacing));
                SetKeyStyle(button);
                button.MouseClick += KeyButtonClick;
                this.Controls.Add(button);
            }

            KeyButton keyEnter = new KeyButton();
            keyEnter.Text = "确定";
            keyEnter.Size = new Size(keyWidth * 3 + spacing * 2, keyHeight);
            keyEnter.Location = new Point(border + spacing, titleHeight + spacing + 4 * (keyHeight + spacing));
            SetKeyStyle(keyEnter);
            keyEnter.MouseClick += KeyButtonClick;
            this.Controls.Add(keyEnter);

            // The close key sits at the right end of the title bar and shows CloseImage when one
            // is set.
            KeyButton keyClose = new KeyButton();
            keyClose.Size = new Size(titleHeight - 4, titleHeight - 4);
            SetKeyStyle(keyClose);
            if (this.KeyboardStyle.CloseImage != null)
            {
                keyClose.BackgroundImage = this.KeyboardStyle.CloseImage;
                keyClose.BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
            {
                keyClose.Text = "×";
            }
            keyClose.MouseClick += (s, e) => this.Close();

            this.ClientSize = new Size(keyEnter.Right + spacing + border, keyEnter.Bottom + spacing + border);
            keyClose.Location = new Point(this.ClientSize.Width - keyClose.Width - 2, 2);
            this.Controls.Add(keyClose);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Paints the title bar as a vertical gradient from TitleBackColor1 to TitleBackColor2,
        /// and a border round the form.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, this.ClientSize.Width, titleHeight);
            using (LinearGradientBrush brush = new LinearGradientBrush(title, this.KeyboardStyle.TitleBackColor1, this.KeyboardStyle.TitleBackColor2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, title);
            }
            using (Pen pen = new Pen(this.KeyboardStyle.KeyBorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
        }

        /// <summary>
        /// 点击键盘时触发
        /// </summary>
        private void KeyButtonClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            KeyButton button = sender as KeyButton;
            switch (button.Text)
            {
                case "确定":
                    this.Close();
                    if (this.TargetTextBox != null && !this.TargetTextBox.IsDisposed)
                        this.TargetTextBox.Focus();
                    break;
                case "退格":
                    if (this.TargetTextBox == null)
                        return;
                    int selectionStart = this.TargetTextBox.SelectionStart;
                    // With a selection, backspace removes it; otherwise the character before the
                    // caret, if any.
                    if (this.TargetTextBox.SelectionLength > 0)
                        this.TargetTextBox.SelectedText = string.Empty;
                    else if (selectionStart > 0)
                    {
                        this.TargetTextBox.Text = this.TargetTextBox.Text.Remove(selectionStart - 1, 1);
                        this.TargetTextBox.SelectionStart = selectionStart - 1;
                    }
                    break;
                default:
                    if (this.TargetTextBox != null)
                        this.TargetTextBox.SelectedText = button.Text;
                    break;
            }
        }
    }
}
