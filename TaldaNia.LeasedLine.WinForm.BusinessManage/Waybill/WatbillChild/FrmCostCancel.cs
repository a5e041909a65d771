/*
 * A modal dialog shows a cost type and an amount in read-only boxes and lets the user pick a
 * write-off date. The caller passes the type and amount to the constructor, which formats the
 * amount and presets the date picker. The Load handler then copies both values into the text
 * boxes. Confirming sets the OK result, and the caller then reads the chosen date through Time.
 */
namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.WinForm.Business;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;
    using TaldaNia.LeasedLine.WinForm.UIBase;

    public class FrmCostCancel : Form
    {
        private IContainer components = null;
        private ButtonX btnClose;
        private ButtonX btnSave;
        private DateTimePicker dtpTime;
        private Label label1;
        private Label label2;
        private Label label3;
        private string strMoney;
        private string strType;
        private TextBox txtMoney;
        private TextBox txtType;

        public FrmCostCancel()
        {
            this.InitializeComponent();
        }

        public FrmCostCancel(string type, decimal money)
        {
            this.strType = type;
            // The "0" format drops decimals, so 12.4 shows as 12.
            this.strMoney = money.ToString("0");
            this.InitializeComponent();
            // Must follow InitializeComponent, since dtpTime does not exist before it; the picker
            // starts at the current business date.
            this.dtpTime.Value = AppContext.CurrentTime.Date;
        }

        /// <summary>
        /// Closing without setting DialogResult makes a modal caller see Cancel rather than OK.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Callers should read Time only when the dialog returns OK.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmCostCancel_Load(object sender, EventArgs e)
        {
            // The text boxes are filled here rather than in the constructor; with the
            // parameterless constructor both fields are null and the boxes stay empty.
            this.txtType.Text = this.strType;
            this.txtMoney.Text = this.strMoney;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmCostCancel));
            this.label1 = new Label();
            this.dtpTime = new DateTimePicker();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtType = new TextBox();
            this.txtMoney = new TextBox();
            this.btnClose = new ButtonX();
            this.btnSave = new ButtonX();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x36, 0x26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "核销日期";
            this.dtpTime.CustomFormat = "yyyy-MM-dd ";
            this.dtpTime.Location = new Point(0x76, 0x22);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new Size(0x79, 0x15);
            this.dtpTime.TabIndex = 0x27;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x36, 0x4c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "费用类型";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x41, 0x74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1d, 12);
            this.label3.TabIndex = 0x29;
            this.label3.Text = "金额";
            this.txtType.Location = new Point(0x73, 0x49);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new Size(0x79, 0x15);
            this.txtType.TabIndex = 0x2a;
            this.txtMoney.Location = new Point(0x73, 0x6f);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new Size(0x79, 0x15);
            this.txtMoney.TabIndex = 0x2b;
            this.btnClose.BackColor = Color.FromArgb(0xd6, 0xe2, 0xed);
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xe5, 0xed, 0xf5);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(0xa3, 0x9d);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 0x2d;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.BackColor = Color.FromArgb(0xd6, 0xe2, 0xed);
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xe5, 0xed, 0xf5);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new Point(0x37, 0x9d);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 0x2c;
            this.btnSave.Text = "确定(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x124, 0xd8);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.txtMoney);
            base.Controls.Add(this.txtType);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.dtpTime);
            base.Controls.Add(this.label1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximumSize = new Size(300, 250);
            base.MinimumSize = new Size(300, 250);
            base.Name = "FrmCostCancel";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "费用核销";
            base.Load += new EventHandler(this.FrmCostCancel_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The getter formats only the date part of the picker's Value, so any time of day is
        /// dropped. The setter goes through the picker's Text, which parses the string as a date.
        /// </summary>
        public string Time
        {
            get
            {
                return this.dtpTime.Value.ToString("yyyy-MM-dd");
            }
            set
            {
                this.dtpTime.Text = value;
            }
        }
    }
}
