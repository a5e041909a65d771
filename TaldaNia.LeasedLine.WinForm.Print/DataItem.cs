/*
 * Holds one value to print: its text, a print flag, and a DrawItemBase.
 */
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    public class DataItem
    {
        public bool ToPrint { get; set; }

        public string TextValue { get; set; }

        public DrawItemBase DrawItemBase { get; set; }
    }
}
