namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class SelectAddress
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectAddress));
            this.label1 = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clbAddress = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdbFriends = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbUpload = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "托运单号：";
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.ForeColor = System.Drawing.Color.Blue;
            this.lblSN.Location = new System.Drawing.Point(83, 15);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(0, 12);
            this.lblSN.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "选择上传的交换地址：";
            // 
            // clbAddress
            // 
            this.clbAddress.CheckOnClick = true;
            this.clbAddress.FormattingEnabled = true;
            this.clbAddress.Location = new System.Drawing.Point(14, 58);
            this.clbAddress.Name = "clbAddress";
            this.clbAddress.Size = new System.Drawing.Size(266, 164);
            this.clbAddress.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(140, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "上传(&U)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(214, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(66, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wdbFriends
            // 
            this.wdbFriends.Alpha = 150;
            this.wdbFriends.IsNesshadeLayer = false;
            this.wdbFriends.IsShowMessage = false;
            this.wdbFriends.MessageTip = null;
            this.wdbFriends.ShowControl = this.clbAddress;
            this.wdbFriends.WaitingDate = 0;
            this.wdbFriends.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbFriends_DoWork);
            this.wdbFriends.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbFriends_RunWorkerCompleted);
            // 
            // wdbUpload
            // 
            this.wdbUpload.Alpha = 150;
            this.wdbUpload.IsNesshadeLayer = false;
            this.wdbUpload.IsShowMessage = false;
            this.wdbUpload.MessageTip = null;
            this.wdbUpload.ShowControl = this.clbAddress;
            this.wdbUpload.WaitingDate = 0;
            this.wdbUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbUpload_DoWork);
            this.wdbUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbUpload_RunWorkerCompleted);
            // 
            // SelectAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 267);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.clbAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSN);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "上传运单";
            this.Load += new System.EventHandler(this.SelectAddress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox clbAddress;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnOK;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbFriends;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbUpload;
    }
}
