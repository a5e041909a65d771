namespace TaldaNia.LeasedLine.WinForm.Setting
{
    partial class FrmStartSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStartSetup));
            this.chkRememberName = new System.Windows.Forms.CheckBox();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.chkBindLocalC = new System.Windows.Forms.CheckBox();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblNote1 = new System.Windows.Forms.Label();
            this.lblNote2 = new System.Windows.Forms.Label();
            this.lblNote3 = new System.Windows.Forms.Label();
            this.lblNote5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.wdBackgroundSel = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundAdd = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            resources.ApplyResources(this.btnCanel, "btnCanel");
            // 
            // chkRememberName
            // 
            resources.ApplyResources(this.chkRememberName, "chkRememberName");
            this.chkRememberName.Name = "chkRememberName";
            this.chkRememberName.UseVisualStyleBackColor = true;
            this.chkRememberName.CheckedChanged += new System.EventHandler(this.chkRememberName_CheckedChanged);
            // 
            // chkAutoLogin
            // 
            resources.ApplyResources(this.chkAutoLogin, "chkAutoLogin");
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.UseVisualStyleBackColor = true;
            this.chkAutoLogin.CheckedChanged += new System.EventHandler(this.chkAutoLogin_CheckedChanged);
            // 
            // chkBindLocalC
            // 
            resources.ApplyResources(this.chkBindLocalC, "chkBindLocalC");
            this.chkBindLocalC.Name = "chkBindLocalC";
            this.chkBindLocalC.UseVisualStyleBackColor = true;
            // 
            // chkAutoStart
            // 
            resources.ApplyResources(this.chkAutoStart, "chkAutoStart");
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.UseVisualStyleBackColor = true;
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // lblNote1
            // 
            resources.ApplyResources(this.lblNote1, "lblNote1");
            this.lblNote1.Name = "lblNote1";
            // 
            // lblNote2
            // 
            resources.ApplyResources(this.lblNote2, "lblNote2");
            this.lblNote2.Name = "lblNote2";
            // 
            // lblNote3
            // 
            resources.ApplyResources(this.lblNote3, "lblNote3");
            this.lblNote3.Name = "lblNote3";
            // 
            // lblNote5
            // 
            resources.ApplyResources(this.lblNote5, "lblNote5");
            this.lblNote5.Name = "lblNote5";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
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
            // wdBackgroundAdd
            // 
            this.wdBackgroundAdd.Alpha = 150;
            this.wdBackgroundAdd.IsNesshadeLayer = true;
            this.wdBackgroundAdd.IsShowMessage = false;
            this.wdBackgroundAdd.MessageTip = null;
            this.wdBackgroundAdd.ShowControl = this;
            this.wdBackgroundAdd.WaitingDate = 0;
            this.wdBackgroundAdd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundAdd_DoWork);
            this.wdBackgroundAdd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundAdd_RunWorkerCompleted);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmStartSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNote5);
            this.Controls.Add(this.lblNote3);
            this.Controls.Add(this.lblNote2);
            this.Controls.Add(this.lblNote1);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.chkAutoStart);
            this.Controls.Add(this.chkBindLocalC);
            this.Controls.Add(this.chkAutoLogin);
            this.Controls.Add(this.chkRememberName);
            this.Name = "FrmStartSetup";
            this.Load += new System.EventHandler(this.StartSetup_Load);
            this.Controls.SetChildIndex(this.chkRememberName, 0);
            this.Controls.SetChildIndex(this.chkAutoLogin, 0);
            this.Controls.SetChildIndex(this.chkBindLocalC, 0);
            this.Controls.SetChildIndex(this.chkAutoStart, 0);
            this.Controls.SetChildIndex(this.lblNotes, 0);
            this.Controls.SetChildIndex(this.lblNote1, 0);
            this.Controls.SetChildIndex(this.lblNote2, 0);
            this.Controls.SetChildIndex(this.lblNote3, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.lblNote5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkRememberName;
        private System.Windows.Forms.CheckBox chkAutoLogin;
        private System.Windows.Forms.CheckBox chkBindLocalC;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblNote1;
        private System.Windows.Forms.Label lblNote2;
        private System.Windows.Forms.Label lblNote3;
        private System.Windows.Forms.Label lblNote5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundSel;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
    }
}
