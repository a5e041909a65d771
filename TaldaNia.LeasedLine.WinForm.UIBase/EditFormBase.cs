/*
 * Base dialog for editing one record. Save runs ValidateInput, then calls SaveAddNew when Id is
 * empty or SaveUpdated otherwise. The form closes with OK only when that save returns true, and
 * Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.UIBase
{
    /// <summary>
    /// 编辑窗体基类：保存、取消按钮。Id 为空时新增，否则修改该记录；保存成功后以 OK 关闭。
    /// </summary>
    public class EditFormBase : FormBase
    {
        /// <summary>
        /// 保存
        /// </summary>
        protected ButtonX btnSave;

        /// <summary>
        /// 取消
        /// </summary>
        protected ButtonX btnCanel;

        public EditFormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑的记录ID；Guid.Empty 表示新增
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 验证输入
        /// </summary>
        public virtual bool ValidateInput()
        {
            return true;
        }

        /// <summary>
        /// 新增保存；返回 true 表示已保存。窗体自己处理保存按钮时不重写，保持不关闭
        /// </summary>
        public virtual bool SaveAddNew()
        {
            return false;
        }

        /// <summary>
        /// 修改保存；返回 true 表示已保存。窗体自己处理保存按钮时不重写，保持不关闭
        /// </summary>
        public virtual bool SaveUpdated()
        {
            return false;
        }

        /// <summary>
        /// 保存：验证通过后按 Id 新增或修改，保存成功时以 OK 关闭。重写它的窗体在自己的保存完成时关闭
        /// </summary>
        public virtual bool SaveData()
        {
            // Short-circuits, so a failed validation skips both saves. Example: with Id =
            // Guid.Empty and SaveAddNew not overridden, the call returns false and the form stays
            // open.
            if (!ValidateInput() || !(Id == Guid.Empty ? SaveAddNew() : SaveUpdated()))
            {
                return false;
            }
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnCanel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.btnSave = new ButtonX();
            this.btnCanel = new ButtonX();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(110, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 100;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.FlatStyle = FlatStyle.Flat;
            this.btnCanel.Location = new System.Drawing.Point(200, 230);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(75, 25);
            this.btnCanel.TabIndex = 101;
            this.btnCanel.Text = "取消";
            this.btnCanel.Click += new EventHandler(this.btnCanel_Click);
            // 
            // EditFormBase
            // 
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditFormBase";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
