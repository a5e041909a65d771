namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmWaybillOperats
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWaybillOperats));
            this.cboEndBrachInfo = new System.Windows.Forms.ComboBox();
            this.cboStartBrachInfo = new System.Windows.Forms.ComboBox();
            this.btnExit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSave = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.webEndInfo = new System.Windows.Forms.WebBrowser();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSN = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cboStationsEnd = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboStationsStart = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblIsExitsStation = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtimeAddConBillTume = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // cboEndBrachInfo
            // 
            this.cboEndBrachInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndBrachInfo.FormattingEnabled = true;
            this.cboEndBrachInfo.Location = new System.Drawing.Point(619, 53);
            this.cboEndBrachInfo.Name = "cboEndBrachInfo";
            this.cboEndBrachInfo.Size = new System.Drawing.Size(91, 20);
            this.cboEndBrachInfo.TabIndex = 2;
            this.cboEndBrachInfo.SelectedValueChanged += new System.EventHandler(this.cboEndBrachInfo_SelectedValueChanged);
            // 
            // cboStartBrachInfo
            // 
            this.cboStartBrachInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartBrachInfo.FormattingEnabled = true;
            this.cboStartBrachInfo.Location = new System.Drawing.Point(278, 53);
            this.cboStartBrachInfo.Name = "cboStartBrachInfo";
            this.cboStartBrachInfo.Size = new System.Drawing.Size(91, 20);
            this.cboStartBrachInfo.TabIndex = 1;
            this.cboStartBrachInfo.SelectedValueChanged += new System.EventHandler(this.cboStartBrachInfo_SelectedValueChanged);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(839, 478);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 23);
            this.btnExit.TabIndex = 59;
            this.btnExit.Text = "关闭(&X)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(781, 478);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 23);
            this.btnPrint.TabIndex = 61;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(723, 478);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 23);
            this.btnSave.TabIndex = 56;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // webEndInfo
            // 
            this.webEndInfo.Location = new System.Drawing.Point(2, 81);
            this.webEndInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webEndInfo.Name = "webEndInfo";
            this.webEndInfo.ScrollBarsEnabled = false;
            this.webEndInfo.Size = new System.Drawing.Size(898, 384);
            this.webEndInfo.TabIndex = 46;
            this.webEndInfo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webEndInfo_DocumentCompleted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(560, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 43;
            this.label7.Text = "目的网点";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(219, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 38;
            this.label6.Text = "起始网点";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 40;
            this.label5.Text = "托运日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(718, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "托运单号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(390, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 39;
            this.label1.Text = "XXX货物托运单";
            // 
            // txtSN
            // 
            this.txtSN.BackColor = System.Drawing.SystemColors.Control;
            this.txtSN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSN.Location = new System.Drawing.Point(780, 30);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(100, 14);
            this.txtSN.TabIndex = 66;
            this.txtSN.Text = "---系统生成----";
            this.txtSN.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(205, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(8, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 68;
            this.label8.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(548, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 69;
            this.label9.Text = "*";
            // 
            // cboStationsEnd
            // 
            this.cboStationsEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationsEnd.FormattingEnabled = true;
            this.cboStationsEnd.Location = new System.Drawing.Point(804, 53);
            this.cboStationsEnd.Name = "cboStationsEnd";
            this.cboStationsEnd.Size = new System.Drawing.Size(91, 20);
            this.cboStationsEnd.TabIndex = 103;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(759, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 102;
            this.label10.Text = "目的站";
            // 
            // cboStationsStart
            // 
            this.cboStationsStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationsStart.FormattingEnabled = true;
            this.cboStationsStart.Location = new System.Drawing.Point(443, 53);
            this.cboStationsStart.Name = "cboStationsStart";
            this.cboStationsStart.Size = new System.Drawing.Size(91, 20);
            this.cboStationsStart.TabIndex = 101;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(397, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 100;
            this.label4.Text = "起始站";
            // 
            // lblIsExitsStation
            // 
            this.lblIsExitsStation.AutoSize = true;
            this.lblIsExitsStation.ForeColor = System.Drawing.Color.Red;
            this.lblIsExitsStation.Location = new System.Drawing.Point(383, 57);
            this.lblIsExitsStation.Name = "lblIsExitsStation";
            this.lblIsExitsStation.Size = new System.Drawing.Size(11, 12);
            this.lblIsExitsStation.TabIndex = 104;
            this.lblIsExitsStation.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(743, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 105;
            this.label11.Text = "*";
            // 
            // dtimeAddConBillTume
            // 
            this.dtimeAddConBillTume.CustomFormat = "yyyy-MM-dd";
            this.dtimeAddConBillTume.Location = new System.Drawing.Point(84, 52);
            this.dtimeAddConBillTume.Name = "dtimeAddConBillTume";
            this.dtimeAddConBillTume.Size = new System.Drawing.Size(106, 21);
            this.dtimeAddConBillTume.TabIndex = 106;
            // 
            // FrmWaybillOperats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 514);
            this.Controls.Add(this.dtimeAddConBillTume);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblIsExitsStation);
            this.Controls.Add(this.cboStationsEnd);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboStationsStart);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.cboEndBrachInfo);
            this.Controls.Add(this.cboStartBrachInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.webEndInfo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWaybillOperats";
            this.Text = "托运单录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWaybillOperats_FormClosing);
            this.Load += new System.EventHandler(this.FrmWaybillOperats_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboEndBrachInfo;
        private System.Windows.Forms.ComboBox cboStartBrachInfo;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSave;
        private System.Windows.Forms.WebBrowser webEndInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtSN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboStationsEnd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboStationsStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblIsExitsStation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtimeAddConBillTume;
    }
}
