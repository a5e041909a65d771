namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class StarInfo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWayCode = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSave = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAnnul = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.webStarInfo = new System.Windows.Forms.WebBrowser();
            this.lblWayCode = new System.Windows.Forms.Label();
            this.lblStowageTime = new System.Windows.Forms.Label();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker3 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker4 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker5 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbTimeAffirm = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // txtWayCode
            // 
            this.txtWayCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWayCode.Location = new System.Drawing.Point(64, 453);
            this.txtWayCode.Name = "txtWayCode";
            this.txtWayCode.Size = new System.Drawing.Size(82, 21);
            this.txtWayCode.TabIndex = 8;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompany.Location = new System.Drawing.Point(41, 25);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(156, 16);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "起始网点后期录入";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(520, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "配载日期";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(710, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "托运单号";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 456);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "托运单号：";
            // 
            // btnLookUp
            // 
            this.btnLookUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLookUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookUp.Location = new System.Drawing.Point(148, 451);
            this.btnLookUp.Name = "btnLookUp";
            this.btnLookUp.Size = new System.Drawing.Size(58, 23);
            this.btnLookUp.TabIndex = 9;
            this.btnLookUp.Text = "查找";
            this.btnLookUp.UseVisualStyleBackColor = false;
            this.btnLookUp.Click += new System.EventHandler(this.btnLookUp_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnAdd.Enabled = false;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(565, 451);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnEdit.Enabled = false;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(623, 451);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(58, 23);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "录入(&E)";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSave.Enabled = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(681, 451);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAnnul
            // 
            this.btnAnnul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnAnnul.Enabled = false;
            this.btnAnnul.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAnnul.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAnnul.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnAnnul.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnnul.Location = new System.Drawing.Point(739, 451);
            this.btnAnnul.Name = "btnAnnul";
            this.btnAnnul.Size = new System.Drawing.Size(58, 23);
            this.btnAnnul.TabIndex = 13;
            this.btnAnnul.Text = "取消(&U)";
            this.btnAnnul.UseVisualStyleBackColor = false;
            this.btnAnnul.Click += new System.EventHandler(this.btnAnnul_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(797, 451);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(854, 451);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(58, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // webStarInfo
            // 
            this.webStarInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webStarInfo.Location = new System.Drawing.Point(8, 79);
            this.webStarInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webStarInfo.Name = "webStarInfo";
            this.webStarInfo.ScrollBarsEnabled = false;
            this.webStarInfo.Size = new System.Drawing.Size(903, 362);
            this.webStarInfo.TabIndex = 21;
            this.webStarInfo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webStarInfo_DocumentCompleted);
            // 
            // lblWayCode
            // 
            this.lblWayCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWayCode.AutoSize = true;
            this.lblWayCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWayCode.Location = new System.Drawing.Point(769, 57);
            this.lblWayCode.Name = "lblWayCode";
            this.lblWayCode.Size = new System.Drawing.Size(68, 12);
            this.lblWayCode.TabIndex = 1053;
            this.lblWayCode.Text = "000000000";
            // 
            // lblStowageTime
            // 
            this.lblStowageTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStowageTime.AutoSize = true;
            this.lblStowageTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStowageTime.Location = new System.Drawing.Point(579, 57);
            this.lblStowageTime.Name = "lblStowageTime";
            this.lblStowageTime.Size = new System.Drawing.Size(68, 12);
            this.lblStowageTime.TabIndex = 1054;
            this.lblStowageTime.Text = "";
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = false;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.webStarInfo;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // wdBackgroundWorker2
            // 
            this.wdBackgroundWorker2.Alpha = 150;
            this.wdBackgroundWorker2.IsNesshadeLayer = false;
            this.wdBackgroundWorker2.IsShowMessage = false;
            this.wdBackgroundWorker2.MessageTip = null;
            this.wdBackgroundWorker2.ShowControl = this.webStarInfo;
            this.wdBackgroundWorker2.WaitingDate = 0;
            this.wdBackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker2_DoWork);
            this.wdBackgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker2_RunWorkerCompleted);
            // 
            // wdBackgroundWorker3
            // 
            this.wdBackgroundWorker3.Alpha = 150;
            this.wdBackgroundWorker3.IsNesshadeLayer = false;
            this.wdBackgroundWorker3.IsShowMessage = false;
            this.wdBackgroundWorker3.MessageTip = null;
            this.wdBackgroundWorker3.ShowControl = this.webStarInfo;
            this.wdBackgroundWorker3.WaitingDate = 0;
            this.wdBackgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker3_DoWork);
            this.wdBackgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker3_RunWorkerCompleted);
            // 
            // wdBackgroundWorker4
            // 
            this.wdBackgroundWorker4.Alpha = 150;
            this.wdBackgroundWorker4.IsNesshadeLayer = false;
            this.wdBackgroundWorker4.IsShowMessage = false;
            this.wdBackgroundWorker4.MessageTip = null;
            this.wdBackgroundWorker4.ShowControl = this.webStarInfo;
            this.wdBackgroundWorker4.WaitingDate = 0;
            this.wdBackgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker4_DoWork);
            this.wdBackgroundWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker4_RunWorkerCompleted);
            // 
            // wdBackgroundWorker5
            // 
            this.wdBackgroundWorker5.Alpha = 150;
            this.wdBackgroundWorker5.IsNesshadeLayer = false;
            this.wdBackgroundWorker5.IsShowMessage = false;
            this.wdBackgroundWorker5.MessageTip = null;
            this.wdBackgroundWorker5.ShowControl = this.webStarInfo;
            this.wdBackgroundWorker5.WaitingDate = 0;
            this.wdBackgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker5_DoWork);
            this.wdBackgroundWorker5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker5_RunWorkerCompleted);
            // 
            // wdbTimeAffirm
            // 
            this.wdbTimeAffirm.Alpha = 150;
            this.wdbTimeAffirm.IsNesshadeLayer = false;
            this.wdbTimeAffirm.IsShowMessage = false;
            this.wdbTimeAffirm.MessageTip = null;
            this.wdbTimeAffirm.ShowControl = this.webStarInfo;
            this.wdbTimeAffirm.WaitingDate = 0;
            this.wdbTimeAffirm.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbTimeAffirm_DoWork);
            this.wdbTimeAffirm.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbTimeAffirm_RunWorkerCompleted);
            // 
            // StarInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStowageTime);
            this.Controls.Add(this.lblWayCode);
            this.Controls.Add(this.webStarInfo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAnnul);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnLookUp);
            this.Controls.Add(this.txtWayCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCompany);
            this.Name = "StarInfo";
            this.Size = new System.Drawing.Size(919, 489);
            this.Load += new System.EventHandler(this.StarInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWayCode;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookUp;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSave;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAnnul;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private System.Windows.Forms.WebBrowser webStarInfo;
        private System.Windows.Forms.Label lblWayCode;
        private System.Windows.Forms.Label lblStowageTime;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker3;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker4;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker5;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbTimeAffirm;
    }
}
