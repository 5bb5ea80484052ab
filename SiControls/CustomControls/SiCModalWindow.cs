using System.Windows;

namespace SiControls.CustomControls
{
    /// <summary>
    /// The base of the dialog windows.
    /// </summary>
    public class SiCModalWindow : Window
    {
    }
}
