using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 入库
    /// </summary>
    public partial class FrmGoToStorage : Form
    {
    }
}
