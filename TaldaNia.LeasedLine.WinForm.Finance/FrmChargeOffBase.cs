/*
 * Builds the charge-off window shared by the fee forms. On top of the date range, query button and
 * grid from FrmBranchListBase, it adds a state drop-down, a checkbox column and an action button.
 * Rows are shown only when their fee is above zero and their charge-off date matches the chosen
 * state. The button turns the ticked rows into VerificationCondition objects, each stamped with
 * the current user and corporation, and sends them on a second background worker; success triggers
 * a fresh fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 托运单费用核销的公共窗体：列出时间段内有该项费用的托运单，按所选网点和核销状态筛选，勾选后核销（或反核销）；
    /// 子类只给出取数、费用列、核销日期和核销调用
    /// </summary>
    public abstract class FrmChargeOffBase<TRow> : FrmBranchListBase<TRow> where TRow : class
    {
        /// <summary>
        /// 核销服务
        /// </summary>
        protected IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
        private ComboBox cboIsOrNo;
        private ButtonX btnCancelAfterVerification;
        private DataGridViewCheckBoxColumn ConsignmentCheck;
        private BackgroundWorker wdbwVerifications;

        /// <summary>
        /// 费用名称（核销日期窗体上显示）
        /// </summary>
        private string feeName;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="title">窗体标题</param>
        /// <param name="feeName">费用名称</param>
        /// <param name="snColumn">运单号列（数据属性名）</param>
        /// <param name="feeColumn">费用列（数据属性名）</param>
        /// <param name="dateColumn">核销日期列（数据属性名）</param>
        protected FrmChargeOffBase(string title, string feeName, string snColumn, string feeColumn, string dateColumn)
        {
            this.feeName = feeName;
            InitializeComponent(title, snColumn, feeColumn, dateColumn);
            // Puts the date range control in its 天 mode before the first fetch reads it.
            wD_DateTimeSeek.u_CurrentEState = SeekState.天;
        }

        /// <summary>
        /// 托运单的该项费用
        /// </summary>
        protected abstract decimal Fee(TRow row);

        /// <summary>
        /// 托运单该项费用的核销日期（未核销为 null）
        /// </summary>
        protected abstract DateTime? ConfirmedTime(TRow row);

        /// <summary>
        /// 把托运单的单号、托运方、站点、网点填入核销条件
        /// </summary>
        protected abstract void FillCondition(VerificationCondition vc, TRow row);

        /// <summary>
        /// 调用服务核销（反核销）该项费用（后台线程上调用）
        /// </summary>
        protected abstract VerificationState ChargeOff(List<VerificationCondition> list);

        private void InitializeComponent(string title, string snColumn, string feeColumn, string dateColumn)
        {
            this.cboIsOrNo = new ComboBox();
            this.btnCancelAfterVerification = new ButtonX();
            this.ConsignmentCheck = new DataGridViewCheckBoxColumn();
            this.wdbwVerifications = new BackgroundWorker();
            ((ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // cboIsOrNo
            // 
            this.cboIsOrNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIsOrNo.Items.AddRange(new object[] { "未核销", "已核销" });
            this.cboIsOrNo.Location = new Point(290, 10);
            this.cboIsOrNo.Name = "cboIsOrNo";
            this.cboIsOrNo.Size = new Size(80, 20);
            this.cboIsOrNo.TabIndex = 1;
            this.cboIsOrNo.SelectedIndexChanged += new EventHandler(this.cboIsOrNo_SelectedIndexChanged);
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Location = new Point(380, 8);
            this.btnRefurbish.TabIndex = 2;
            // 
            // btnCancelAfterVerification
            // 
            this.btnCancelAfterVerification.BackColor = Color.FromArgb(214, 226, 237);
            this.btnCancelAfterVerification.FlatStyle = FlatStyle.Flat;
            this.btnCancelAfterVerification.Location = new Point(450, 8);
            this.btnCancelAfterVerification.Name = "btnCancelAfterVerification";
            this.btnCancelAfterVerification.Size = new Size(80, 23);
            this.btnCancelAfterVerification.TabIndex = 3;
            this.btnCancelAfterVerification.Text = "核销(&S)";
            this.btnCancelAfterVerification.UseVisualStyleBackColor = false;
            this.btnCancelAfterVerification.Click += new EventHandler(this.btnCancelAfterVerification_Click);
            // 
            // ConsignmentCheck
            // 
            this.ConsignmentCheck.HeaderText = "选择";
            this.ConsignmentCheck.Name = "ConsignmentCheck";
            this.ConsignmentCheck.Width = 40;
            // 
            // dgvList
            // 
            this.dgvList.Columns.Add(this.ConsignmentCheck);
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = snColumn, DataPropertyName = snColumn, HeaderText = "运单号", ReadOnly = true });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "BranchInfoNameStart", DataPropertyName = "BranchInfoNameStart", HeaderText = "起始站点", ReadOnly = true });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "ShipperContactCorp", DataPropertyName = "ShipperContactCorp", HeaderText = "托运方", ReadOnly = true });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = feeColumn, DataPropertyName = feeColumn, HeaderText = feeName, ReadOnly = true, DefaultCellStyle = new DataGridViewCellStyle { Format = "N2" } });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = dateColumn, DataPropertyName = dateColumn, HeaderText = "核销日期", ReadOnly = true, DefaultCellStyle = new DataGridViewCellStyle { Format = "yyyy-MM-dd" } });
            this.dgvList.TabIndex = 4;
            // 
            // wdbwVerifications
            // 
            this.wdbwVerifications.DoWork += new DoWorkEventHandler(this.wdbwVerifications_DoWork);
            this.wdbwVerifications.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdbwVerifications_RunWorkerCompleted);
            // 
            // FrmChargeOffBase
            // 
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnCancelAfterVerification);
            this.Controls.Add(this.btnRefurbish);
            this.Controls.Add(this.cboIsOrNo);
            this.Controls.Add(this.wD_DateTimeSeek);
            this.Text = title;
            ((ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        public override void FormOnLoad()
        {
            // Setting the index raises SelectedIndexChanged, which sets the button text. Its
            // ClientSearch does nothing yet because nothing has been fetched; the fetch follows in
            // base.FormOnLoad.
            cboIsOrNo.SelectedIndex = 0;
            base.FormOnLoad();
        }

        /// <summary>
        /// 是否查看未核销
        /// </summary>
        private bool IsUnConfirmed
        {
            // Index -1 (nothing selected) also counts as unconfirmed, so the button starts as 核销.
            get { return cboIsOrNo.SelectedIndex <= 0; }
        }

        private void cboIsOrNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnCancelAfterVerification.Text = IsUnConfirmed ? "核销(&S)" : "反核销(&S)";
            ClientSearch();
        }

        /// <summary>
        /// 按核销状态显示已按网点、站点筛选的托运单（只列该项费用大于零的）
        /// </summary>
        protected override void ShowRows(IEnumerable<TRow> list)
        {
            // Rows with a zero or negative fee are dropped first. In 未核销 mode a row stays only
            // while its charge-off date is null; in 已核销 mode it stays only when it has one.
            list = list.Where(T => Fee(T) > 0);
            list = IsUnConfirmed ? list.Where(T => ConfirmedTime(T) == null) : list.Where(T => ConfirmedTime(T) != null);
            // Rebinding recreates the grid rows, so ticks in the unbound 选择 column are lost on
            // every filter change or refresh.
            dgvList.DataSource = list.ToList();
        }

        /// <summary>
        /// 核销（反核销）勾选的托运单
        /// </summary>
        private void btnCancelAfterVerification_Click(object sender, EventArgs e)
        {
            List<TRow> rows = new List<TRow>();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                // A checkbox cell that was never touched holds null, so it is tested before the
                // cast.
                if (dr.Cells["ConsignmentCheck"].Value != null && (bool)dr.Cells["ConsignmentCheck"].Value)
                {
                    rows.Add(dr.DataBoundItem as TRow);
                }
            }
            if (rows.Count == 0)
            {
                MessageLanguage.ShowWarning(IsUnConfirmed ? "Finance_Frm_ConfirmedRowsZeros" : "Finance_Frm_UnConfirmedRowsZeros");
                return;
            }
            DateTime? time = null;
            // Charging off asks for a date through VerificationDateTime. Reversing only asks for
            // confirmation and sends a null date.
            if (IsUnConfirmed)
            {
                VerificationDateTime verification = new VerificationDateTime();
                verification.StrType = feeName;
                if (verification.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                time = verification.Time;
            }
            else if (MessageLanguage.ShowConfirm("Finance_Frm_ConfirmedAntiVerification") != DialogResult.Yes)
            {
                return;
            }
            List<VerificationCondition> list = new List<VerificationCondition>();
            foreach (TRow row in rows)
            {
                VerificationCondition vc = new VerificationCondition();
                FillCondition(vc, row);
                vc.Corp = AppContext.User.CorporationID;
                vc.Fee = Fee(row);
                vc.Date = time;
                // Records the state the rows are in now: 未核销 when charging off, 已核销 when
                // reversing.
                vc.Unreconciliated = IsUnConfirmed ? CostConfirmStates.未核销 : CostConfirmStates.已核销;
                vc.UserInfo = new ObjectOwner()
                {
                    UserID = AppContext.User.ID,
                    AddTime = AppContext.CurrentTime,
                    CorporationID = AppContext.User.CorporationID,
                    UserName = AppContext.User.U_UserName,
                    RealName = AppContext.User.EmployeeName
                };
                list.Add(vc);
            }
            // A click while a request is still running only shows the busy message, and the built
            // list is discarded.
            if (!wdbwVerifications.IsBusy)
            {
                wdbwVerifications.RunWorkerAsync(list);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwVerifications_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exceptions from the service become a null result, which is reported below as a
                // network error.
                e.Result = ChargeOff(e.Argument as List<VerificationCondition>);
            }
            catch
            {
                e.Result = null;
            }
        }

        private void wdbwVerifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            VerificationState state = e.Result as VerificationState;
            if (state == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Success needs both ChargeState and FinanceState to be Right. Any other mix shows the
            // failure message and does not refetch.
            if (state.ChargeState == (int)VerificationType.Right && state.FinanceState == (int)VerificationType.Right)
            {
                // IsUnConfirmed is read at completion, so the message follows the drop-down as it
                // is now. On success, BindData refetches so the grid shows the service's updated
                // rows.
                MessageLanguage.ShowSuccess(IsUnConfirmed ? "Finance_Frm_VerificationSucesses" : "Finance_Frm_VerificationAntiSucesses");
                BindData();
            }
            else
            {
                MessageLanguage.ShowError(IsUnConfirmed ? "Finance_Frm_VerificationFails" : "Finance_Frm_VerificationAntiFails");
            }
        }
    }
}
