/*
 * Lists the current corporation's employees that are not deleted as one step of the setup guide,
 * and opens FrmSetupGuideStep2Operas to add or edit an employee. The constructor hands the shared
 * list-step base the step's texts, neighbouring step names, a flag and the grid columns. The base
 * then calls back into GetList, AddItem, EditSelected and FormatCell. Each dialog receives
 * refreshForm so the list can reload after a save.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导第二步：员工设置（员工列表，新增、修改员工）
    /// </summary>
    public class FrmSetupGuideStep2 : FrmSetupGuideListStep
    {
        /// <summary>
        /// 新增/修改窗体保存成功后通知本页刷新列表
        /// </summary>
        public delegate void hasChildClosed();

        /// <summary>
        /// Employee service proxy, built once in the constructor and reused for every list load.
        /// </summary>
        private IEmployeeBll wcf;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideStep2()
            : base("FrmSetupGuideStep2", "员工设置", "员工是业务单据的经办人。点击\"新增\"按钮输入员工编号、姓名、性别；双击列表中的员工可修改其信息。",
                "FrmSetupGuideStep1_1", "FrmSetupGuideStep3", true,
                Column("colNumber", "Number", "员工编号", 100),
                Column("colName", "Name", "员工姓名", 120),
                Column("colSex", "Sex", "性别", 60),
                Column("colRegister", "RealName", "登记人", 100),
                Column("colRegisterDate", "AddTime", "登记日期", 140))
        {
            wcf = Business.WCFServiceProxies.Build<IEmployeeBll>();
        }

        /// <summary>
        /// 取员工列表
        /// </summary>
        protected override object GetList()
        {
            return wcf.GetEmployees(AppContext.User.CorporationID, DelFlags.Normal);
        }

        /// <summary>
        /// 新增员工
        /// </summary>
        protected override void AddItem()
        {
            // Guid.Empty asks the dialog to add, while edit passes the selected row's ID.
            // ShowDialog is modal, so this returns only after the dialog closes.
            FrmSetupGuideStep2Operas addEmployee = new FrmSetupGuideStep2Operas(new hasChildClosed(refreshForm), Guid.Empty);
            addEmployee.ShowDialog();
        }

        /// <summary>
        /// 双击修改员工
        /// </summary>
        protected override void EditSelected()
        {
            FrmSetupGuideStep2Operas editEmployee = new FrmSetupGuideStep2Operas(new hasChildClosed(refreshForm), (Guid)dgvWList.SelectedRows[0].Cells["colID"].Value);
            editEmployee.ShowDialog();
        }

        /// <summary>
        /// 性别：1 男，2 女
        /// </summary>
        protected override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            // Only int values in column index 3 are rewritten. A value of 2 shows as 女, and any
            // other int, such as 1 or 0, shows as 男. Nulls and other types are left unchanged.
            if (e.ColumnIndex == 3 && e.Value != null && e.Value.GetType() == typeof(int))
            {
                e.Value = (int)e.Value == 2 ? "女" : "男";
            }
        }
    }
}
