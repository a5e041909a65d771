/*
 * Semi-transparent overlay control that is laid over other controls, with an optional loading
 * animation. It asks Windows for a transparent extended window style, then paints its whole client
 * area with BackColor at the chosen alpha, or opaque when TransparentBG is false. Changing either
 * property invalidates the control so it repaints. Outside design mode a loading picture from the
 * project resources is added in the middle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 遮罩层
    /// </summary>
    [System.ComponentModel.Description("遮罩层"), System.Drawing.ToolboxBitmapAttribute(typeof(ShadeLayer))]
    public class ShadeLayer : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Defaults to an alpha of 125 out of 255, roughly half opaque, with the loading image
        /// shown.
        /// </summary>
        public ShadeLayer()
            : this(125, true)
        {
        }

        private bool transparentBG = true;
        private int alpha = 125;
        public ShadeLayer(int alpha, bool showLoadingImage)
        {
            this.CreateControl();
            this.alpha = alpha;
            if (showLoadingImage  && !this.DesignMode)
            {
                PictureBox mainPicture = new PictureBox();
                mainPicture.BackColor = Color.White;
                mainPicture.Image = Properties.Resources.loading;
                mainPicture.Name = "pictureBox_Loading";
                mainPicture.Size = new Size(48, 48);
                mainPicture.SizeMode = PictureBoxSizeMode.AutoSize;
                // Centres the picture using the layer's size at construction time; Anchor None
                // then keeps it in the same relative position when the layer is resized.
                mainPicture.Location = new Point(this.Location .X+(this.Width -mainPicture.Width )/2,this.Location.Y +(this.Height -mainPicture.Height )/2);
                mainPicture.Anchor = AnchorStyles.None;
                this.Controls.Add(mainPicture);
            }


        }

        /// <summary>
        /// 是否透明,默认为True
        /// </summary>
        [System.ComponentModel.Description("是否使用透明,默认为True")]
        [System.ComponentModel.DefaultValue(true)]
        public bool TransparentBG
        {
            set { transparentBG = value; this.Invalidate(); }
            get { return transparentBG; }
        }

        [System.ComponentModel.DefaultValue(125)]
        [System.ComponentModel.Description("设置透明度")]
        public int Alpha
        {
            set
            {
                // Values outside 1 to 255 are ignored, so setting 0 or 300 keeps the previous
                // alpha and does not repaint.
                if (value > 0 && value <= 255)
                {
                    alpha = value; this.Invalidate();
                }
            }
            get { return alpha; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended style, under which sibling windows
                // beneath the layer are painted first, so the partly transparent fill shows them
                // through.
                cp.ExStyle = cp.ExStyle | 0x20;// 0x20 是透明
                return cp;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Pen p;
            SolidBrush sbrush = null;
            if (transparentBG)
            {
                // Example: alpha 125 with a black BackColor gives a fill of ARGB (125, 0, 0, 0), a
                // dark tint through which the controls underneath stay visible.
                Color tp = System.Drawing.Color.FromArgb(alpha, this.BackColor);
                p = new Pen(tp, 0);
                sbrush = new SolidBrush(tp);
            }
            else
            {
                p = new Pen(this.BackColor, 0);
                sbrush = new SolidBrush(this.BackColor);
            }
            base.OnPaint(e);
            float x = this.Size.Width;
            float y = this.Size.Height;
            // Both shapes span from the origin to the full control size, so the entire client area
            // is tinted.
            e.Graphics.DrawRectangle(p, 0, 0, x, y);
            e.Graphics.FillRectangle(sbrush, 0, 0, x, y);

        }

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
            // ShadeLayer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ShadeLayer";
            this.ResumeLayout(false);

        }
    }
}
