/*
 * Modal dialog for picking one confirmation date. The picker opens on today's business date. The
 * confirm button closes with OK and the close button with Cancel, and the caller reads or presets
 * the date through Time.
 */
namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;
    using TaldaNia.LeasedLine.WinForm.UIBase;

    /// <summary>
    /// 确认日期：选择回单、发车、到达、签收的确认日期
    /// </summary>
    public class FrmAffirmTime : Form
    {
        private IContainer components = null;
        private ButtonX btnClose;
        private ButtonX btnSave;
        private DateTimePicker dtpTime;
        private Label label1;

        public FrmAffirmTime()
        {
            this.InitializeComponent();
            // The picker starts at the current business date.
            this.dtpTime.Value = AppContext.CurrentTime.Date;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return Cancel; Esc also lands
            // here because btnClose is the CancelButton.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Callers read Time only when the dialog returns OK.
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

        /// <summary>
        /// btnSave is made the AcceptButton, so pressing Enter confirms just like a click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpTime = new DateTimePicker();
            this.btnClose = new ButtonX();
            this.btnSave = new ButtonX();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x36, 0x26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "确认日期";
            this.dtpTime.CustomFormat = "yyyy-MM-dd";
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.Location = new Point(0x76, 0x22);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new Size(0x79, 0x15);
            this.dtpTime.TabIndex = 1;
            this.btnClose.BackColor = Color.FromArgb(0xd6, 0xe2, 0xed);
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xe5, 0xed, 0xf5);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(0xa3, 0x55);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.BackColor = Color.FromArgb(0xd6, 0xe2, 0xed);
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(0x76, 0x95, 0xb1);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xe5, 0xed, 0xf5);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new Point(0x37, 0x55);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "确定(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AcceptButton = this.btnSave;
            base.CancelButton = this.btnClose;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x124, 0x86);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.dtpTime);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmAffirmTime";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "确认日期";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// 选定的确认日期
        /// </summary>
        public DateTime Time
        {
            get
            {
                // The time of day is dropped on read even though the setter keeps it, so a value
                // set at 2 PM reads back as midnight of the same day.
                return this.dtpTime.Value.Date;
            }
            set
            {
                this.dtpTime.Value = value;
            }
        }
    }
}
