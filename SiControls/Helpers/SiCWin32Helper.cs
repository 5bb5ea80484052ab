using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace SiControls.Helpers
{
    public static class SiCWin32Helper
    {
        /// <summary>
        /// The screen's scaling as factors of 96 DPI, e.g. 1.25 on both axes at 120 DPI.
        /// </summary>
        public static System.Windows.Size CalculateDpiFactors()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return new System.Windows.Size(graphics.DpiX / 96.0, graphics.DpiY / 96.0);
            }
        }

        /// <summary>
        /// The work area of the screen that holds the window, in device-independent units.
        /// </summary>
        public static Rect GetWorkspaceSizeFromWindowDeviceIndependent(Window window)
        {
            Rectangle area = Screen.FromHandle(new WindowInteropHelper(window).Handle).WorkingArea;
            System.Windows.Size factors = CalculateDpiFactors();
            return new Rect(area.Left / factors.Width, area.Top / factors.Height, area.Width / factors.Width, area.Height / factors.Height);
        }
    }
}
