/*
 * A modal dialog that shows a verification type supplied by the caller and lets the user pick a
 * date and time. The caller sets StrType, and Time if it wants a value other than now, before
 * showing the dialog. FormOnLoad copies both into the label and the picker. OK copies the picker
 * back into Time and sets DialogResult.OK, while Cancel leaves Time as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 核销日期：调用方设置 StrType（核销类型），确定后从 Time 读取所选日期
    /// </summary>
    public class VerificationDateTime : FormBase
    {
        private Label lblType;
        private Label lblTime;
        private DateTimePicker dtpTime;
        private ButtonX btnOK;
        private ButtonX btnCancel;

        /// <summary>
        /// 核销类型（显示用）
        /// </summary>
        public string StrType { get; set; }

        /// <summary>
        /// 核销日期（默认今天）
        /// </summary>
        public DateTime Time { get; set; }

        public VerificationDateTime()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so a Time the caller assigns after construction
            // replaces this default.
            Time = DateTime.Now;
        }

        private void InitializeComponent()
        {
            this.lblType = new Label();
            this.lblTime = new Label();
            this.dtpTime = new DateTimePicker();
            this.btnOK = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(20, 18);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 0;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new Point(20, 50);
            this.lblTime.Name = "lblTime";
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "核销日期：";
            // 
            // dtpTime
            // 
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpTime.Location = new Point(90, 46);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new Size(150, 21);
            this.dtpTime.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(214, 226, 237);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new Point(90, 86);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(64, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(214, 226, 237);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(176, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(64, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // VerificationDateTime
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(270, 125);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VerificationDateTime";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "核销日期";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        public override void FormOnLoad()
        {
            lblType.Text = "核销类型：" + StrType;
            dtpTime.Value = Time;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Time is written only here, so it changes only on OK. Setting DialogResult closes a
            // modal dialog.
            Time = dtpTime.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
