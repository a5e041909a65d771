namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageParticularPrintDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageParticularPrintDialog));
            this.lblStowageInfo = new System.Windows.Forms.Label();
            this.clbConsignmentBills = new System.Windows.Forms.CheckedListBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.wdBackgroundPrintDialog = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // lblStowageInfo
            // 
            this.lblStowageInfo.AutoSize = true;
            this.lblStowageInfo.Location = new System.Drawing.Point(12, 12);
            this.lblStowageInfo.Name = "lblStowageInfo";
            this.lblStowageInfo.Text = "";
            // 
            // clbConsignmentBills
            // 
            this.clbConsignmentBills.CheckOnClick = true;
            this.clbConsignmentBills.Location = new System.Drawing.Point(12, 36);
            this.clbConsignmentBills.Name = "clbConsignmentBills";
            this.clbConsignmentBills.Size = new System.Drawing.Size(400, 260);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(256, 305);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(337, 305);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wdBackgroundPrintDialog
            // 
            this.wdBackgroundPrintDialog.ShowControl = this;
            this.wdBackgroundPrintDialog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundPrintDialog_DoWork);
            this.wdBackgroundPrintDialog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundPrintDialog_RunWorkerCompleted);
            // 
            // FrmStowageParticularPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 340);
            this.Controls.Add(this.lblStowageInfo);
            this.Controls.Add(this.clbConsignmentBills);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageParticularPrintDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "配载清单打印";
            this.Load += new System.EventHandler(this.FrmStowageParticularPrintDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStowageInfo;
        private System.Windows.Forms.CheckedListBox clbConsignmentBills;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundPrintDialog;
    }
}
