using System.Diagnostics;
using System.Windows;
using System.Windows.Threading;

namespace SylaTiaLauncher
{
    // To ensure that main window has focus!
    public partial class DummyWindow : Window
    {
        public DummyWindow(Process appProcess)
        {
            this.InitializeComponent();
            // Starts the given process during construction, before this window is shown.
            appProcess.Start();
        }
    }
}
