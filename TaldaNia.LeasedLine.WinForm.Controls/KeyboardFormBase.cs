/*
 * Base form for pop-up soft keyboards: it holds the text box that receives input and the
 * KeyboardStyle that colors the form and its keys. Derived forms call SetStyle and SetKeyStyle
 * while building their keys. The form closes itself as soon as it loses activation, and a
 * left-button press on it passes the window handle to NativeMethod.MoveForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls.Properties;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    internal class KeyboardFormBase : Form
    {
        private KeyboardStyle keyboardStyle;
        private TextBox targetTextBox;
        public KeyboardFormBase()
        {
        }

        public KeyboardFormBase(TextBox targetTextBox, KeyboardStyle keyboardStyle)
            : this()
        {
            this.keyboardStyle = keyboardStyle;
           
            this.targetTextBox = targetTextBox;
        }

        public TextBox TargetTextBox
        {
            get { return targetTextBox; }
            protected set { targetTextBox = value; }
        }

        public KeyboardStyle KeyboardStyle
        {
            get { return keyboardStyle; }
            protected set { keyboardStyle = value; }
        }

        /// <summary>
        /// When true, StandardKeyboardForm shuffles its digit and letter keys; it reads this each
        /// time it builds the keys on load.
        /// </summary>
        public bool Disorder { get; set; }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            this.Close();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                NativeMethod.MoveForm(this.Handle);
        }

        protected void SetStyle()
        {
            this.BackColor = keyboardStyle.KeyboardBackColor;
        }

        /// <summary>
        /// Copies every key color, the border switch and the font from the style onto one button;
        /// keyboardStyle must be non-null, which the parameterless constructor does not ensure.
        /// </summary>
        protected void SetKeyStyle(KeyButton button)
        {
            button.DefaultBackCorlor = keyboardStyle.KeyBackColor;
            button.BackColor = keyboardStyle.KeyBackColor;
            button.ForeColor = keyboardStyle.KeyTextColor;

            button.MouseDownColor = keyboardStyle.KeyMouseDownColor;
            button.MouseOverColor = keyboardStyle.KeyMouseOverColor;
            button.BorderColor = keyboardStyle.KeyBorderColor;
            button.ShowBorder = keyboardStyle.ShowKeyBorder;
            button.Font = keyboardStyle.KeyFont;
        }
    }
}
