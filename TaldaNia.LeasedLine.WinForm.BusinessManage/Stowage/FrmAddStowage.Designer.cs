namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmAddStowage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddStowage));
            this.lblNo = new System.Windows.Forms.Label();
            this.lblStartBranch = new System.Windows.Forms.Label();
            this.lblEndBranch = new System.Windows.Forms.Label();
            this.lblCar = new System.Windows.Forms.Label();
            this.lblPlateNumber = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.lblCarPhone = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblSpotCost = new System.Windows.Forms.Label();
            this.lblReceiptCost = new System.Windows.Forms.Label();
            this.lblDeliveryCost = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblConsignmentBills = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.cboStartBranch = new System.Windows.Forms.ComboBox();
            this.cboEndBranch = new System.Windows.Forms.ComboBox();
            this.cboCar = new System.Windows.Forms.ComboBox();
            this.txtPlateNumber = new System.Windows.Forms.TextBox();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.txtCarPhone = new System.Windows.Forms.TextBox();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.txtSpotCost = new System.Windows.Forms.TextBox();
            this.txtReceiptCost = new System.Windows.Forms.TextBox();
            this.txtDeliveryCost = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.clbConsignmentBills = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.wdBackgroundLoad = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundSave = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(20, 20);
            this.lblNo.Name = "lblNo";
            this.lblNo.Text = "运输合同号";
            // 
            // lblStartBranch
            // 
            this.lblStartBranch.AutoSize = true;
            this.lblStartBranch.Location = new System.Drawing.Point(20, 52);
            this.lblStartBranch.Name = "lblStartBranch";
            this.lblStartBranch.Text = "起运网点";
            // 
            // lblEndBranch
            // 
            this.lblEndBranch.AutoSize = true;
            this.lblEndBranch.Location = new System.Drawing.Point(300, 52);
            this.lblEndBranch.Name = "lblEndBranch";
            this.lblEndBranch.Text = "到达网点";
            // 
            // lblCar
            // 
            this.lblCar.AutoSize = true;
            this.lblCar.Location = new System.Drawing.Point(20, 84);
            this.lblCar.Name = "lblCar";
            this.lblCar.Text = "车辆";
            // 
            // lblPlateNumber
            // 
            this.lblPlateNumber.AutoSize = true;
            this.lblPlateNumber.Location = new System.Drawing.Point(300, 84);
            this.lblPlateNumber.Name = "lblPlateNumber";
            this.lblPlateNumber.Text = "车牌号";
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Location = new System.Drawing.Point(20, 116);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Text = "驾驶员";
            // 
            // lblCarPhone
            // 
            this.lblCarPhone.AutoSize = true;
            this.lblCarPhone.Location = new System.Drawing.Point(300, 116);
            this.lblCarPhone.Name = "lblCarPhone";
            this.lblCarPhone.Text = "随车电话";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(20, 148);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Text = "配载日期";
            // 
            // lblSpotCost
            // 
            this.lblSpotCost.AutoSize = true;
            this.lblSpotCost.Location = new System.Drawing.Point(20, 180);
            this.lblSpotCost.Name = "lblSpotCost";
            this.lblSpotCost.Text = "现付车费";
            // 
            // lblReceiptCost
            // 
            this.lblReceiptCost.AutoSize = true;
            this.lblReceiptCost.Location = new System.Drawing.Point(300, 180);
            this.lblReceiptCost.Name = "lblReceiptCost";
            this.lblReceiptCost.Text = "回付车费";
            // 
            // lblDeliveryCost
            // 
            this.lblDeliveryCost.AutoSize = true;
            this.lblDeliveryCost.Location = new System.Drawing.Point(20, 212);
            this.lblDeliveryCost.Name = "lblDeliveryCost";
            this.lblDeliveryCost.Text = "到付车费";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(300, 212);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注";
            // 
            // lblConsignmentBills
            // 
            this.lblConsignmentBills.AutoSize = true;
            this.lblConsignmentBills.Location = new System.Drawing.Point(20, 244);
            this.lblConsignmentBills.Name = "lblConsignmentBills";
            this.lblConsignmentBills.Text = "装车托运单";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(100, 17);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(160, 21);
            // 
            // cboStartBranch
            // 
            this.cboStartBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartBranch.Location = new System.Drawing.Point(100, 49);
            this.cboStartBranch.Name = "cboStartBranch";
            this.cboStartBranch.Size = new System.Drawing.Size(160, 21);
            // 
            // cboEndBranch
            // 
            this.cboEndBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndBranch.Location = new System.Drawing.Point(380, 49);
            this.cboEndBranch.Name = "cboEndBranch";
            this.cboEndBranch.Size = new System.Drawing.Size(160, 21);
            // 
            // cboCar
            // 
            this.cboCar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCar.Location = new System.Drawing.Point(100, 81);
            this.cboCar.Name = "cboCar";
            this.cboCar.Size = new System.Drawing.Size(160, 21);
            this.cboCar.SelectedIndexChanged += new System.EventHandler(this.cboCar_SelectedIndexChanged);
            // 
            // txtPlateNumber
            // 
            this.txtPlateNumber.ReadOnly = true;
            this.txtPlateNumber.Location = new System.Drawing.Point(380, 81);
            this.txtPlateNumber.Name = "txtPlateNumber";
            this.txtPlateNumber.Size = new System.Drawing.Size(160, 21);
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(100, 113);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(160, 21);
            // 
            // txtCarPhone
            // 
            this.txtCarPhone.Location = new System.Drawing.Point(380, 113);
            this.txtCarPhone.Name = "txtCarPhone";
            this.txtCarPhone.Size = new System.Drawing.Size(160, 21);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartTime.Location = new System.Drawing.Point(100, 145);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(160, 21);
            // 
            // txtSpotCost
            // 
            this.txtSpotCost.Location = new System.Drawing.Point(100, 177);
            this.txtSpotCost.Name = "txtSpotCost";
            this.txtSpotCost.Size = new System.Drawing.Size(160, 21);
            // 
            // txtReceiptCost
            // 
            this.txtReceiptCost.Location = new System.Drawing.Point(380, 177);
            this.txtReceiptCost.Name = "txtReceiptCost";
            this.txtReceiptCost.Size = new System.Drawing.Size(160, 21);
            // 
            // txtDeliveryCost
            // 
            this.txtDeliveryCost.Location = new System.Drawing.Point(100, 209);
            this.txtDeliveryCost.Name = "txtDeliveryCost";
            this.txtDeliveryCost.Size = new System.Drawing.Size(160, 21);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(380, 209);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(160, 21);
            // 
            // clbConsignmentBills
            // 
            this.clbConsignmentBills.CheckOnClick = true;
            this.clbConsignmentBills.Location = new System.Drawing.Point(100, 244);
            this.clbConsignmentBills.Name = "clbConsignmentBills";
            this.clbConsignmentBills.Size = new System.Drawing.Size(440, 164);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(380, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(465, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wdBackgroundLoad
            // 
            this.wdBackgroundLoad.ShowControl = this;
            this.wdBackgroundLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundLoad_DoWork);
            this.wdBackgroundLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundLoad_RunWorkerCompleted);
            // 
            // wdBackgroundSave
            // 
            this.wdBackgroundSave.ShowControl = this;
            this.wdBackgroundSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundSave_DoWork);
            this.wdBackgroundSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundSave_RunWorkerCompleted);
            // 
            // FrmAddStowage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 460);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblStartBranch);
            this.Controls.Add(this.lblEndBranch);
            this.Controls.Add(this.lblCar);
            this.Controls.Add(this.lblPlateNumber);
            this.Controls.Add(this.lblDriverName);
            this.Controls.Add(this.lblCarPhone);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.lblSpotCost);
            this.Controls.Add(this.lblReceiptCost);
            this.Controls.Add(this.lblDeliveryCost);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblConsignmentBills);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.cboStartBranch);
            this.Controls.Add(this.cboEndBranch);
            this.Controls.Add(this.cboCar);
            this.Controls.Add(this.txtPlateNumber);
            this.Controls.Add(this.txtDriverName);
            this.Controls.Add(this.txtCarPhone);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.txtSpotCost);
            this.Controls.Add(this.txtReceiptCost);
            this.Controls.Add(this.txtDeliveryCost);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.clbConsignmentBills);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddStowage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "装车";
            this.Load += new System.EventHandler(this.FrmAddStowage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblStartBranch;
        private System.Windows.Forms.Label lblEndBranch;
        private System.Windows.Forms.Label lblCar;
        private System.Windows.Forms.Label lblPlateNumber;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.Label lblCarPhone;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblSpotCost;
        private System.Windows.Forms.Label lblReceiptCost;
        private System.Windows.Forms.Label lblDeliveryCost;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblConsignmentBills;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.ComboBox cboStartBranch;
        private System.Windows.Forms.ComboBox cboEndBranch;
        private System.Windows.Forms.ComboBox cboCar;
        private System.Windows.Forms.TextBox txtPlateNumber;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.TextBox txtCarPhone;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.TextBox txtSpotCost;
        private System.Windows.Forms.TextBox txtReceiptCost;
        private System.Windows.Forms.TextBox txtDeliveryCost;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.CheckedListBox clbConsignmentBills;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundLoad;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundSave;
    }
}
