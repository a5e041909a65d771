namespace TaldaNia.LeasedLine.WinForm.Setting
{
    partial class FrmProcessSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcessSet));
            this.label15 = new System.Windows.Forms.Label();
            this.picPeiZaiRuKuButton = new System.Windows.Forms.PictureBox();
            this.picTuoYunRuKuButton = new System.Windows.Forms.PictureBox();
            this.picPeiDanButton = new System.Windows.Forms.PictureBox();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.bgWorkerGet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.bgWorkerSet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.bgWorkerCanDo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.picQiShiZhanButton = new System.Windows.Forms.PictureBox();
            this.picPaiSongChuKuButton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPeiZaiRuKuButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTuoYunRuKuButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPeiDanButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQiShiZhanButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaiSongChuKuButton)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.Location = new System.Drawing.Point(377, 513);
            this.btnSave.TabIndex = 11;
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCanel.Location = new System.Drawing.Point(565, 513);
            this.btnCanel.TabIndex = 12;
            this.btnCanel.Text = "关闭(C)";
            this.btnCanel.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(204)))));
            this.label15.Location = new System.Drawing.Point(64, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(785, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "您可以根据公司的业务模式来设置适合公司的业务流程。“主”代表为必经流程同时也是系统默认流程，其他“选择框”代表可选流程，";
            // 
            // picPeiZaiRuKuButton
            // 
            this.picPeiZaiRuKuButton.BackColor = System.Drawing.Color.Transparent;
            this.picPeiZaiRuKuButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeiZaiRuKuButton.Image = global::TaldaNia.LeasedLine.WinForm.Setting.Properties.Resources.peiru1;
            this.picPeiZaiRuKuButton.Location = new System.Drawing.Point(255, 380);
            this.picPeiZaiRuKuButton.Name = "picPeiZaiRuKuButton";
            this.picPeiZaiRuKuButton.Size = new System.Drawing.Size(100, 102);
            this.picPeiZaiRuKuButton.TabIndex = 97;
            this.picPeiZaiRuKuButton.TabStop = false;
            this.picPeiZaiRuKuButton.Click += new System.EventHandler(this.picPeiZaiRuKuButton_Click);
            // 
            // picTuoYunRuKuButton
            // 
            this.picTuoYunRuKuButton.BackColor = System.Drawing.Color.Transparent;
            this.picTuoYunRuKuButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTuoYunRuKuButton.Image = global::TaldaNia.LeasedLine.WinForm.Setting.Properties.Resources.tuoyun1;
            this.picTuoYunRuKuButton.Location = new System.Drawing.Point(441, 182);
            this.picTuoYunRuKuButton.Name = "picTuoYunRuKuButton";
            this.picTuoYunRuKuButton.Size = new System.Drawing.Size(100, 102);
            this.picTuoYunRuKuButton.TabIndex = 99;
            this.picTuoYunRuKuButton.TabStop = false;
            this.picTuoYunRuKuButton.Click += new System.EventHandler(this.picTuoYunRuKuButton_Click);
            // 
            // picPeiDanButton
            // 
            this.picPeiDanButton.BackColor = System.Drawing.Color.Transparent;
            this.picPeiDanButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeiDanButton.Image = global::TaldaNia.LeasedLine.WinForm.Setting.Properties.Resources.peidan1;
            this.picPeiDanButton.Location = new System.Drawing.Point(626, 380);
            this.picPeiDanButton.Name = "picPeiDanButton";
            this.picPeiDanButton.Size = new System.Drawing.Size(100, 102);
            this.picPeiDanButton.TabIndex = 100;
            this.picPeiDanButton.TabStop = false;
            this.picPeiDanButton.Click += new System.EventHandler(this.picPeiDanButton_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(477, 513);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 107;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bgWorkerGet
            // 
            this.bgWorkerGet.Alpha = 150;
            this.bgWorkerGet.IsNesshadeLayer = true;
            this.bgWorkerGet.IsShowMessage = false;
            this.bgWorkerGet.MessageTip = null;
            this.bgWorkerGet.ShowControl = this;
            this.bgWorkerGet.WaitingDate = 0;
            this.bgWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGet_DoWork);
            this.bgWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerGet_RunWorkerCompleted);
            // 
            // bgWorkerSet
            // 
            this.bgWorkerSet.Alpha = 150;
            this.bgWorkerSet.IsNesshadeLayer = true;
            this.bgWorkerSet.IsShowMessage = false;
            this.bgWorkerSet.MessageTip = null;
            this.bgWorkerSet.ShowControl = this;
            this.bgWorkerSet.WaitingDate = 0;
            this.bgWorkerSet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSet_DoWork);
            this.bgWorkerSet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSet_RunWorkerCompleted);
            // 
            // bgWorkerCanDo
            // 
            this.bgWorkerCanDo.Alpha = 150;
            this.bgWorkerCanDo.IsNesshadeLayer = true;
            this.bgWorkerCanDo.IsShowMessage = false;
            this.bgWorkerCanDo.MessageTip = null;
            this.bgWorkerCanDo.ShowControl = this;
            this.bgWorkerCanDo.WaitingDate = 0;
            this.bgWorkerCanDo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerCanDo_DoWork);
            this.bgWorkerCanDo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerCanDo_RunWorkerCompleted);
            // 
            // picQiShiZhanButton
            // 
            this.picQiShiZhanButton.BackColor = System.Drawing.Color.Transparent;
            this.picQiShiZhanButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picQiShiZhanButton.Image = global::TaldaNia.LeasedLine.WinForm.Setting.Properties.Resources.已选;
            this.picQiShiZhanButton.Location = new System.Drawing.Point(255, 181);
            this.picQiShiZhanButton.Name = "picQiShiZhanButton";
            this.picQiShiZhanButton.Size = new System.Drawing.Size(100, 102);
            this.picQiShiZhanButton.TabIndex = 108;
            this.picQiShiZhanButton.TabStop = false;
            this.picQiShiZhanButton.Click += new System.EventHandler(this.picQiShiZhanButton_Click);
            // 
            // picPaiSongChuKuButton
            // 
            this.picPaiSongChuKuButton.BackColor = System.Drawing.Color.Transparent;
            this.picPaiSongChuKuButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPaiSongChuKuButton.Image = global::TaldaNia.LeasedLine.WinForm.Setting.Properties.Resources.img_A_05;
            this.picPaiSongChuKuButton.Location = new System.Drawing.Point(69, 380);
            this.picPaiSongChuKuButton.Name = "picPaiSongChuKuButton";
            this.picPaiSongChuKuButton.Size = new System.Drawing.Size(100, 102);
            this.picPaiSongChuKuButton.TabIndex = 109;
            this.picPaiSongChuKuButton.TabStop = false;
            this.picPaiSongChuKuButton.Click += new System.EventHandler(this.picPaiSongChuKuButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(204)))));
            this.label1.Location = new System.Drawing.Point(64, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(434, 12);
            this.label1.TabIndex = 110;
            this.label1.Text = "勾选后点击保存表示选择了该流程。流程变动后，需要重新登录才能生效。";
            // 
            // FrmProcessSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::TaldaNia.LeasedLine.WinForm.Setting.Properties.Resources.流程正式版71;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(887, 561);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picPaiSongChuKuButton);
            this.Controls.Add(this.picQiShiZhanButton);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.picPeiDanButton);
            this.Controls.Add(this.picTuoYunRuKuButton);
            this.Controls.Add(this.picPeiZaiRuKuButton);
            this.Controls.Add(this.label15);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProcessSet";
            this.Text = "自定义流程设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProcessSet_FormClosing);
            this.Load += new System.EventHandler(this.FrmProcessSet_Load);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.picPeiZaiRuKuButton, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.picTuoYunRuKuButton, 0);
            this.Controls.SetChildIndex(this.picPeiDanButton, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.picQiShiZhanButton, 0);
            this.Controls.SetChildIndex(this.picPaiSongChuKuButton, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPeiZaiRuKuButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTuoYunRuKuButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPeiDanButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQiShiZhanButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaiSongChuKuButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox picPeiZaiRuKuButton;
        private System.Windows.Forms.PictureBox picTuoYunRuKuButton;
        private System.Windows.Forms.PictureBox picPeiDanButton;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerGet;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerSet;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerCanDo;
        private System.Windows.Forms.PictureBox picQiShiZhanButton;
        private System.Windows.Forms.PictureBox picPaiSongChuKuButton;
        private System.Windows.Forms.Label label1;
    }
}
