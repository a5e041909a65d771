using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 货物跟踪
    /// </summary>
    public partial class FrmGoodsTranckInfo : Form
    {
    }
}
