/*
 * Shows an 18 by 18 keyboard icon that opens a soft keyboard form for TargetTextBox when clicked.
 * The form is a number pad for KeyboardType.Number and a standard keyboard otherwise, styled by
 * KeyboardStyle. It is built once and reused until disposed, so KeyboardType and Disorder are read
 * only when a new form is created. The form appears either just below the text box or at the
 * style's fixed location.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TaldaNia.LeasedLine.WinForm.Controls.Properties;


namespace TaldaNia.LeasedLine.WinForm.Controls
{
    [Description("软键盘按钮")]
    public partial class SoftKeyboardButton : UserControl
    {
        private KeyboardStyle keyboardStyle;
        /// <summary>
        /// This cached form is null until the first ShowKeyboard call and is replaced only after it
        /// has been disposed.
        /// </summary>
        private KeyboardFormBase keyboardForm;

        public SoftKeyboardButton()
        {
            InitializeComponent();
            keyboardStyle = new KeyboardStyle();
            // These values match the DefaultValue attributes on Disorder and KeyboardType, so the
            // designer treats them as defaults.
            this.Disorder = true;
            this.KeyboardType = KeyboardType.Standard;
        }
        #region 属性

        /// <summary>
        /// Redirects to the inner image panel, so the picture appears on pnlImage rather than on
        /// the control surface.
        /// </summary>
        [Browsable(true)]
        public Image BackgroundImage
        {
            get
            {
                return pnlImage.BackgroundImage;
            }
            set
            {
                pnlImage.BackgroundImage = value;
            }
        }
        /// <summary>
        /// Hidden from the property grid and never serialized by the designer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        [Description("指定文本框，用于显示输入状态")]
        [Category("Data")]
        [Browsable(true)]
        public TextBox TargetTextBox
        {
            get;
            set;
        }

        [Description("软键盘样式")]
        [Browsable(true)]
        public KeyboardStyle KeyboardStyle
        {
            get
            {
                return keyboardStyle;

            }
            set
            {
                keyboardStyle = value;
            }
        }

        [DefaultValue(KeyboardType.Standard)]
        [Description("软键盘类型")]
        [Browsable(true)]
        public KeyboardType KeyboardType
        {
            get;
            set;
        }

        [DefaultValue(true)]
        [Browsable(true)]
        [Description("键位乱序")]
        public bool Disorder { 
            get;
            set;
        }
        #endregion

        public void ShowKeyboard()
        {
            if (keyboardForm == null || keyboardForm.IsDisposed)
            {
                switch (this.KeyboardType)
                {
                    case KeyboardType.Number:
                        keyboardForm = new NumberKeyboardForm(this.TargetTextBox, keyboardStyle);
                        break;
                    case KeyboardType.Standard:
                    default:
                        keyboardForm = new StandardKeyboardForm(this.TargetTextBox, keyboardStyle);
                        break;
                }
                keyboardForm.Disorder = this.Disorder;
            }
            // A manual start position is needed so the Location set below is used instead of a
            // default placement.
            keyboardForm.StartPosition = FormStartPosition.Manual;

            if (keyboardStyle.KeyboardAutoLocate && TargetTextBox != null)
            {
                // Left and Bottom are in the parent's client coordinates, hence the conversion
                // through Parent. A box with Left 10 and Bottom 30 gives (10, 31), one pixel under
                // the box, turned into screen coordinates.
                System.Drawing.Point pp = TargetTextBox.Parent.PointToScreen(new System.Drawing.Point(TargetTextBox.Left, TargetTextBox.Bottom + 1));

                keyboardForm.Location = pp;
            }
            else
            {
                keyboardForm.Location = keyboardStyle.KeyboardLocation;
            }
            keyboardForm.ShowInTaskbar = false;

            keyboardForm.Show();
        }

        private void SoftKeyboardButtonResize(object sender, EventArgs e)
        {
            // Any resize is undone, so the control stays 18 by 18 around the 16 by 16 image panel
            // at (1, 1).
            this.Size = new Size(18, 18);
        }

        private void PanelImageMouseUp(object sender, MouseEventArgs e)
        {
            pnlImage.Location = new Point(1, 1);
        }

        private void PanelImageMouseDown(object sender, MouseEventArgs e)
        {
            // Pressing moves the image one pixel right and down for a pushed look, and the
            // mouse-up handler puts it back at (1, 1).
            pnlImage.Location = new Point(2, 2);
        }

        /// <summary>
        /// 패널 이미지 을 클릭 하여 발생
        /// </summary>

        private void PanelImageClick(object sender, EventArgs e)
        {
            ShowKeyboard();
        }
    }
}
