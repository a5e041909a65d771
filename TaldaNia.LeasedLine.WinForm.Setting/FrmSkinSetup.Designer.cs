namespace TaldaNia.LeasedLine.WinForm.Setting
{
    partial class FrmSkinSetup
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSkinSetup));
            this.iglImageList = new System.Windows.Forms.ImageList(this.components);
            this.lvwImagelist = new System.Windows.Forms.ListView();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.picTopicShow = new System.Windows.Forms.PictureBox();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopicShow)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.Location = new System.Drawing.Point(184, 401);
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCanel.Location = new System.Drawing.Point(336, 401);
            // 
            // iglImageList
            // 
            this.iglImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.iglImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.iglImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvwImagelist
            // 
            this.lvwImagelist.Location = new System.Drawing.Point(5, 26);
            this.lvwImagelist.Name = "lvwImagelist";
            this.lvwImagelist.Size = new System.Drawing.Size(294, 348);
            this.lvwImagelist.TabIndex = 8;
            this.lvwImagelist.UseCompatibleStateImageBehavior = false;
            // 
            // pnlImage
            // 
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImage.Controls.Add(this.linkLabel1);
            this.pnlImage.Controls.Add(this.picTopicShow);
            this.pnlImage.Location = new System.Drawing.Point(305, 26);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(286, 348);
            this.pnlImage.TabIndex = 7;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(237, 14);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 12);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "关闭";
            // 
            // picTopicShow
            // 
            this.picTopicShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTopicShow.Location = new System.Drawing.Point(-1, 29);
            this.picTopicShow.Name = "picTopicShow";
            this.picTopicShow.Size = new System.Drawing.Size(286, 319);
            this.picTopicShow.TabIndex = 4;
            this.picTopicShow.TabStop = false;
            // 
            // FrmSkinSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 450);
            this.Controls.Add(this.lvwImagelist);
            this.Controls.Add(this.pnlImage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSkinSetup";
            this.Text = "皮肤设置";
            this.Load += new System.EventHandler(this.FrmSkinSetup_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.lvwImagelist, 0);
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopicShow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList iglImageList;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.PictureBox picTopicShow;
        private System.Windows.Forms.ListView lvwImagelist;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
