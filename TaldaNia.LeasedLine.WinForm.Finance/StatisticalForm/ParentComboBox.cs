/*
 * Holds shared static state for the statistics screens and keeps a station combo box on the parent
 * form in step with each child page. Each page builds a combo box of station names headed by an
 * "all" entry and stores it in that page's static field. Its items and selection are then copied
 * into a station box on the parent form. That parent box is found by control name among the parent
 * form's direct controls: the branch-contained box is preferred, and the branch-and-parent box is
 * used when the first has index 0 or nothing selected. Two id-to-name lookups return the unknown
 * marker when nothing matches.
 */
namespace TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Ent;
    using TaldaNia.LeasedLine.WinForm.Business;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;

    /// <summary>
    /// 控制父窗体下拉框选项状态(统计分析界面)
    /// </summary>
    public static class ParentComboBox
    {
        /// <summary>
        /// 子窗体控件名称(站名)
        /// </summary>
        private const string ControlNameByStationName = "cboStationName";

        /// <summary>
        /// 父窗体控件名称(站名)
        /// </summary>
        private const string ControlNameByParentStationName = "cboParentStationName";

        /// <summary>
        /// 下拉框第一个值
        /// </summary>
        public const int FirstIndex = 0;

        /// <summary>
        /// 第一个 zh
        /// </summary>
        public const string FirstStationName = "【全部】";

        /// <summary>
        /// 未知的 zh
        /// </summary>
        public const string ErrorStationName = "【未知】";

        /// <summary>
        /// 当前选中的站点
        /// </summary>
        public static ComboBox CurcboStationName { get; set; }

        /// <summary>
        /// 库存页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboStow { get; set; }

        /// <summary>
        /// 库存页面的下拉框(选中的Index)
        /// </summary>
        public static int cboStowIndex { get; set; }

        /// <summary>
        /// 库存页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentStowIndex { get; set; }

        /// <summary>
        /// 车次成本页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboCarCost = new ComboBox();

        /// <summary>
        /// 车次成本页面的下拉框(选中的Index)
        /// </summary>
        public static int cboCarCostIndex { get; set; }

        /// <summary>
        /// 车次成本页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentCarCostIndex { get; set; }

        /// <summary>
        /// 车次利润页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboCarProfit = new ComboBox();

        /// <summary>
        /// 车次利润页面的下拉框(选中的Index)
        /// </summary>
        public static int cboCarProfitIndex { get; set; }

        /// <summary>
        /// 车次利润页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentCarProfitIndex { get; set; }

        /// <summary>
        /// 转车页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboChangeTrains { get; set; }

        /// <summary>
        /// 转车页面的下拉框(选中的Index)
        /// </summary>
        public static int cboChangeTrainsIndex { get; set; }

        /// <summary>
        /// 转车页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentChangeTrainsIndex { get; set; }

        /// <summary>
        /// 销售页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboPay { get; set; }

        /// <summary>
        /// 销售页面的下拉框(选中的Index)
        /// </summary>
        public static int cboPayIndex { get; set; }

        /// <summary>
        /// 销售页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentPayIndex { get; set; }

        /// <summary>
        /// 客户页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboAccount { get; set; }
        
        /// <summary>
        /// 客户页面的下拉框(选中的Index)
        /// </summary>
        public static int cboAccountIndex { get; set; }

        /// <summary>
        /// 客户页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentAccountIndex { get; set; }

        /// <summary>
        /// 进出账页面的下拉框(集合)
        /// </summary>
        public static ComboBox cboIncomeAndPay { get; set; }

        /// <summary>
        /// 进出账页面的下拉框(选中的Index)
        /// </summary>
        public static int cboIncomeAndPayIndex { get; set; }

        /// <summary>
        /// 进出账页面的父窗体下拉框(选中的Index)
        /// </summary>
        public static int cboParentIncomeAndPayIndex { get; set; }

        /// <summary>
        /// 站名的下来框
        /// </summary>
        /// <returns></returns>
        public static string GetSelectStationName()
        {
            // An empty result means either nothing is selected or the "all" entry is selected, so
            // callers get no station filter in both cases.
            var selectedText = string.Empty;

            // Index 0 holds FirstStationName when the box was built by initComboBox, so it is
            // treated like no selection. For example, index 0 returns "" and index 2 returns that
            // item's ToString(). CurcboStationName must be assigned before this is called, or the
            // property access throws.
            if ((CurcboStationName.SelectedItem != null) && (CurcboStationName.SelectedIndex != FirstIndex))
            {
                selectedText = CurcboStationName.SelectedItem.ToString();
            }

            return selectedText;
        }

        /// <summary>
        /// 拷贝父下拉框
        /// </summary>
        /// <param name="curComboBox">子窗体的下拉框</param>
        /// <param name="curForm">父窗体</param>
        public static void SetParentCboState(ComboBox curComboBox, Form curForm)
        {
            // The parent box is chosen from the parent form's current selection state before that
            // state is overwritten below.
            ComboBox parentCbo = GetComboBoxByStation(curForm);

            // The list is cleared first so the parent ends up an exact copy rather than appending
            // to earlier entries. The same item objects from the child box are added to it.
            parentCbo.Items.Clear();
            foreach (object obj in curComboBox.Items)
            {
                parentCbo.Items.Add(obj);
            }

            // The index is set only after all items are copied, so it is always within range. A
            // child index of -1 leaves the parent with no selection. Assigning the index may raise
            // the parent box's selection-changed event.
            parentCbo.SelectedIndex = curComboBox.SelectedIndex;
        }

        /// <summary>
        /// 站名-转化成父窗体的combobox
        /// </summary>
        /// <param name="curForm"></param>
        /// <returns></returns>
        public static ComboBox GetComboBoxByStation(Form curForm)
        {
            // If cboStationName is at index 3, it is returned. If it is at index 0 or -1,
            // cboParentStationName is returned whatever its own selection is.
            ComboBox curcbo = GetComboBoxByStation(curForm, ScopeTypes.BranchHaveContain);

            if (curcbo.SelectedIndex <= 0)
            {
                return GetComboBoxByStation(curForm, ScopeTypes.BranchAndParentBranch);
            }

            return curcbo;
        }

        /// <summary>
        /// 站名-转化成父窗体的combobox
        /// </summary>
        /// <param name="curForm">当前子窗体</param>
        /// <param name="scopeType">查询的类型-根据该类型取相应的下拉框控件</param>
        /// <returns></returns>
        public static ComboBox GetComboBoxByStation(Form curForm, ScopeTypes scopeType)
        {
            Control[] cbo = null;
            var controlName = string.Empty;

            // Only these two scope types map to a control name; any other value leaves controlName
            // empty.
            switch (scopeType)
            {
                case ScopeTypes.BranchAndParentBranch:
                    controlName = ControlNameByParentStationName;
                    break;
                case ScopeTypes.BranchHaveContain:
                    controlName = ControlNameByStationName;
                    break;
            }

            // Find is called with searchAllChildren set to false, so the combo box must sit
            // directly on the parent form and not inside a panel or other container.
            // curForm.ParentForm must also be non-null.
            cbo = curForm.ParentForm.Controls.Find(controlName, false);

            // Only the first match is used. An empty result array throws here, and a matching
            // control that is not a ComboBox yields null.
            return cbo[0] as ComboBox;
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        /// <param name="list">要初始化的集合</param>
        /// <param name="curEnum">当前页面</param>
        public static void initComboBox(List<string> list, StatisticsFormEnum curEnum, Form curForm)
        {
            //初始化该选择控件
            var cbo = new ComboBox();
            // The "all" entry is always placed at FirstIndex, which GetSelectStationName relies on
            // to mean no filter. For example, a list of "A" and "B" gives the items "【全部】", "A",
            // "B".
            cbo.Items.Add(FirstStationName);
            foreach (var s in list)
            {
                cbo.Items.Add(s);
            }

            // The box starts on the "all" entry, so the parent copy made at the end also starts
            // there.
            cbo.SelectedIndex = FirstIndex;

            // Only the new box is stored here; the saved index properties are not touched.
            // StatisticsFormEnum values without a case are still copied to the parent but kept in
            // no field.
            switch (curEnum)
            {
                case StatisticsFormEnum.Stow:
                    cboStow = cbo;
                    break;
                case StatisticsFormEnum.CarCost:
                    cboCarCost = cbo;
                    break;
                case StatisticsFormEnum.CarProfit:
                    cboCarProfit = cbo;
                    break;
                case StatisticsFormEnum.ChangeTrains:
                    cboChangeTrains = cbo;
                    break;
                case StatisticsFormEnum.Pay:
                    cboPay = cbo;
                    break;
                case StatisticsFormEnum.Account:
                    cboAccount = cbo;
                    break;
                case StatisticsFormEnum.IncomeAndPay:
                    cboIncomeAndPay = cbo;
                    break;
            }

            //初始化父下拉框
            SetParentCboState(cbo, curForm);
        }

        /// <summary>
        /// 根据站点的Id转换成站点名称
        /// </summary>
        /// <param name="stationId"></param>
        /// <param name="parentCbo"></param>
        /// <returns></returns>
        public static string GetStationNameById(Guid stationId, ComboBox parentCbo)
        {
            // Only items that are BranchInfo objects are compared. Plain string items, like those
            // added by initComboBox, can never match.
            foreach (var item in parentCbo.Items)
            {
                var curItem = item as BranchInfo;

                if (curItem != null && curItem.ID == stationId)
                {
                    return curItem.Name;
                }
            }

            // This marker is returned both when the box holds no BranchInfo with this ID and when
            // the box is empty.
            return ErrorStationName;
        }

        /// <summary>
        /// 根据站点的Id获取其名称
        /// </summary>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public static string GetBranchNameById(Guid branchId)
        {
            // The lookup runs against the application-wide branch list rather than any combo box.
            // Where collects every match, but only the first in list order is used if an ID
            // repeats.
            var curbranchInfo = AppContext.BranchInfosList.Where(d => d.ID == branchId).ToList();

            // If no branch has this ID, including when the list is empty, the unknown marker is
            // returned instead of throwing.
            if (curbranchInfo.Count == 0)
            {
                return ErrorStationName;
            }

            return curbranchInfo[0].Name;
        }
    }
}
