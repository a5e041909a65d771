namespace TaldaNia.LeasedLine.WinForm.Setting
{
    partial class FrmWaybillArticleSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWaybillArticleSetup));
            this.pnlWaybillArticleSetup = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rtfArticle = new System.Windows.Forms.RichTextBox();
            this.wdBackgroundEdit = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundSel = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.pnlWaybillArticleSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.Location = new System.Drawing.Point(134, 357);
            this.btnSave.TabIndex = 1;
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCanel.Location = new System.Drawing.Point(299, 357);
            this.btnCanel.TabIndex = 2;
            // 
            // pnlWaybillArticleSetup
            // 
            this.pnlWaybillArticleSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaybillArticleSetup.Controls.Add(this.label1);
            this.pnlWaybillArticleSetup.Controls.Add(this.rtfArticle);
            this.pnlWaybillArticleSetup.Location = new System.Drawing.Point(12, 12);
            this.pnlWaybillArticleSetup.Name = "pnlWaybillArticleSetup";
            this.pnlWaybillArticleSetup.Size = new System.Drawing.Size(496, 327);
            this.pnlWaybillArticleSetup.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 299);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "注意事项：运单条款打印最多显示四行条款内容。";
            // 
            // rtfArticle
            // 
            this.rtfArticle.Location = new System.Drawing.Point(3, 3);
            this.rtfArticle.Name = "rtfArticle";
            this.rtfArticle.Size = new System.Drawing.Size(488, 286);
            this.rtfArticle.TabIndex = 0;
            this.rtfArticle.Text = "1、\n\n2、\n\n3、\n\n4、";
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
            // wdBackgroundSel
            // 
            this.wdBackgroundSel.Alpha = 150;
            this.wdBackgroundSel.IsNesshadeLayer = true;
            this.wdBackgroundSel.IsShowMessage = false;
            this.wdBackgroundSel.MessageTip = null;
            this.wdBackgroundSel.ShowControl = this;
            this.wdBackgroundSel.WaitingDate = 0;
            this.wdBackgroundSel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundSel_DoWork);
            this.wdBackgroundSel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundSel_RunWorkerCompleted);
            // 
            // FrmWaybillArticleSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 392);
            this.Controls.Add(this.pnlWaybillArticleSetup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmWaybillArticleSetup";
            this.Text = "运单条款设置";
            this.Load += new System.EventHandler(this.FrmWaybillArticleSetup_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.pnlWaybillArticleSetup, 0);
            this.pnlWaybillArticleSetup.ResumeLayout(false);
            this.pnlWaybillArticleSetup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlWaybillArticleSetup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rtfArticle;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundEdit;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundSel;
    }
}
