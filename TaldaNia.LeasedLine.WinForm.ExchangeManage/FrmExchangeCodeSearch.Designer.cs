namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmExchangeCodeSearch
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtExchangeCode = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.dgvCorp = new System.Windows.Forms.DataGridView();
            this.wdSearch = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorp)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtExchangeCode);
            this.panel1.Controls.Add(this.BtnSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 40);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "物流交换代码：";
            // 
            // txtExchangeCode
            // 
            this.txtExchangeCode.Location = new System.Drawing.Point(107, 10);
            this.txtExchangeCode.Name = "txtExchangeCode";
            this.txtExchangeCode.Size = new System.Drawing.Size(150, 21);
            this.txtExchangeCode.TabIndex = 1;
            // 
            // BtnSearch
            // 
            this.BtnSearch.Location = new System.Drawing.Point(270, 9);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(75, 23);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.Text = "查询";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // dgvCorp
            // 
            this.dgvCorp.AllowUserToAddRows = false;
            this.dgvCorp.ReadOnly = true;
            this.dgvCorp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorp.Location = new System.Drawing.Point(0, 40);
            this.dgvCorp.Name = "dgvCorp";
            this.dgvCorp.Size = new System.Drawing.Size(700, 360);
            this.dgvCorp.TabIndex = 3;
            // 
            // wdSearch
            // 
            this.wdSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdSearch_DoWork);
            this.wdSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdSearch_RunWorkerCompleted);
            // 
            // FrmExchangeCodeSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgvCorp);
            this.Controls.Add(this.panel1);
            this.Name = "FrmExchangeCodeSearch";
            this.Text = "交换代码查询";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtExchangeCode;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.DataGridView dgvCorp;
        private System.ComponentModel.BackgroundWorker wdSearch;
    }
}
