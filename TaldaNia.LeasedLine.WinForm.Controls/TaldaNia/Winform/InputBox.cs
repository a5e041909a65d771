/*
 * A fixed-size modal prompt that asks for one line of text. The static Show overloads create the
 * form, set its caption, show the message only when it is not blank after trimming, prefill the
 * text box when a default is given, and run it with ShowDialog. The entered text is returned only
 * when the dialog ends with OK, which only the confirm button's handler sets; every other way of
 * closing returns an empty string.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.Winform
{
    public class InputBox : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox txtData;
        private Button btnEnter;
        private Button btnCancle;
        private Label lblMsg;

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
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtData.Location = new System.Drawing.Point(12, 97);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(340, 23);
            this.txtData.TabIndex = 0;
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtData_KeyDown);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(277, 12);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 1;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.BtnEnter_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(277, 41);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.BtnCancle_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(12, 12);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(259, 71);
            this.lblMsg.TabIndex = 0;
            // 
            // InputBox
            // 
            this.AcceptButton = this.btnEnter;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(364, 132);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.txtData);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InputBox";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public InputBox()
        {
            InitializeComponent();
        }

        public static string Show(string title, string message)
        {
            return Show(title, message, string.Empty);
        }

        public static string Show(string title, string message, string defaultText)
        {
            var inputBox = new InputBox();
            inputBox.Text = title;
            if (!string.IsNullOrEmpty(message.Trim()))
            {
                inputBox.lblMsg.Text = message;
            }
            if (!string.IsNullOrEmpty(defaultText))
            {
                inputBox.txtData.Text = defaultText;
            }
            
            var result = inputBox.ShowDialog();
            if (result == DialogResult.OK)
            {
                return inputBox.txtData.Text;
            }
            return string.Empty;
        }

        private void TxtData_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the text before closing; closing here without OK makes Show return an
            // empty string either way.
            if (e.KeyCode == Keys.Return)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.txtData.Text = string.Empty;
                this.Close();
            }
            return;
        }

        private void BtnEnter_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so no Close call is needed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void BtnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
