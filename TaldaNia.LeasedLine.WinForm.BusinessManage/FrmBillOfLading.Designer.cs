namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmBillOfLading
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBillOfLading));
            this.Creator = new System.Windows.Forms.Label();
            this.createTime = new System.Windows.Forms.Label();
            this.lblDateCreated = new System.Windows.Forms.Label();
            this.lblBLNumber = new System.Windows.Forms.Label();
            this.lblCreater = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtTransportCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.lblCorporation = new System.Windows.Forms.Label();
            this.buttonX1 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX2 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX3 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX4 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX5 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX6 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnFind = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtJoejoeCode = new System.Windows.Forms.Label();
            this.TheLTime = new System.Windows.Forms.DateTimePicker();
            this.chukuriqi = new System.Windows.Forms.Label();
            this.Thelibrary = new System.Windows.Forms.Label();
            this.chukuren = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CompleteTime = new System.Windows.Forms.Label();
            this.sn = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // Creator
            // 
            this.Creator.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Creator.AutoSize = true;
            this.Creator.Location = new System.Drawing.Point(779, 473);
            this.Creator.Name = "Creator";
            this.Creator.Size = new System.Drawing.Size(95, 12);
            this.Creator.TabIndex = 1030;
            this.Creator.Text = "lblCreaterValue";
            // 
            // createTime
            // 
            this.createTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.createTime.AutoSize = true;
            this.createTime.Location = new System.Drawing.Point(613, 473);
            this.createTime.Name = "createTime";
            this.createTime.Size = new System.Drawing.Size(77, 12);
            this.createTime.TabIndex = 1029;
            this.createTime.Text = "lblDateValue";
            // 
            // lblDateCreated
            // 
            this.lblDateCreated.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDateCreated.AutoSize = true;
            this.lblDateCreated.Location = new System.Drawing.Point(554, 473);
            this.lblDateCreated.Name = "lblDateCreated";
            this.lblDateCreated.Size = new System.Drawing.Size(53, 12);
            this.lblDateCreated.TabIndex = 1025;
            this.lblDateCreated.Text = "登记日期";
            // 
            // lblBLNumber
            // 
            this.lblBLNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBLNumber.AutoSize = true;
            this.lblBLNumber.Location = new System.Drawing.Point(727, 42);
            this.lblBLNumber.Name = "lblBLNumber";
            this.lblBLNumber.Size = new System.Drawing.Size(53, 12);
            this.lblBLNumber.TabIndex = 1028;
            this.lblBLNumber.Text = "自提单号";
            // 
            // lblCreater
            // 
            this.lblCreater.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblCreater.AutoSize = true;
            this.lblCreater.Location = new System.Drawing.Point(732, 473);
            this.lblCreater.Name = "lblCreater";
            this.lblCreater.Size = new System.Drawing.Size(41, 12);
            this.lblCreater.TabIndex = 1026;
            this.lblCreater.Text = "登记人";
            // 
            // lblNumber
            // 
            this.lblNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(539, 42);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(53, 12);
            this.lblNumber.TabIndex = 1027;
            this.lblNumber.Text = "托运单号";
            // 
            // txtTransportCode
            // 
            this.txtTransportCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtTransportCode.Location = new System.Drawing.Point(78, 508);
            this.txtTransportCode.Name = "txtTransportCode";
            this.txtTransportCode.Size = new System.Drawing.Size(82, 21);
            this.txtTransportCode.TabIndex = 1015;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 513);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 1018;
            this.label6.Text = "托运单号：";
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.webBrowser.Location = new System.Drawing.Point(-1, 72);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(898, 382);
            this.webBrowser.TabIndex = 6;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // lblCorporation
            // 
            this.lblCorporation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCorporation.AutoSize = true;
            this.lblCorporation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblCorporation.Location = new System.Drawing.Point(380, 9);
            this.lblCorporation.Name = "lblCorporation";
            this.lblCorporation.Size = new System.Drawing.Size(140, 16);
            this.lblCorporation.TabIndex = 0;
            this.lblCorporation.Text = "Company  自提单";
            // 
            // buttonX1
            // 
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX1.Location = new System.Drawing.Point(839, 508);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(58, 23);
            this.buttonX1.TabIndex = 1047;
            this.buttonX1.Text = "关闭(&C)";
            this.buttonX1.UseVisualStyleBackColor = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX2.Location = new System.Drawing.Point(532, 508);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 1042;
            this.buttonX2.Text = "自提出库";
            this.buttonX2.UseVisualStyleBackColor = true;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX3.Location = new System.Drawing.Point(781, 508);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(58, 23);
            this.buttonX3.TabIndex = 1046;
            this.buttonX3.Text = "打印(&P)";
            this.buttonX3.UseVisualStyleBackColor = true;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX4.Location = new System.Drawing.Point(723, 508);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(58, 23);
            this.buttonX4.TabIndex = 1045;
            this.buttonX4.Text = "取消(&U)";
            this.buttonX4.UseVisualStyleBackColor = true;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX5.Location = new System.Drawing.Point(665, 508);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(58, 23);
            this.buttonX5.TabIndex = 1044;
            this.buttonX5.Text = "保存(&S)";
            this.buttonX5.UseVisualStyleBackColor = true;
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX6.Location = new System.Drawing.Point(607, 508);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(58, 23);
            this.buttonX6.TabIndex = 1043;
            this.buttonX6.Text = "修改(&E)";
            this.buttonX6.UseVisualStyleBackColor = true;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnFind.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnFind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnFind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Location = new System.Drawing.Point(163, 507);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(52, 23);
            this.btnFind.TabIndex = 1016;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtJoejoeCode
            // 
            this.txtJoejoeCode.AutoSize = true;
            this.txtJoejoeCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJoejoeCode.ForeColor = System.Drawing.Color.Fuchsia;
            this.txtJoejoeCode.Location = new System.Drawing.Point(783, 41);
            this.txtJoejoeCode.Name = "txtJoejoeCode";
            this.txtJoejoeCode.Size = new System.Drawing.Size(113, 12);
            this.txtJoejoeCode.TabIndex = 1051;
            this.txtJoejoeCode.Text = "----系统生成----";
            // 
            // TheLTime
            // 
            this.TheLTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.TheLTime.Location = new System.Drawing.Point(313, 470);
            this.TheLTime.Name = "TheLTime";
            this.TheLTime.Size = new System.Drawing.Size(118, 21);
            this.TheLTime.TabIndex = 1058;
            // 
            // chukuriqi
            // 
            this.chukuriqi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chukuriqi.AutoSize = true;
            this.chukuriqi.Location = new System.Drawing.Point(245, 474);
            this.chukuriqi.Name = "chukuriqi";
            this.chukuriqi.Size = new System.Drawing.Size(65, 12);
            this.chukuriqi.TabIndex = 1057;
            this.chukuriqi.Text = "出库日期：";
            // 
            // Thelibrary
            // 
            this.Thelibrary.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Thelibrary.AutoSize = true;
            this.Thelibrary.ForeColor = System.Drawing.Color.Fuchsia;
            this.Thelibrary.Location = new System.Drawing.Point(180, 474);
            this.Thelibrary.Name = "Thelibrary";
            this.Thelibrary.Size = new System.Drawing.Size(0, 12);
            this.Thelibrary.TabIndex = 1056;
            // 
            // chukuren
            // 
            this.chukuren.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chukuren.AutoSize = true;
            this.chukuren.ForeColor = System.Drawing.Color.Fuchsia;
            this.chukuren.Location = new System.Drawing.Point(129, 474);
            this.chukuren.Name = "chukuren";
            this.chukuren.Size = new System.Drawing.Size(47, 12);
            this.chukuren.TabIndex = 1055;
            this.chukuren.Text = "出库人:";
            // 
            // Status
            // 
            this.Status.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Status.AutoSize = true;
            this.Status.ForeColor = System.Drawing.Color.Fuchsia;
            this.Status.Location = new System.Drawing.Point(70, 473);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(0, 12);
            this.Status.TabIndex = 1054;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Fuchsia;
            this.label11.Location = new System.Drawing.Point(5, 473);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 1053;
            this.label11.Text = "出库状态:";
            // 
            // dtpTime
            // 
            this.dtpTime.Location = new System.Drawing.Point(89, 33);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(118, 21);
            this.dtpTime.TabIndex = 1060;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1059;
            this.label3.Text = "自提日期：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(236, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1061;
            this.label4.Text = "完成日期";
            // 
            // CompleteTime
            // 
            this.CompleteTime.AutoSize = true;
            this.CompleteTime.Location = new System.Drawing.Point(295, 37);
            this.CompleteTime.Name = "CompleteTime";
            this.CompleteTime.Size = new System.Drawing.Size(0, 12);
            this.CompleteTime.TabIndex = 1062;
            // 
            // sn
            // 
            this.sn.Enabled = false;
            this.sn.FormattingEnabled = true;
            this.sn.Location = new System.Drawing.Point(598, 39);
            this.sn.Name = "sn";
            this.sn.Size = new System.Drawing.Size(121, 20);
            this.sn.TabIndex = 1063;
            // 
            // FrmBillOfLading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(900, 543);
            this.Controls.Add(this.sn);
            this.Controls.Add(this.CompleteTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TheLTime);
            this.Controls.Add(this.chukuriqi);
            this.Controls.Add(this.Thelibrary);
            this.Controls.Add(this.chukuren);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtJoejoeCode);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.Creator);
            this.Controls.Add(this.createTime);
            this.Controls.Add(this.lblDateCreated);
            this.Controls.Add(this.lblBLNumber);
            this.Controls.Add(this.lblCreater);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtTransportCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.lblCorporation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBillOfLading";
            this.Text = " 提货单录入";
            this.Load += new System.EventHandler(this.FrmBillOfLading_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCorporation;
        private System.Windows.Forms.WebBrowser webBrowser;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnFind;
        private System.Windows.Forms.TextBox txtTransportCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Creator;
        private System.Windows.Forms.Label createTime;
        private System.Windows.Forms.Label lblDateCreated;
        private System.Windows.Forms.Label lblBLNumber;
        private System.Windows.Forms.Label lblCreater;
        private System.Windows.Forms.Label lblNumber;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX2;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX3;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX4;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX5;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX6;
        private System.Windows.Forms.Label txtJoejoeCode;
        private System.Windows.Forms.DateTimePicker TheLTime;
        private System.Windows.Forms.Label chukuriqi;
        private System.Windows.Forms.Label Thelibrary;
        private System.Windows.Forms.Label chukuren;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label CompleteTime;
        private System.Windows.Forms.ComboBox sn;
    }
}
