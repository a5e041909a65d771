namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class EndInfo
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWayCode = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSave = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAnnul = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.webEndInfo = new System.Windows.Forms.WebBrowser();
            this.lblWayCode = new System.Windows.Forms.Label();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker3 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker4 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker5 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStartStationRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPutInPass = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdBackgroundWorker6 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1.SuspendLayout();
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
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompany.Location = new System.Drawing.Point(41, 25);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(156, 16);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company目的站录入";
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
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnEdit.Enabled = false;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(681, 451);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(58, 23);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "录入(&E)";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(739, 451);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAnnul
            // 
            this.btnAnnul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnAnnul.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAnnul.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAnnul.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnAnnul.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnnul.Location = new System.Drawing.Point(797, 451);
            this.btnAnnul.Name = "btnAnnul";
            this.btnAnnul.Size = new System.Drawing.Size(58, 23);
            this.btnAnnul.TabIndex = 16;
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
            this.btnPrint.Location = new System.Drawing.Point(733, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 23);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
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
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // webEndInfo
            // 
            this.webEndInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webEndInfo.Location = new System.Drawing.Point(8, 79);
            this.webEndInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webEndInfo.Name = "webEndInfo";
            this.webEndInfo.ScrollBarsEnabled = false;
            this.webEndInfo.Size = new System.Drawing.Size(903, 315);
            this.webEndInfo.TabIndex = 21;
            this.webEndInfo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webEndInfo_DocumentCompleted);
            // 
            // lblWayCode
            // 
            this.lblWayCode.AutoSize = true;
            this.lblWayCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWayCode.Location = new System.Drawing.Point(769, 57);
            this.lblWayCode.Name = "lblWayCode";
            this.lblWayCode.Size = new System.Drawing.Size(68, 12);
            this.lblWayCode.TabIndex = 1053;
            this.lblWayCode.Text = "000000000";
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = false;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.webEndInfo;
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
            this.wdBackgroundWorker2.ShowControl = this.webEndInfo;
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
            this.wdBackgroundWorker3.ShowControl = this.webEndInfo;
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
            this.wdBackgroundWorker4.ShowControl = this.webEndInfo;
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
            this.wdBackgroundWorker5.ShowControl = this.webEndInfo;
            this.wdBackgroundWorker5.WaitingDate = 0;
            this.wdBackgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker5_DoWork);
            this.wdBackgroundWorker5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker5_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtStartStationRemark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnPutInPass);
            this.panel1.Location = new System.Drawing.Point(5, 390);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(909, 51);
            this.panel1.TabIndex = 1054;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(13, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(677, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "注：修改费用信息需要具有相应的权限。派送类型创建后不允许修改，如需修改请先在相应类型管理模块下，删除对应的单据。";
            // 
            // txtStartStationRemark
            // 
            this.txtStartStationRemark.Location = new System.Drawing.Point(120, 4);
            this.txtStartStationRemark.Name = "txtStartStationRemark";
            this.txtStartStationRemark.ReadOnly = true;
            this.txtStartStationRemark.Size = new System.Drawing.Size(775, 21);
            this.txtStartStationRemark.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 39;
            this.label1.Text = "起始网点交代事项：";
            // 
            // btnPutInPass
            // 
            this.btnPutInPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPutInPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPutInPass.Enabled = false;
            this.btnPutInPass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPutInPass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPutInPass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPutInPass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPutInPass.Location = new System.Drawing.Point(792, 28);
            this.btnPutInPass.Name = "btnPutInPass";
            this.btnPutInPass.Size = new System.Drawing.Size(115, 23);
            this.btnPutInPass.TabIndex = 38;
            this.btnPutInPass.Text = "输入密码修改金额";
            this.btnPutInPass.UseVisualStyleBackColor = false;
            this.btnPutInPass.Visible = false;
            this.btnPutInPass.Click += new System.EventHandler(this.btnPutInPass_Click);
            // 
            // wdBackgroundWorker6
            // 
            this.wdBackgroundWorker6.Alpha = 150;
            this.wdBackgroundWorker6.IsNesshadeLayer = false;
            this.wdBackgroundWorker6.IsShowMessage = false;
            this.wdBackgroundWorker6.MessageTip = null;
            this.wdBackgroundWorker6.ShowControl = this.webEndInfo;
            this.wdBackgroundWorker6.WaitingDate = 0;
            this.wdBackgroundWorker6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker6_DoWork);
            this.wdBackgroundWorker6.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker6_RunWorkerCompleted);
            // 
            // EndInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblWayCode);
            this.Controls.Add(this.webEndInfo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAnnul);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnLookUp);
            this.Controls.Add(this.txtWayCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.panel1);
            this.Name = "EndInfo";
            this.Size = new System.Drawing.Size(919, 489);
            this.Load += new System.EventHandler(this.EndInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWayCode;        
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookUp;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSave;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAnnul;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private System.Windows.Forms.WebBrowser webEndInfo;
        private System.Windows.Forms.Label lblWayCode;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker3;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker4;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker5;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPutInPass;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker6;
        private System.Windows.Forms.TextBox txtStartStationRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
    }
}
