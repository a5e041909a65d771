/*
 * Converts lengths between screen pixels and millimetres, assuming 96 pixels per inch and 25.4
 * millimetres per inch.
 */
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    public class CommonSettings
    {
        /// <summary>
        /// 像素转换为毫米
        /// </summary>
        /// <param name="Pixel"></param>
        /// <returns></returns>
        public static float PixelConvertMillimeter(float Pixel)
        {
            // Pixels to inches to millimetres: 96 px gives 96 / 96 * 25.4 = 25.4 mm.
            return Pixel / 96 * 25.4f;
        }
        /// <summary>
        /// 毫米转换为像素
        /// </summary>
        /// <param name="Millimeter">毫米</param>
        /// <returns></returns>
        public static int MillimeterConvertPixel(float Millimeter)
        {
            // The fraction is truncated and then 1 is added, so 25.4 mm gives 96 + 1 = 97 px, and
            // 0 mm still gives 1 px.
            return (int)(Millimeter / 25.4 * 96) + 1;
        }

    }
}
