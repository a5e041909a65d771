using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 收货确认
    /// </summary>
    public partial class UCReceiveConfirm : UserControl
    {
    }
}
