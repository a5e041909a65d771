/*
 * Shows the caller's print preview dialog modally, so the call returns only after the user closes
 * it.
 */
namespace TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public  class PringImgHelp
    {
        /// <summary>
        /// 预览打印图片
        /// </summary>
         public void PrintImg(Bitmap bitmap, PrintPreviewDialog printPreviewDialog)
        {
               //显示预览
               printPreviewDialog.ShowDialog();
        }
    }
}
