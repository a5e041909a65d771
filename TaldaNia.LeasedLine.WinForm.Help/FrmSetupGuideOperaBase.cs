/*
 * A base dialog for setup-guide operation forms: it builds a title label, a save button and a
 * close button, and closes itself when the close button or its inner picture is clicked. The title
 * label and save button are public so derived forms can set text and attach their own save
 * handler, as none is wired here. On load it reapplies this class's resource icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Help;
using TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    public class FrmSetupGuideOperaBase : FrmSetupGuideBase
    {
        private IContainer components;

        private GuideButtons btnClose;
        public Label lblTitle;
        public GuideButtons btnSave;

        /// <summary>
        /// The components container is released only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSetupGuideOperaBase));
            this.btnClose = new GuideButtons();
            this.lblTitle = new Label();
            this.btnSave = new GuideButtons();
            base.SuspendLayout();
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.ButtonType = GuideButtons.ButtonTypes.关闭;
            this.btnClose.Location = new Point(0x161, 0x191);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x54, 0x24);
            this.btnClose.TabIndex = 11;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTitle.Location = new Point(0x15, 0x13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x3e, 0x1f);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.Text = "新增";
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.Location = new Point(0xe2, 0x191);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x54, 0x24);
            this.btnSave.TabIndex = 8;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.ClientSize = new Size(660, 440);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.btnSave);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "FrmSetupGuideOperaBase";
            this.Text = "FrmSetupGuideOperaBase";
            this.Load += new EventHandler(this.FrmSetupGuideOperaBase_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public FrmSetupGuideOperaBase()
        {
            // Must run first, since btnClose is null until InitializeComponent creates it.
            this.InitializeComponent();
            // The inner PictureButton gets the same handler as the outer control, so a click on
            // either part closes the form.
            this.btnClose.PictureButton.Click += new EventHandler(this.btnClose_Click);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmSetupGuideOperaBase_Load(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSetupGuideOperaBase));
            // Load fires after all constructors, so this puts back this class's icon over any icon
            // a derived form set at construction.
            base.Icon = (Icon) resources.GetObject("$this.Icon");
        }
    }
}
