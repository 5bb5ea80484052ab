using System.Windows;

namespace SiControls.CustomControls
{
    /// <summary>
    /// The base of the dialog windows: sized to its content, centred on its owner, no taskbar entry.
    /// </summary>
    public class SiCModalWindow : Window
    {
        public SiCModalWindow()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
            ResizeMode = ResizeMode.NoResize;
        }
    }
}
