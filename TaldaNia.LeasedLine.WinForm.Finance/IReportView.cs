using System.ComponentModel;
namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 统计报表顶级菜单选项
    /// </summary>
    public enum StatisticsMenuEnum
    {
        /// <summary>
        /// 操作统计
        /// </summary>
        tabStow,
        /// <summary>
        /// 车辆成本统计
        /// </summary>
        tabCarCost,
        /// <summary>
        /// 车辆利润统计
        /// </summary>
        tabCarProfit,
        /// <summary>
        /// 换车统计
        /// </summary>
        tabChangeTrains,
        /// <summary>
        /// 乘客支付统计
        /// </summary>
        tabPay,
        /// <summary>
        /// 财务统计
        /// </summary>
        tabAccount,
        /// <summary>
        /// 收入支出统计
        /// </summary>
        tabIncomeAndPay
    }

    /// <summary>
    /// 统计报表请求页面枚举
    /// </summary>
    public enum StatisticsFormEnum
    {
        /// <summary>
        /// 操作统计
        /// </summary>
        [Description("Report_Stow.html")]
        Stow,
        /// <summary>
        /// 车辆成本统计
        /// </summary>
        [Description("Report_CarCost.html")]
        CarCost,
        /// <summary>
        /// 车辆利润统计
        /// </summary>
        [Description("Report_CarProfit.html")]
        CarProfit,
        /// <summary>
        /// 乘客支付统计
        /// </summary>
        [Description("Report_Pay.html")]
        Pay,
        /// <summary>
        /// 收入支出统计
        /// </summary>
        [Description("Report_IncomeAndPay.html")]
        IncomeAndPay,
        /// <summary>
        /// 换车统计
        /// </summary>
        [Description("Report_ChangeTrains.html")]
        ChangeTrains,
        /// <summary>
        /// 财务统计
        /// </summary>
        [Description("Report_Account.html")]
        Account,
    }

    /// <summary>
    /// 统计报表接口
    /// </summary>
    public interface IReportView
    {
        /// <summary>
        /// 把自定义的HTML加载到浏览器控件，该事件需要放到HTML加载完毕事件里触发
        /// </summary>
        void LoadWebBrowser();
        /// <summary>
        /// 页面初始化
        /// </summary>
        void PageInit();
        /// <summary>
        /// 初始化HTML地址
        /// <remarks>
        /// 该部分有定制的HTML内容，请根据页面需求处理
        /// </remarks>
        /// </summary>
        void initCurRortList();
        /// <summary>
        /// 初始化HTML中需要显示加载数据
        /// </summary>
        void initHtml();
        /// <summary>
        /// 库区切换事件
        /// </summary>
        void stationChanged();
        /// <summary>
        /// 刷新数据
        /// </summary>
        void Refresh();
        /// <summary>
        /// 加载空白页面
        /// </summary>
        void emptyHtml();
    }


    /// <summary>
    /// 子菜单选择事件
    /// </summary>
    /// <param name="parentBranchInfoID"></param>
    /// <param name="branchInfoID"></param>
    public delegate void OnChangedSelectBranch(object parentBranchInfoID, object branchInfoID);
}
