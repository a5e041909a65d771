/*
 * Base class for text-only setup guide pages: a title, a description line, a hint line and two
 * buttons whose types and names the subclass chooses. It wires no button clicks itself. Subclasses
 * attach handlers to btnFirst and btnSecond and navigate through fgl, which the Load handler fills
 * from the form's Tag.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导文字页基类（欢迎页、完成页）：标题、两行说明和右下角两个按钮
    /// </summary>
    public class FrmSetupGuidePage : FrmSetupGuideBase
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Panel pnlButtons;
        /// <summary>
        /// 左边的按钮（下一步/上一步）
        /// </summary>
        protected SetupGuide.Control.GuideButtons btnFirst;
        /// <summary>
        /// 右边的按钮（取消/关闭）
        /// </summary>
        protected SetupGuide.Control.GuideButtons btnSecond;

        private Form form;
        /// <summary>
        /// 向导加载窗体
        /// </summary>
        protected FrmGuideLoader fgl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(string name, string title, string text, string hint, SetupGuide.Control.GuideButtons.ButtonTypes firstType, string firstName, SetupGuide.Control.GuideButtons.ButtonTypes secondType, string secondName)
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.pnlButtons = new Panel();
            this.btnFirst = new SetupGuide.Control.GuideButtons();
            this.btnSecond = new SetupGuide.Control.GuideButtons();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = title;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(25, 80);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = text;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(25, 104);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = hint;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnSecond);
            this.pnlButtons.Controls.Add(this.btnFirst);
            this.pnlButtons.Location = new System.Drawing.Point(425, 398);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(230, 42);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.Transparent;
            this.btnFirst.ButtonType = firstType;
            this.btnFirst.Location = new System.Drawing.Point(79, 3);
            this.btnFirst.Name = firstName;
            this.btnFirst.Size = new System.Drawing.Size(72, 36);
            this.btnFirst.TabIndex = 0;
            // 
            // btnSecond
            // 
            this.btnSecond.BackColor = System.Drawing.Color.Transparent;
            this.btnSecond.ButtonType = secondType;
            this.btnSecond.Location = new System.Drawing.Point(151, 3);
            this.btnSecond.Name = secondName;
            this.btnSecond.Size = new System.Drawing.Size(76, 36);
            this.btnSecond.TabIndex = 1;
            // 
            // 向导页窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pnlButtons);
            this.Name = name;
            this.Text = "设置向导";
            this.Load += new EventHandler(this.FrmSetupGuidePage_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">窗体名称</param>
        /// <param name="title">标题</param>
        /// <param name="text">说明</param>
        /// <param name="hint">按钮提示</param>
        /// <param name="firstType">左边按钮的类型</param>
        /// <param name="firstName">左边按钮的名称</param>
        /// <param name="secondType">右边按钮的类型</param>
        /// <param name="secondName">右边按钮的名称</param>
        protected FrmSetupGuidePage(string name, string title, string text, string hint, SetupGuide.Control.GuideButtons.ButtonTypes firstType, string firstName, SetupGuide.Control.GuideButtons.ButtonTypes secondType, string secondName)
        {
            InitializeComponent(name, title, text, hint, firstType, firstName, secondType, secondName);
            form = this;
        }

        private void FrmSetupGuidePage_Load(object sender, EventArgs e)
        {
            // fgl is null until Load runs, and it stays null if the host did not put its
            // FrmGuideLoader in Tag. Subclass button handlers depend on both.
            fgl = form.Tag as FrmGuideLoader;
        }

        /// <summary>
        /// 再次显示时刷新（文字页没有数据）
        /// </summary>
        public void refreshForm()
        {
        }
    }
}
