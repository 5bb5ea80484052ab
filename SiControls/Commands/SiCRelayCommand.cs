using System;
using System.Windows.Input;

namespace SiControls.Commands
{
    /// <summary>
    /// A command that is always executable and hands its parameter to the given action.
    /// </summary>
    public class SiCRelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public SiCRelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
