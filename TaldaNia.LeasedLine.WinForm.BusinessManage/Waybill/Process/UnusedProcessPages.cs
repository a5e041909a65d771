using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    // The process container declares these pages as fields and never creates them
    // (tpMiddleInfo, tpDeliverGoods, tpTransitShipment and tpPack get no page).

    /// <summary>
    /// 中间网点后期录入
    /// </summary>
    public class MiddleInfo : UserControl
    {
    }

    /// <summary>
    /// 送货
    /// </summary>
    public class FrmDeliveryCharge : Form
    {
    }

    /// <summary>
    /// 中转
    /// </summary>
    public class FrmTransitSingle : Form
    {
    }

    /// <summary>
    /// 打包
    /// </summary>
    public class FrmPackaging : Form
    {
    }
}
