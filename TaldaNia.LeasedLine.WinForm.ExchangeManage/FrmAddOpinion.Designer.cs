namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmAddOpinion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOpinion));
            this.txtQuestionCode = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpIssueDateTime = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInfoTitle = new System.Windows.Forms.TextBox();
            this.txtFreeText = new System.Windows.Forms.TextBox();
            this.BtnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.BtnContinueOpinionRequest = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.BtnOpinionRequest = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtIssuerName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.wdRefresh = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdAddOpinion = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtQuestionCode
            // 
            this.txtQuestionCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtQuestionCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuestionCode.Location = new System.Drawing.Point(79, 28);
            this.txtQuestionCode.Name = "txtQuestionCode";
            this.txtQuestionCode.ReadOnly = true;
            this.txtQuestionCode.Size = new System.Drawing.Size(120, 14);
            this.txtQuestionCode.TabIndex = 45;
            this.txtQuestionCode.TabStop = false;
            this.txtQuestionCode.Text = "系统生成";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "问题编号：";
            // 
            // dtpIssueDateTime
            // 
            this.dtpIssueDateTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpIssueDateTime.Enabled = false;
            this.dtpIssueDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIssueDateTime.Location = new System.Drawing.Point(292, 24);
            this.dtpIssueDateTime.Name = "dtpIssueDateTime";
            this.dtpIssueDateTime.Size = new System.Drawing.Size(177, 21);
            this.dtpIssueDateTime.TabIndex = 0;
            this.dtpIssueDateTime.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "发布时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "标题：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 50;
            this.label3.Text = "内容：";
            // 
            // txtInfoTitle
            // 
            this.txtInfoTitle.Location = new System.Drawing.Point(79, 48);
            this.txtInfoTitle.MaxLength = 50;
            this.txtInfoTitle.Name = "txtInfoTitle";
            this.txtInfoTitle.Size = new System.Drawing.Size(390, 21);
            this.txtInfoTitle.TabIndex = 0;
            // 
            // txtFreeText
            // 
            this.txtFreeText.Location = new System.Drawing.Point(79, 75);
            this.txtFreeText.MaxLength = 512;
            this.txtFreeText.Multiline = true;
            this.txtFreeText.Name = "txtFreeText";
            this.txtFreeText.Size = new System.Drawing.Size(390, 203);
            this.txtFreeText.TabIndex = 1;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Location = new System.Drawing.Point(405, 323);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(64, 23);
            this.BtnClose.TabIndex = 5;
            this.BtnClose.Text = "关闭(&C)";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnContinueOpinionRequest
            // 
            this.BtnContinueOpinionRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnContinueOpinionRequest.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnContinueOpinionRequest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnContinueOpinionRequest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnContinueOpinionRequest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnContinueOpinionRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnContinueOpinionRequest.Location = new System.Drawing.Point(215, 323);
            this.BtnContinueOpinionRequest.Name = "BtnContinueOpinionRequest";
            this.BtnContinueOpinionRequest.Size = new System.Drawing.Size(86, 23);
            this.BtnContinueOpinionRequest.TabIndex = 3;
            this.BtnContinueOpinionRequest.Text = "继续上传(&A)";
            this.BtnContinueOpinionRequest.UseVisualStyleBackColor = false;
            this.BtnContinueOpinionRequest.Click += new System.EventHandler(this.BtnContinueOpinionRequest_Click);
            // 
            // BtnOpinionRequest
            // 
            this.BtnOpinionRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOpinionRequest.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnOpinionRequest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnOpinionRequest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnOpinionRequest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnOpinionRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOpinionRequest.Location = new System.Drawing.Point(321, 323);
            this.BtnOpinionRequest.Name = "BtnOpinionRequest";
            this.BtnOpinionRequest.Size = new System.Drawing.Size(64, 23);
            this.BtnOpinionRequest.TabIndex = 4;
            this.BtnOpinionRequest.Text = "上传(&U)";
            this.BtnOpinionRequest.UseVisualStyleBackColor = false;
            this.BtnOpinionRequest.Click += new System.EventHandler(this.BtnOpinionRequest_Click);
            // 
            // txtIssuerName
            // 
            this.txtIssuerName.Enabled = false;
            this.txtIssuerName.Location = new System.Drawing.Point(79, 284);
            this.txtIssuerName.MaxLength = 100;
            this.txtIssuerName.Name = "txtIssuerName";
            this.txtIssuerName.Size = new System.Drawing.Size(142, 21);
            this.txtIssuerName.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 287);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 58;
            this.label5.Text = "发布人：";
            // 
            // wdRefresh
            // 
            this.wdRefresh.Alpha = 150;
            this.wdRefresh.IsNesshadeLayer = false;
            this.wdRefresh.IsShowMessage = true;
            this.wdRefresh.MessageTip = null;
            this.wdRefresh.ShowControl = this;
            this.wdRefresh.WaitingDate = 0;
            this.wdRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdRefresh_DoWork);
            this.wdRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdRefresh_RunWorkerCompleted);
            // 
            // wdAddOpinion
            // 
            this.wdAddOpinion.Alpha = 150;
            this.wdAddOpinion.IsNesshadeLayer = false;
            this.wdAddOpinion.IsShowMessage = true;
            this.wdAddOpinion.MessageTip = null;
            this.wdAddOpinion.ShowControl = this;
            this.wdAddOpinion.WaitingDate = 0;
            this.wdAddOpinion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdAddOpinion_DoWork);
            this.wdAddOpinion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdAddOpinion_RunWorkerCompleted);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(24, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 59;
            this.label13.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(24, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 60;
            this.label6.Text = "*";
            // 
            // FrmAddOpinion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 358);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtIssuerName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnContinueOpinionRequest);
            this.Controls.Add(this.BtnOpinionRequest);
            this.Controls.Add(this.txtFreeText);
            this.Controls.Add(this.txtInfoTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpIssueDateTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQuestionCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddOpinion";
            this.Text = "意见反馈上传";
            this.Load += new System.EventHandler(this.FrmAddOpinion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtQuestionCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpIssueDateTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtInfoTitle;
        private System.Windows.Forms.TextBox txtFreeText;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnClose;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnContinueOpinionRequest;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnOpinionRequest;
        private System.Windows.Forms.TextBox txtIssuerName;
        private System.Windows.Forms.Label label5;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdRefresh;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdAddOpinion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
    }
}
