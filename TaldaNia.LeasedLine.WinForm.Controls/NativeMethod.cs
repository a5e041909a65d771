using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// Window helpers for the borderless keyboard forms.
    /// </summary>
    internal static class NativeMethod
    {
        /// <summary>
        /// Starts dragging the form whose handle is given, from a left mouse-down on it. The form
        /// follows the pointer until the button is released. This is done with the form's own
        /// mouse events, so it needs no user32 call and works under Mono as well.
        /// </summary>
        public static void MoveForm(IntPtr hWnd)
        {
            Form form = (Form)Control.FromHandle(hWnd);
            Point start = Control.MousePosition;
            Point origin = form.Location;
            MouseEventHandler move = null;
            MouseEventHandler up = null;
            move = (s, e) =>
            {
                Point now = Control.MousePosition;
                form.Location = new Point(origin.X + now.X - start.X, origin.Y + now.Y - start.Y);
            };
            up = (s, e) =>
            {
                form.MouseMove -= move;
                form.MouseUp -= up;
            };
            form.MouseMove += move;
            form.MouseUp += up;
        }
    }
}
