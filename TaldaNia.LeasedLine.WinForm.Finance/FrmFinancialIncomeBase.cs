/*
 * Dialog for entering one revenue record. On load it binds the site and revenue type lists. Save
 * checks the input and passes the parsed amount to the subclass's SaveRevenue; on a result of 1 it
 * raises onAfterDoPwd and closes with OK. FillRevenue copies the controls into a Revenue for
 * subclasses to save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 收入记录编辑的公共窗体（新增、修改）：录入收入各项，保存后触发 onAfterDoPwd；子类只给出保存调用和加载时的填充
    /// </summary>
    public abstract class FrmFinancialIncomeBase : FormBase
    {
        /// <summary>
        /// 收入服务
        /// </summary>
        protected IRevenueManagesBll revenue = WCFServiceProxies.Build<IRevenueManagesBll>();
        private IRevenueTypeBll revenuetype = WCFServiceProxies.Build<IRevenueTypeBll>();
        private IContainer components;
        private Label lblSite;
        protected ComboBox cboRevenueSite;
        private Label lblDate;
        protected DateTimePicker dtpRevenueDate;
        private Label lblMonth;
        protected DateTimePicker dtpByMonth;
        private Label lblType;
        protected ComboBox cboRevenueType;
        private Label lblSummary;
        protected TextBox txtRevenueSummary;
        private Label lblMoney;
        protected TextBox txtRevenueMoney;
        private Label lblCertificate;
        protected TextBox txtCertificate;
        private Label lblRemark;
        protected TextBox txtRemark;
        private ButtonX btnSave;
        private ButtonX btnCanel;

        /// <summary>
        /// 保存成功后触发（列表据此刷新）
        /// </summary>
        public event Action onAfterDoPwd;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="title">窗体标题</param>
        protected FrmFinancialIncomeBase(string title)
        {
            InitializeComponent(title);
        }

        /// <summary>
        /// 调用服务保存（金额已检查）；返回 1 为成功
        /// </summary>
        protected abstract int SaveRevenue(decimal money);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label, text, input and name arrays are paired by index and must keep the same order
        /// and length. Each row sits 30 pixels below the last: 金额 at i = 5 has its label at (20,
        /// 170) and its box at (90, 166). Each label's Name is "lbl" plus the input name minus its
        /// three-letter prefix, such as lblRevenueMoney. TabIndex 0 to 7 follow the rows, leaving 8
        /// and 9 for save and cancel.
        /// </summary>
        private void InitializeComponent(string title)
        {
            this.lblSite = new Label();
            this.cboRevenueSite = new ComboBox();
            this.lblDate = new Label();
            this.dtpRevenueDate = new DateTimePicker();
            this.lblMonth = new Label();
            this.dtpByMonth = new DateTimePicker();
            this.lblType = new Label();
            this.cboRevenueType = new ComboBox();
            this.lblSummary = new Label();
            this.txtRevenueSummary = new TextBox();
            this.lblMoney = new Label();
            this.txtRevenueMoney = new TextBox();
            this.lblCertificate = new Label();
            this.txtCertificate = new TextBox();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.btnSave = new ButtonX();
            this.btnCanel = new ButtonX();
            this.SuspendLayout();
            Label[] labels = { lblSite, lblDate, lblMonth, lblType, lblSummary, lblMoney, lblCertificate, lblRemark };
            string[] texts = { "收入站点：", "收入日期：", "所属月份：", "收入类别：", "收入摘要：", "金　　额：", "凭　　证：", "备　　注：" };
            Control[] inputs = { cboRevenueSite, dtpRevenueDate, dtpByMonth, cboRevenueType, txtRevenueSummary, txtRevenueMoney, txtCertificate, txtRemark };
            string[] names = { "cboRevenueSite", "dtpRevenueDate", "dtpByMonth", "cboRevenueType", "txtRevenueSummary", "txtRevenueMoney", "txtCertificate", "txtRemark" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(20, 20 + i * 30);
                labels[i].Name = "lbl" + names[i].Substring(3);
                labels[i].Text = texts[i];
                inputs[i].Location = new Point(90, 16 + i * 30);
                inputs[i].Name = names[i];
                inputs[i].Size = new Size(200, 21);
                inputs[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(inputs[i]);
            }
            this.cboRevenueSite.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRevenueType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpRevenueDate.Format = DateTimePickerFormat.Short;
            this.dtpByMonth.Format = DateTimePickerFormat.Custom;
            this.dtpByMonth.CustomFormat = "yyyy-MM";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(214, 226, 237);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new Point(140, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(64, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.BackColor = Color.FromArgb(214, 226, 237);
            this.btnCanel.DialogResult = DialogResult.Cancel;
            this.btnCanel.FlatStyle = FlatStyle.Flat;
            this.btnCanel.Location = new Point(226, 262);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new Size(64, 23);
            this.btnCanel.TabIndex = 9;
            this.btnCanel.Text = "取消(&C)";
            this.btnCanel.UseVisualStyleBackColor = false;
            // 
            // FrmFinancialIncomeBase
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCanel;
            this.ClientSize = new Size(320, 300);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 绑定收入站点（本公司网点、站点）和收入类别
        /// </summary>
        private void BindLists()
        {
            cboRevenueSite.DataSource = AppContext.BranchInfosList.ToList();
            cboRevenueSite.DisplayMember = "Name";
            cboRevenueSite.ValueMember = "ID";
            cboRevenueType.DataSource = revenuetype.GetRevenueTypesByCorporationID(AppContext.User.CorporationID).ToList();
            cboRevenueType.DisplayMember = "TypeName";
            cboRevenueType.ValueMember = "ID";
        }

        /// <summary>
        /// 检查输入：须选择站点、类别，填写摘要，金额为大于零的数字
        /// </summary>
        private bool ValidateInput(out decimal money)
        {
            // An out parameter must be assigned on every path, so failed checks leave it at 0.
            money = 0;
            if (cboRevenueSite.SelectedItem == null || cboRevenueType.SelectedItem == null)
            {
                MessageBox.Show("请选择收入站点和收入类别！");
                return false;
            }
            if (txtRevenueSummary.Text.Trim() == "")
            {
                MessageBox.Show("收入摘要不能为空！");
                return false;
            }
            // TryParse follows the current culture. "0" and "-5" are rejected, while "12.50" gives
            // 12.50.
            if (!decimal.TryParse(txtRevenueMoney.Text.Trim(), out money) || money <= 0)
            {
                MessageBox.Show("金额必须为大于零的数字！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 把界面上的值写入收入记录
        /// </summary>
        protected void FillRevenue(Revenue ed, decimal money)
        {
            // ValidateInput only checks that something is selected; these as casts rely on the
            // lists holding BranchInfo and RevenueType objects.
            BranchInfo site = cboRevenueSite.SelectedItem as BranchInfo;
            RevenueType type = cboRevenueType.SelectedItem as RevenueType;
            ed.RevenueSiteID = site.ID;
            ed.RevenueSiteName = site.Name;
            // With a ParentId, the site's parent fills the branch fields. Without one, the site
            // fills both, so a top-level entry gets the same id and name twice.
            ed.ParentRevenueSiteID = site.ParentId ?? site.ID;
            ed.ParentRevenueSiteName = site.ParentId == null ? site.Name : site.ParentName;
            ed.RevenueDate = dtpRevenueDate.Value.Date;
            // Any day picked in the month picker is stored as day 1 of that month, and the revenue
            // date drops its time part.
            ed.ByMonth = new DateTime(dtpByMonth.Value.Year, dtpByMonth.Value.Month, 1);
            ed.RevenueTypeID = type.ID;
            ed.RevenueTypeName = type.TypeName;
            ed.RevenueSummary = txtRevenueSummary.Text.Trim();
            ed.RevenueMoney = money;
            ed.Certificate = txtCertificate.Text.Trim();
            ed.Remark = txtRemark.Text.Trim();
        }

        /// <summary>
        /// 保存成功：通知列表刷新并关闭
        /// </summary>
        private void Saved()
        {
            // The event fires before DialogResult and Close, so handlers run while the dialog is
            // still open.
            if (onAfterDoPwd != null)
            {
                onAfterDoPwd();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        public override void FormOnLoad()
        {
            // An override that shows existing values must call this first, since the combo boxes
            // have no items before BindLists.
            BindLists();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal money;
            if (!ValidateInput(out money))
            {
                return;
            }
            // Any result other than 1 shows the save failure and leaves the dialog open with the
            // input intact.
            if (SaveRevenue(money) == 1)
            {
                Saved();
            }
            else
            {
                MessageLanguage.ShowError("Finance_Frm_SaveFails");
            }
        }
    }
}
