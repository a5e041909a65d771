namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmContractCarriagePrint
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContractCarriagePrint));
            this.lblStowageInfo = new System.Windows.Forms.Label();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.txtGoodsName = new System.Windows.Forms.TextBox();
            this.lblGoodsAmount = new System.Windows.Forms.Label();
            this.txtGoodsAmount = new System.Windows.Forms.TextBox();
            this.lblGoodStonnage = new System.Windows.Forms.Label();
            this.txtGoodStonnage = new System.Windows.Forms.TextBox();
            this.lblDemandEndTime = new System.Windows.Forms.Label();
            this.dtpDemandEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblReceiver = new System.Windows.Forms.Label();
            this.txtReceiver = new System.Windows.Forms.TextBox();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.wdBackgroundContract = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // lblStowageInfo
            // 
            this.lblStowageInfo.AutoSize = true;
            this.lblStowageInfo.Location = new System.Drawing.Point(12, 12);
            this.lblStowageInfo.Name = "lblStowageInfo";
            this.lblStowageInfo.Text = "";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new System.Drawing.Point(12, 43);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Text = "货名";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(90, 40);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(380, 21);
            // 
            // lblGoodsAmount
            // 
            this.lblGoodsAmount.AutoSize = true;
            this.lblGoodsAmount.Location = new System.Drawing.Point(12, 73);
            this.lblGoodsAmount.Name = "lblGoodsAmount";
            this.lblGoodsAmount.Text = "件数";
            // 
            // txtGoodsAmount
            // 
            this.txtGoodsAmount.Location = new System.Drawing.Point(90, 70);
            this.txtGoodsAmount.Name = "txtGoodsAmount";
            this.txtGoodsAmount.Size = new System.Drawing.Size(380, 21);
            // 
            // lblGoodStonnage
            // 
            this.lblGoodStonnage.AutoSize = true;
            this.lblGoodStonnage.Location = new System.Drawing.Point(12, 103);
            this.lblGoodStonnage.Name = "lblGoodStonnage";
            this.lblGoodStonnage.Text = "吨位";
            // 
            // txtGoodStonnage
            // 
            this.txtGoodStonnage.Location = new System.Drawing.Point(90, 100);
            this.txtGoodStonnage.Name = "txtGoodStonnage";
            this.txtGoodStonnage.Size = new System.Drawing.Size(380, 21);
            // 
            // lblDemandEndTime
            // 
            this.lblDemandEndTime.AutoSize = true;
            this.lblDemandEndTime.Location = new System.Drawing.Point(12, 133);
            this.lblDemandEndTime.Name = "lblDemandEndTime";
            this.lblDemandEndTime.Text = "到达时限";
            // 
            // dtpDemandEndTime
            // 
            this.dtpDemandEndTime.Location = new System.Drawing.Point(90, 130);
            this.dtpDemandEndTime.Name = "dtpDemandEndTime";
            this.dtpDemandEndTime.Size = new System.Drawing.Size(380, 21);
            // 
            // lblReceiver
            // 
            this.lblReceiver.AutoSize = true;
            this.lblReceiver.Location = new System.Drawing.Point(12, 163);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Text = "收货人";
            // 
            // txtReceiver
            // 
            this.txtReceiver.Location = new System.Drawing.Point(90, 160);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.Size = new System.Drawing.Size(380, 21);
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new System.Drawing.Point(12, 193);
            this.lblContent.Name = "lblContent";
            this.lblContent.Text = "合同条款";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(90, 190);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(380, 21);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(12, 223);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 220);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(380, 21);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(314, 260);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(395, 260);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wdBackgroundContract
            // 
            this.wdBackgroundContract.ShowControl = this;
            this.wdBackgroundContract.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundContract_DoWork);
            this.wdBackgroundContract.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundContract_RunWorkerCompleted);
            // 
            // FrmContractCarriagePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 300);
            this.Controls.Add(this.lblStowageInfo);
            this.Controls.Add(this.lblGoodsName);
            this.Controls.Add(this.txtGoodsName);
            this.Controls.Add(this.lblGoodsAmount);
            this.Controls.Add(this.txtGoodsAmount);
            this.Controls.Add(this.lblGoodStonnage);
            this.Controls.Add(this.txtGoodStonnage);
            this.Controls.Add(this.lblDemandEndTime);
            this.Controls.Add(this.dtpDemandEndTime);
            this.Controls.Add(this.lblReceiver);
            this.Controls.Add(this.txtReceiver);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmContractCarriagePrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "运输合同打印";
            this.Load += new System.EventHandler(this.FrmContractCarriagePrint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStowageInfo;
        private System.Windows.Forms.Label lblGoodsName;
        private System.Windows.Forms.TextBox txtGoodsName;
        private System.Windows.Forms.Label lblGoodsAmount;
        private System.Windows.Forms.TextBox txtGoodsAmount;
        private System.Windows.Forms.Label lblGoodStonnage;
        private System.Windows.Forms.TextBox txtGoodStonnage;
        private System.Windows.Forms.Label lblDemandEndTime;
        private System.Windows.Forms.DateTimePicker dtpDemandEndTime;
        private System.Windows.Forms.Label lblReceiver;
        private System.Windows.Forms.TextBox txtReceiver;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundContract;
    }
}
