using SiControls.CustomControls;
using SiControls.Diagnostics;
using System.Windows;
using System.Windows.Input;

namespace SiConfiguration
{
    public partial class SiCDialogAbortMessageBox : SiCModalWindow
    {
        public MessageBoxResult Result { get; private set; }
        /// <summary>
        /// Exposed through the ButtonClickCommand property; its handlers are attached only by the
        /// binding added when the window loads.
        /// </summary>
        private readonly RoutedUICommand _buttonClickCommand = new RoutedUICommand("ButtonClickCommand", "ButtonClickCommand", typeof(SiCFirstStartDialogWindow));

        public SiCDialogAbortMessageBox()
        {
            InitializeComponent();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            CommandBindings.Add(new CommandBinding(_buttonClickCommand, DoButtonClickCommand, CanDoButtonClickCommand));
        }

        private void DoButtonClickCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // The clicked button is identified by its Name; any other name leaves Result at its
            // default, MessageBoxResult.None, and the window still closes.
            switch ((e.OriginalSource as SiCButton).Name)
            {
                case "YesButton":
                    Result = MessageBoxResult.Yes;
                    break;
                case "NoButton":
                    Result = MessageBoxResult.No;
                    break;
            }
            Close();
        }

        private void CanDoButtonClickCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is always executable, so it never disables the buttons that use it.
            e.CanExecute = true;
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            CommandBindings.Remove(new CommandBinding(_buttonClickCommand, DoButtonClickCommand, CanDoButtonClickCommand));
        }

        public RoutedUICommand ButtonClickCommand { get { return _buttonClickCommand; } }
    }
}
