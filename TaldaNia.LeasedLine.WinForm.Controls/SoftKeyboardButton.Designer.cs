namespace TaldaNia.LeasedLine.WinForm.Controls
{
    partial class SoftKeyboardButton
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlImage = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlImage
            // 
            this.pnlImage.BackgroundImage = global::TaldaNia.LeasedLine.WinForm.Controls.Properties.Resources.键盘;
            this.pnlImage.Location = new System.Drawing.Point(1, 1);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(16, 16);
            this.pnlImage.TabIndex = 0;
            this.pnlImage.Click += new System.EventHandler(this.PanelImageClick);
            this.pnlImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelImageMouseDown);
            this.pnlImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelImageMouseUp);
            // 
            // SoftKeyboardButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlImage);
            this.DoubleBuffered = true;
            this.Name = "SoftKeyboardButton";
            this.Size = new System.Drawing.Size(18, 18);
            this.Resize += new System.EventHandler(this.SoftKeyboardButtonResize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlImage;
    }
}
