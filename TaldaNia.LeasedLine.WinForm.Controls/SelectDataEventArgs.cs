/*
 * Event data carrying a string-to-string dictionary, exposed and replaceable through the Value
 * property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    public class SelectDataEventArgs : EventArgs
    {
        public SelectDataEventArgs(Dictionary<string, string> o)
        {
            this.Value = o;
        }
        public Dictionary<string, string> Value { get; set; }
    }
}
