/*
 * Holds four flags for which sides of an item's border are drawn. Through LineStyleConverter, a
 * property grid can expand the object into four labelled check rows and show a one-line summary
 * when it is collapsed.
 */
using System;
using System.ComponentModel;

using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print.DrawItem
{
    [Serializable]
    [TypeConverter(typeof(LineStyleConverter))]
    public class LineStyle
    {
        [DisplayName("画左")]
        public bool Left { get; set; }

        [DisplayName("画右")]
        public bool Right { get; set; }

        [DisplayName("画上")]
        public bool Top { get; set; }

        [DisplayName("画下")]
        public bool Bottom { get; set; }
    }

    public class LineStyleConverter : TypeConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] filter)
        {
            // Expansion returns the LineStyle instance's own properties, so the child rows take
            // the DisplayName labels on Left, Right, Top and Bottom.
            return TypeDescriptor.GetProperties(value, filter);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(string) && value is LineStyle)
            {
                LineStyle style = (LineStyle)value;
                // The summary lists the sides in top, bottom, left, right order, unlike the
                // declaration order; for example, only Top set gives
                // "上:True,下:False,左:False,右:False".
                return string.Format("上:{0},下:{1},左:{2},右:{3}",
                    style.Top,
                    style.Bottom,
                    style.Left,
                    style.Right
                    );
            }
            // Any other target type, or a value that is not a LineStyle, goes to the base
            // conversion.
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
