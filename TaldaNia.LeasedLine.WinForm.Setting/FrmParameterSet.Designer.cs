using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;

namespace TaldaNia.LeasedLine.WinForm.Setting
{
    partial class FrmParameterSet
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
            this.components = new System.ComponentModel.Container();
            RequiredValidator requiredValidator1 = new RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParameterSet));
            this.txtOffer = new System.Windows.Forms.TextBox();
            this.lblMS = new System.Windows.Forms.Label();
            this.cboMessage = new System.Windows.Forms.ComboBox();
            this.lblPriceThan = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCalculateType = new System.Windows.Forms.Label();
            this.cboCalculateType = new System.Windows.Forms.ComboBox();
            this.txtWeightThan = new System.Windows.Forms.TextBox();
            this.lbWeight = new System.Windows.Forms.Label();
            this.txtVolumeThan = new System.Windows.Forms.TextBox();
            this.lbVolume = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.stowagePrintModel4 = new System.Windows.Forms.RadioButton();
            this.stowagePrintModel3 = new System.Windows.Forms.RadioButton();
            this.stowagePrintModel2 = new System.Windows.Forms.RadioButton();
            this.stowagePrintModel1 = new System.Windows.Forms.RadioButton();
            this.lbIsHandSn = new System.Windows.Forms.Label();
            this.ckbIsHand = new System.Windows.Forms.CheckBox();
            this.ckbisStowageEndBranceSelect = new System.Windows.Forms.CheckBox();
            this.lbisstowendbranchSel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbConsign30 = new System.Windows.Forms.RadioButton();
            this.rdbConsign10 = new System.Windows.Forms.RadioButton();
            this.rdbConsign5 = new System.Windows.Forms.RadioButton();
            this.rdbConsign3 = new System.Windows.Forms.RadioButton();
            this.validationProvider1 = new ValidationProvider(this.components);
            this.wdBackgroundAdd = new WDBackgroundWorker();
            this.wdBackgroundEdit = new WDBackgroundWorker();
            this.stowagePrintModel5 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnSave.Location = new System.Drawing.Point(100, 334);
            this.btnSave.TabIndex = 2;
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnCanel.Location = new System.Drawing.Point(188, 334);
            this.btnCanel.TabIndex = 3;
            // 
            // txtOffer
            // 
            this.txtOffer.Location = new System.Drawing.Point(137, 29);
            this.txtOffer.MaxLength = 4;
            this.txtOffer.Name = "txtOffer";
            this.txtOffer.Size = new System.Drawing.Size(186, 21);
            this.txtOffer.TabIndex = 0;
            this.txtOffer.Text = "0.05";
            // 
            // lblMS
            // 
            this.lblMS.AutoSize = true;
            this.lblMS.Location = new System.Drawing.Point(18, 409);
            this.lblMS.Name = "lblMS";
            this.lblMS.Size = new System.Drawing.Size(137, 12);
            this.lblMS.TabIndex = 1;
            this.lblMS.Text = "短信发送管理默认显示：";
            this.lblMS.Visible = false;
            // 
            // cboMessage
            // 
            this.cboMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMessage.Items.AddRange(new object[] {
            "当前周",
            "一周内",
            "当前月",
            "一月内",
            "当前季度",
            "三月内",
            "半年内",
            "一年内"});
            this.cboMessage.Location = new System.Drawing.Point(163, 404);
            this.cboMessage.Name = "cboMessage";
            this.cboMessage.Size = new System.Drawing.Size(182, 20);
            this.cboMessage.TabIndex = 100;
            this.cboMessage.TabStop = false;
            this.cboMessage.Visible = false;
            // 
            // lblPriceThan
            // 
            this.lblPriceThan.AutoSize = true;
            this.lblPriceThan.Location = new System.Drawing.Point(34, 32);
            this.lblPriceThan.Name = "lblPriceThan";
            this.lblPriceThan.Size = new System.Drawing.Size(89, 12);
            this.lblPriceThan.TabIndex = 2;
            this.lblPriceThan.Text = "货物保价比率：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(334, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(16, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "*";
            // 
            // lblCalculateType
            // 
            this.lblCalculateType.AutoSize = true;
            this.lblCalculateType.Location = new System.Drawing.Point(33, 68);
            this.lblCalculateType.Name = "lblCalculateType";
            this.lblCalculateType.Size = new System.Drawing.Size(89, 12);
            this.lblCalculateType.TabIndex = 7;
            this.lblCalculateType.Text = "费用计算公式：";
            // 
            // cboCalculateType
            // 
            this.cboCalculateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalculateType.FormattingEnabled = true;
            this.cboCalculateType.Location = new System.Drawing.Point(137, 65);
            this.cboCalculateType.Name = "cboCalculateType";
            this.cboCalculateType.Size = new System.Drawing.Size(186, 20);
            this.cboCalculateType.TabIndex = 1;
            // 
            // txtWeightThan
            // 
            this.txtWeightThan.Location = new System.Drawing.Point(137, 101);
            this.txtWeightThan.MaxLength = 4;
            this.txtWeightThan.Name = "txtWeightThan";
            this.txtWeightThan.Size = new System.Drawing.Size(186, 21);
            this.txtWeightThan.TabIndex = 101;
            this.txtWeightThan.Text = "0";
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(34, 104);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(89, 12);
            this.lbWeight.TabIndex = 102;
            this.lbWeight.Text = "重量价格比率：";
            // 
            // txtVolumeThan
            // 
            this.txtVolumeThan.Location = new System.Drawing.Point(137, 138);
            this.txtVolumeThan.MaxLength = 4;
            this.txtVolumeThan.Name = "txtVolumeThan";
            this.txtVolumeThan.Size = new System.Drawing.Size(186, 21);
            this.txtVolumeThan.TabIndex = 103;
            this.txtVolumeThan.Text = "0";
            // 
            // lbVolume
            // 
            this.lbVolume.AutoSize = true;
            this.lbVolume.Location = new System.Drawing.Point(34, 141);
            this.lbVolume.Name = "lbVolume";
            this.lbVolume.Size = new System.Drawing.Size(89, 12);
            this.lbVolume.TabIndex = 104;
            this.lbVolume.Text = "体积价格比率：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(21, 367);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(323, 12);
            this.label2.TabIndex = 105;
            this.label2.Text = "注:1.重量价格比例为每kg对应的价格,为0则表示不自动运算";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(39, 389);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(305, 12);
            this.label5.TabIndex = 106;
            this.label5.Text = "2.体积价格比例为每m3对应的价格,为0则表示不自动运算";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.stowagePrintModel5);
            this.groupBox1.Controls.Add(this.stowagePrintModel4);
            this.groupBox1.Controls.Add(this.stowagePrintModel3);
            this.groupBox1.Controls.Add(this.stowagePrintModel2);
            this.groupBox1.Controls.Add(this.stowagePrintModel1);
            this.groupBox1.Location = new System.Drawing.Point(18, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(306, 47);
            this.groupBox1.TabIndex = 108;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配载-零担清单打印模板";
            // 
            // stowagePrintModel4
            // 
            this.stowagePrintModel4.AutoSize = true;
            this.stowagePrintModel4.Location = new System.Drawing.Point(169, 20);
            this.stowagePrintModel4.Name = "stowagePrintModel4";
            this.stowagePrintModel4.Size = new System.Drawing.Size(53, 16);
            this.stowagePrintModel4.TabIndex = 3;
            this.stowagePrintModel4.TabStop = true;
            this.stowagePrintModel4.Text = "模板4";
            this.stowagePrintModel4.UseVisualStyleBackColor = true;
            // 
            // stowagePrintModel3
            // 
            this.stowagePrintModel3.AutoSize = true;
            this.stowagePrintModel3.Location = new System.Drawing.Point(114, 20);
            this.stowagePrintModel3.Name = "stowagePrintModel3";
            this.stowagePrintModel3.Size = new System.Drawing.Size(53, 16);
            this.stowagePrintModel3.TabIndex = 2;
            this.stowagePrintModel3.TabStop = true;
            this.stowagePrintModel3.Text = "模板3";
            this.stowagePrintModel3.UseVisualStyleBackColor = true;
            // 
            // stowagePrintModel2
            // 
            this.stowagePrintModel2.AutoSize = true;
            this.stowagePrintModel2.Location = new System.Drawing.Point(60, 20);
            this.stowagePrintModel2.Name = "stowagePrintModel2";
            this.stowagePrintModel2.Size = new System.Drawing.Size(53, 16);
            this.stowagePrintModel2.TabIndex = 1;
            this.stowagePrintModel2.TabStop = true;
            this.stowagePrintModel2.Text = "模板2";
            this.stowagePrintModel2.UseVisualStyleBackColor = true;
            // 
            // stowagePrintModel1
            // 
            this.stowagePrintModel1.AutoSize = true;
            this.stowagePrintModel1.Location = new System.Drawing.Point(7, 20);
            this.stowagePrintModel1.Name = "stowagePrintModel1";
            this.stowagePrintModel1.Size = new System.Drawing.Size(53, 16);
            this.stowagePrintModel1.TabIndex = 0;
            this.stowagePrintModel1.TabStop = true;
            this.stowagePrintModel1.Text = "模板1";
            this.stowagePrintModel1.UseVisualStyleBackColor = true;
            // 
            // lbIsHandSn
            // 
            this.lbIsHandSn.AutoSize = true;
            this.lbIsHandSn.Location = new System.Drawing.Point(22, 172);
            this.lbIsHandSn.Name = "lbIsHandSn";
            this.lbIsHandSn.Size = new System.Drawing.Size(101, 12);
            this.lbIsHandSn.TabIndex = 109;
            this.lbIsHandSn.Text = "是否手动托运单：";
            // 
            // ckbIsHand
            // 
            this.ckbIsHand.AutoSize = true;
            this.ckbIsHand.Location = new System.Drawing.Point(126, 172);
            this.ckbIsHand.Name = "ckbIsHand";
            this.ckbIsHand.Size = new System.Drawing.Size(15, 14);
            this.ckbIsHand.TabIndex = 110;
            this.ckbIsHand.UseVisualStyleBackColor = true;
            // 
            // ckbisStowageEndBranceSelect
            // 
            this.ckbisStowageEndBranceSelect.AutoSize = true;
            this.ckbisStowageEndBranceSelect.Location = new System.Drawing.Point(308, 174);
            this.ckbisStowageEndBranceSelect.Name = "ckbisStowageEndBranceSelect";
            this.ckbisStowageEndBranceSelect.Size = new System.Drawing.Size(15, 14);
            this.ckbisStowageEndBranceSelect.TabIndex = 112;
            this.ckbisStowageEndBranceSelect.UseVisualStyleBackColor = true;
            // 
            // lbisstowendbranchSel
            // 
            this.lbisstowendbranchSel.AutoSize = true;
            this.lbisstowendbranchSel.Location = new System.Drawing.Point(169, 174);
            this.lbisstowendbranchSel.Name = "lbisstowendbranchSel";
            this.lbisstowendbranchSel.Size = new System.Drawing.Size(137, 12);
            this.lbisstowendbranchSel.TabIndex = 111;
            this.lbisstowendbranchSel.Text = "配载是否启用网点筛选：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.rdbConsign30);
            this.groupBox2.Controls.Add(this.rdbConsign10);
            this.groupBox2.Controls.Add(this.rdbConsign5);
            this.groupBox2.Controls.Add(this.rdbConsign3);
            this.groupBox2.Location = new System.Drawing.Point(18, 252);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(306, 63);
            this.groupBox2.TabIndex = 113;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "托运单-默认查询时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(21, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 106;
            this.label1.Text = "该项修改,重启后生效";
            // 
            // rdbConsign30
            // 
            this.rdbConsign30.AutoSize = true;
            this.rdbConsign30.Checked = true;
            this.rdbConsign30.Location = new System.Drawing.Point(218, 20);
            this.rdbConsign30.Name = "rdbConsign30";
            this.rdbConsign30.Size = new System.Drawing.Size(47, 16);
            this.rdbConsign30.TabIndex = 3;
            this.rdbConsign30.TabStop = true;
            this.rdbConsign30.Text = "一月";
            this.rdbConsign30.UseVisualStyleBackColor = true;
            // 
            // rdbConsign10
            // 
            this.rdbConsign10.AutoSize = true;
            this.rdbConsign10.Location = new System.Drawing.Point(152, 20);
            this.rdbConsign10.Name = "rdbConsign10";
            this.rdbConsign10.Size = new System.Drawing.Size(47, 16);
            this.rdbConsign10.TabIndex = 2;
            this.rdbConsign10.Text = "10天";
            this.rdbConsign10.UseVisualStyleBackColor = true;
            // 
            // rdbConsign5
            // 
            this.rdbConsign5.AutoSize = true;
            this.rdbConsign5.Location = new System.Drawing.Point(82, 20);
            this.rdbConsign5.Name = "rdbConsign5";
            this.rdbConsign5.Size = new System.Drawing.Size(41, 16);
            this.rdbConsign5.TabIndex = 1;
            this.rdbConsign5.Text = "5天";
            this.rdbConsign5.UseVisualStyleBackColor = true;
            // 
            // rdbConsign3
            // 
            this.rdbConsign3.AutoSize = true;
            this.rdbConsign3.Location = new System.Drawing.Point(21, 20);
            this.rdbConsign3.Name = "rdbConsign3";
            this.rdbConsign3.Size = new System.Drawing.Size(41, 16);
            this.rdbConsign3.TabIndex = 0;
            this.rdbConsign3.Text = "3天";
            this.rdbConsign3.UseVisualStyleBackColor = true;
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = default(ErrorNotifyType);
            requiredValidator1.ControlToValidate = this.txtOffer;
            requiredValidator1.ErrorMessage = "货物保价比率不能为空值，最小值为0！";
            requiredValidator1.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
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
            // stowagePrintModel5
            // 
            this.stowagePrintModel5.AutoSize = true;
            this.stowagePrintModel5.Location = new System.Drawing.Point(228, 20);
            this.stowagePrintModel5.Name = "stowagePrintModel5";
            this.stowagePrintModel5.Size = new System.Drawing.Size(53, 16);
            this.stowagePrintModel5.TabIndex = 4;
            this.stowagePrintModel5.TabStop = true;
            this.stowagePrintModel5.Text = "模板5";
            this.stowagePrintModel5.UseVisualStyleBackColor = true;
            // 
            // FrmParameterSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 421);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ckbisStowageEndBranceSelect);
            this.Controls.Add(this.lbisstowendbranchSel);
            this.Controls.Add(this.ckbIsHand);
            this.Controls.Add(this.lbIsHandSn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVolumeThan);
            this.Controls.Add(this.lbVolume);
            this.Controls.Add(this.txtWeightThan);
            this.Controls.Add(this.lbWeight);
            this.Controls.Add(this.cboCalculateType);
            this.Controls.Add(this.lblCalculateType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOffer);
            this.Controls.Add(this.lblPriceThan);
            this.Controls.Add(this.cboMessage);
            this.Controls.Add(this.lblMS);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmParameterSet";
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.FrmParameterSet_Load);
            this.Controls.SetChildIndex(this.lblMS, 0);
            this.Controls.SetChildIndex(this.cboMessage, 0);
            this.Controls.SetChildIndex(this.lblPriceThan, 0);
            this.Controls.SetChildIndex(this.txtOffer, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblCalculateType, 0);
            this.Controls.SetChildIndex(this.cboCalculateType, 0);
            this.Controls.SetChildIndex(this.lbWeight, 0);
            this.Controls.SetChildIndex(this.txtWeightThan, 0);
            this.Controls.SetChildIndex(this.lbVolume, 0);
            this.Controls.SetChildIndex(this.txtVolumeThan, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbIsHandSn, 0);
            this.Controls.SetChildIndex(this.ckbIsHand, 0);
            this.Controls.SetChildIndex(this.lbisstowendbranchSel, 0);
            this.Controls.SetChildIndex(this.ckbisStowageEndBranceSelect, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMS;
        private System.Windows.Forms.ComboBox cboMessage;
        private System.Windows.Forms.Label lblPriceThan;
        private System.Windows.Forms.TextBox txtOffer;
        private System.Windows.Forms.Label label3;
        private ValidationProvider validationProvider1;
        private WDBackgroundWorker wdBackgroundAdd;
        private WDBackgroundWorker wdBackgroundEdit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboCalculateType;
        private System.Windows.Forms.Label lblCalculateType;
        private System.Windows.Forms.TextBox txtVolumeThan;
        private System.Windows.Forms.Label lbVolume;
        private System.Windows.Forms.TextBox txtWeightThan;
        private System.Windows.Forms.Label lbWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton stowagePrintModel3;
        private System.Windows.Forms.RadioButton stowagePrintModel2;
        private System.Windows.Forms.RadioButton stowagePrintModel1;
        private System.Windows.Forms.Label lbIsHandSn;
        private System.Windows.Forms.CheckBox ckbIsHand;
        private System.Windows.Forms.CheckBox ckbisStowageEndBranceSelect;
        private System.Windows.Forms.Label lbisstowendbranchSel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbConsign10;
        private System.Windows.Forms.RadioButton rdbConsign5;
        private System.Windows.Forms.RadioButton rdbConsign3;
        private System.Windows.Forms.RadioButton rdbConsign30;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton stowagePrintModel4;
        private System.Windows.Forms.RadioButton stowagePrintModel5;
    }
}
