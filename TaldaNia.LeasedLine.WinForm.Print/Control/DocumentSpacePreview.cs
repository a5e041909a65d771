using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;
using System.Drawing.Imaging;

namespace TaldaNia.LeasedLine.WinForm.Print.Control
{
    public partial class DocumentSpacePreview : UserControl
    {
    }
}
