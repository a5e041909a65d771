/*
 * Pop-up keyboard that types into the target text box. On load it builds all keys in code: 32
 * symbol keys in rows of 14, the digits (shuffled when Disorder is true), the letters in rows of
 * 13, then backspace, shift and confirm keys at the right-hand edge found while laying out the
 * symbols, and it sizes the form to fit. Every key's click and double-click go to KeyButtonClick,
 * which dispatches on the key's text. Losing activation closes and disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    internal class StandardKeyboardForm : KeyboardFormBase
    {
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // StandardKeyboardForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 139);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StandardKeyboardForm";
            this.Text = "KeyBoardForm";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.KeyboardFormDeactivate);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyboardFormMouseDown);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// True while letters show in upper case; flipped by the shift key after the letter texts
        /// have been switched.
        /// </summary>
        private bool shiftDown;
        private KeyButton[] numberkeyButtons;
        private KeyButton[] letterkeyButtons;
        private KeyButton[] otherkeyButtons;
        private KeyButton keyBackSpace;
        private KeyButton keyShift;
        private KeyButton keyEnter;

        /// <summary>
        /// Split() with no arguments splits on whitespace, giving 32 symbol keys; the escaped
        /// backslash and quote each become a one-character key.
        /// </summary>
        private readonly string[] otherkeys = "` ~ ! @ # $ % ^ & * ( ) _ + [ ] \\ ; ' , . / { } | : \" < > ? - =".Split();
        private readonly string[] numberKeys = "1 2 3 4 5 6 7 8 9 0".Split();
        private readonly string[] letterKeys = "a b c d e f g h i j k l m n o p q r s t u v w x y z".Split();
        private static readonly Random keyRandom = new Random();
        public StandardKeyboardForm()
        {
            InitializeComponent();
          
         }

        /// <summary>
        /// The parameterless constructor leaves KeyboardStyle null, while CreateKeyButtons reads
        /// KeySpacing from it on load, so this constructor is the one that yields a working
        /// keyboard.
        /// </summary>
        public StandardKeyboardForm(TextBox targetTextBox, KeyboardStyle keyboardStyle)
            : base(targetTextBox, keyboardStyle)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keys are built on load, not in the constructor, so Disorder set after construction
            // still takes effect.
            CreateKeyButtons();
            SetStyle();
        }

        private void CreateKeyButtons()
        {
            #region 初始化创建规则

            this.SuspendLayout();
            int count = 0; //记数
            // Spacing plus a one-pixel border form the margin before the first key; keyWidth sizes
            // only the three large keys, while normal keys keep KeyButton's own size.
            int spacing = this.KeyboardStyle.KeySpacing;// 键间距
            int border = 1;//边框
            int X = spacing + border;//初始坐标
            int Y = spacing + border;
            int newLineX = 0;//newline后X坐标
            int keyWidth = 24;//按键宽度 

            #endregion
            #region otherButtons
            this.otherkeyButtons = new KeyButton[otherkeys.Length];

            foreach (string s in otherkeys)
            {
                KeyButton button = new KeyButton();
                button.Text = s;
                button.Location = new Point(X, Y);
                X += button.Width + spacing;//按键X坐标递增
                // After the 14th and 28th symbols (count 13 and 27) the row wraps; newLineX keeps
                // the X just past the 14th key, which becomes the left edge of the right-hand
                // keys. With 32 symbols the last 4 stay on the third row.
                if ((count + 1) % 14 == 0)
                {
                    newLineX = X;
                    X = spacing + border;
                    Y += button.Height + spacing;//按键Y坐标递增
                }

                SetKeyStyle(button);
                button.MouseClick += KeyButtonClick;
                button.MouseDoubleClick += KeyButtonClick;
                otherkeyButtons[count] = button;
                ++count;
            }
            this.Controls.AddRange(otherkeyButtons);
            #endregion

            #region 左侧按键

            this.keyBackSpace = new KeyButton();
            this.keyBackSpace.Text = "退格";
            this.keyBackSpace.Size = new Size(keyWidth * 3, keyWidth * 2 + spacing);
            this.keyBackSpace.Location = new Point(newLineX, spacing + border);
            this.keyBackSpace.MouseClick += KeyButtonClick;
            this.keyBackSpace.MouseDoubleClick += KeyButtonClick;
            SetKeyStyle(keyBackSpace);
            // Form width covers the 14-key row plus the backspace key and its margins.
            this.Width = newLineX + spacing + keyBackSpace.Width + border;


            #endregion

            #region 123...

            this.numberkeyButtons = new KeyButton[numberKeys.Length];
            bool isdisorder = this.Disorder;
            count = 0;
            // X and Y carry on from the symbol loop, so the digits follow the 4 leftover symbols
            // on the third row, and the row wraps after the tenth digit.
            foreach (string s in isdisorder ? ShuffleKeys(numberKeys) : numberKeys)
            {
                KeyButton button = new KeyButton();
                button.Text = s;
                button.Location = new Point(X, Y);
                X += button.Width + spacing;//按键X坐标递增
                if ((count + 1) % 10 == 0)
                {
                    X = spacing;
                    Y += button.Height + spacing;//按键Y坐标递增
                }
                SetKeyStyle(button);
                button.MouseClick += KeyButtonClick;
                button.MouseDoubleClick += KeyButtonClick;
                numberkeyButtons[count] = button;
                ++count;
            }
            this.Controls.AddRange(numberkeyButtons);
            #endregion

            #region abc...
            this.letterkeyButtons = new KeyButton[letterKeys.Length];
            isdisorder = this.Disorder;
            count = 0;
            foreach (string s in isdisorder ? ShuffleKeys(letterKeys) : letterKeys)
            {
                KeyButton button = new KeyButton();
                button.Text = s;
                button.Location = new Point(X, Y);
                X += button.Width + spacing;//按键X坐标递增
                // The 26 letters wrap after 13 keys, giving two rows of 13.
                if ((count + 1) % 13 == 0)
                {
                    X = spacing;
                    Y += button.Height + spacing;//按键Y坐标递增
                }
                SetKeyStyle(button);
                button.MouseClick += KeyButtonClick;
                button.MouseDoubleClick += KeyButtonClick;
                letterkeyButtons[count] = button;
                ++count;
            }
            this.Controls.AddRange(letterkeyButtons);
            #endregion

            #region 右侧按键
            this.keyShift = new KeyButton();
            this.keyShift.Text = "大写";
            this.keyShift.Size = new Size(keyWidth * 3, keyWidth);
            this.keyShift.Location = new Point(newLineX, keyBackSpace.Top + keyBackSpace.Height + spacing);
            this.keyShift.MouseClick += KeyButtonClick;
            this.keyShift.MouseDoubleClick += KeyButtonClick;
            SetKeyStyle(keyShift);

            this.keyEnter = new KeyButton();
            this.keyEnter.Text = "确定";
            // The confirm key is one key width plus spacing wider than the shift key and starts
            // that much further left, reaching under the end of the key rows.
            this.keyEnter.Size = new Size(keyWidth * 4 + spacing, keyWidth * 2 + spacing);
            this.keyEnter.Location = new Point(newLineX - keyWidth - spacing, keyShift.Top + keyShift.Height + spacing);
            this.keyEnter.MouseClick += KeyButtonClick;
            this.keyEnter.MouseDoubleClick += KeyButtonClick;

            SetKeyStyle(keyEnter);
            // Form height is taken from the bottom of the confirm key plus spacing and both
            // borders.
            this.Height = keyEnter.Top + keyEnter.Height + spacing + border * 2;

            this.Controls.AddRange(new[] { this.keyBackSpace, this.keyShift, this.keyEnter });


            #endregion
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        /// <summary>
        /// 点击键盘时触发
        /// </summary>
        private void KeyButtonClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            KeyButton button = sender as KeyButton;
            // Dispatch is by button text, so the special keys are recognised only while their
            // labels match these case strings.
            switch (button.Text)
            {
                case "确定":
                    // The text box gets focus back after closing, unless it has been disposed in
                    // the meantime.
                    this.Close();
                    if (this.TargetTextBox != null && !this.TargetTextBox.IsDisposed)
                        this.TargetTextBox.Focus();
                    break;
                case "退格":
                    if (this.TargetTextBox == null || string.IsNullOrEmpty(this.TargetTextBox.Text))
                        return;
                    // Setting Text moves the caret to the start, so it is restored: text "abc"
                    // with the caret at 2 becomes "ac" with the caret at 1.
                    if (this.TargetTextBox.SelectionStart > 0)
                    {
                        int selectionStart = this.TargetTextBox.SelectionStart;
                        this.TargetTextBox.Text = this.TargetTextBox.Text.Remove(selectionStart - 1, 1);
                        this.TargetTextBox.SelectionStart = selectionStart - 1;
                    }
                    else
                    {
                        this.TargetTextBox.Text = this.TargetTextBox.Text.Substring(0, this.TargetTextBox.Text.Length - 1);
                    }
                    break;
                case "大写":
                case "小写":
                    // Letter texts are switched by the current shiftDown state, so the default
                    // case then types the upper- or lower-case letter straight from the key text.
                    foreach (KeyButton keyButton in letterkeyButtons)
                    {
                        keyButton.Text = shiftDown ? keyButton.Text.ToLower() : keyButton.Text.ToUpper();
                    }
                    keyShift.Text = shiftDown ? "大写" : "小写";
                    base.Refresh();
                    // shiftDown flips only after the labels change, because the expressions above
                    // read the old state; while upper case is on, the shift key rests on the
                    // pressed color.
                    shiftDown = !shiftDown;
                    keyShift.DefaultBackCorlor = shiftDown ? this.KeyboardStyle.KeyMouseDownColor : this.KeyboardStyle.KeyBackColor;
                    break;
                default:
                    {
                        // Appending to SelectedText replaces the selection with itself followed by
                        // the key text, so with no selection the key is inserted at the caret.
                        if (this.TargetTextBox != null)
                            this.TargetTextBox.SelectedText += button.Text;
                    }
                    break;
            }
        }

        /// <summary>
        /// Fisher–Yates shuffle of a copy, so the key arrays keep their order: each position i,
        /// from the last down, swaps with a random index in 0..i, giving every order an equal
        /// chance.
        /// </summary>
        private static string[] ShuffleKeys(string[] keys)
        {
            string[] result = (string[])keys.Clone();
            for (int i = result.Length - 1; i > 0; i--)
            {
                int j = keyRandom.Next(i + 1);
                string temp = result[i];
                result[i] = result[j];
                result[j] = temp;
            }
            return result;
        }

        private void KeyboardFormMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                NativeMethod.MoveForm(this.Handle);
        }

        /// <summary>
        /// Wired to Deactivate in InitializeComponent, so clicking anywhere outside the keyboard
        /// closes and disposes it.
        /// </summary>
        private void KeyboardFormDeactivate(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();

        }

        private void LabelCloseClick(object sender, System.EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }

}
