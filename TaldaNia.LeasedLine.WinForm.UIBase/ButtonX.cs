using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.UIBase
{
    /// <summary>
    /// 系统按钮（各窗体统一使用的按钮类型）
    /// </summary>
    public class ButtonX : Button
    {
    }
}
