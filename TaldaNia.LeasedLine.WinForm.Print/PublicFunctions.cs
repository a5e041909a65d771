using System.Drawing;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    public static class PublicFunctions
    {
        /// <summary>
        /// 把 ContentAlignment 转换为绘制文本用的 StringFormat
        /// </summary>
        public static StringFormat ConvertAlignment(ContentAlignment alignment)
        {
            // Each call creates a new StringFormat, which is IDisposable.
            StringFormat format = new StringFormat();
            // Horizontal: Left values map to Near and Center values to Center. Everything else,
            // the Right values, maps to Far.
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center;
                    break;
                default:
                    format.Alignment = StringAlignment.Far;
                    break;
            }
            // Vertical: Top maps to Near, Middle to Center and the rest, Bottom, to Far. Example:
            // BottomCenter gives Alignment Center and LineAlignment Far.
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    format.LineAlignment = StringAlignment.Center;
                    break;
                default:
                    format.LineAlignment = StringAlignment.Far;
                    break;
            }
            return format;
        }
    }
}
