namespace TaldaNia.LeasedLine.WinForm.Setting
{
    partial class FrmTransportContractSetup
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransportContractSetup));
            this.pnlTransportContractSetup = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rtfArticle = new System.Windows.Forms.RichTextBox();
            this.wdBackgroundSel = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundEdit = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.pnlTransportContractSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.Location = new System.Drawing.Point(138, 377);
            this.btnSave.TabIndex = 200;
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCanel.Location = new System.Drawing.Point(306, 377);
            this.btnCanel.TabIndex = 300;
            // 
            // pnlTransportContractSetup
            // 
            this.pnlTransportContractSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTransportContractSetup.Controls.Add(this.label1);
            this.pnlTransportContractSetup.Controls.Add(this.rtfArticle);
            this.pnlTransportContractSetup.Location = new System.Drawing.Point(12, 12);
            this.pnlTransportContractSetup.Name = "pnlTransportContractSetup";
            this.pnlTransportContractSetup.Size = new System.Drawing.Size(496, 345);
            this.pnlTransportContractSetup.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 317);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "注意事项：运输合同条款打印最多显示四行条款内容。";
            // 
            // rtfArticle
            // 
            this.rtfArticle.Location = new System.Drawing.Point(3, 3);
            this.rtfArticle.Name = "rtfArticle";
            this.rtfArticle.Size = new System.Drawing.Size(488, 294);
            this.rtfArticle.TabIndex = 0;
            this.rtfArticle.Text = "1、\n\n2、\n\n3、\n\n4、";
            // 
            // wdBackgroundSel
            // 
            this.wdBackgroundSel.Alpha = 150;
            this.wdBackgroundSel.IsNesshadeLayer = true;
            this.wdBackgroundSel.IsShowMessage = false;
            this.wdBackgroundSel.MessageTip = null;
            this.wdBackgroundSel.ShowControl = this.rtfArticle;
            this.wdBackgroundSel.WaitingDate = 0;
            this.wdBackgroundSel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundSel_DoWork);
            this.wdBackgroundSel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundSel_RunWorkerCompleted);
            // 
            // wdBackgroundEdit
            // 
            this.wdBackgroundEdit.Alpha = 150;
            this.wdBackgroundEdit.IsNesshadeLayer = true;
            this.wdBackgroundEdit.IsShowMessage = false;
            this.wdBackgroundEdit.MessageTip = null;
            this.wdBackgroundEdit.ShowControl = this;
            this.wdBackgroundEdit.WaitingDate = 0;
            this.wdBackgroundEdit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundEdit_DoWork);
            this.wdBackgroundEdit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundEdit_RunWorkerCompleted);
            // 
            // FrmTransportContractSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 423);
            this.Controls.Add(this.pnlTransportContractSetup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(524, 455);
            this.MinimumSize = new System.Drawing.Size(524, 455);
            this.Name = "FrmTransportContractSetup";
            this.Text = "运输合同条款设置";
            this.Load += new System.EventHandler(this.FrmTransportContractSetup_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.pnlTransportContractSetup, 0);
            this.pnlTransportContractSetup.ResumeLayout(false);
            this.pnlTransportContractSetup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTransportContractSetup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rtfArticle;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundSel;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundEdit;
    }
}
