// Stand-in for MvvmCross.Binding.ValueConverters.MvxWrappingCommand: an ICommand that runs another
// command with a fixed parameter.
using System;
using System.Windows.Input;

namespace MvvmCross.Binding.ValueConverters
{
    public class MvxWrappingCommand : ICommand
    {
        private readonly ICommand _wrapped;
        private readonly object _commandParameterOverride;

        public MvxWrappingCommand(ICommand wrapped, object commandParameterOverride)
        {
            _wrapped = wrapped;
            _commandParameterOverride = commandParameterOverride;
        }

        /// <summary>
        /// Handlers attach straight to the wrapped command, so they see it as sender; MvvmCross
        /// re-raises from the wrapper.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { if (_wrapped != null) _wrapped.CanExecuteChanged += value; }
            remove { if (_wrapped != null) _wrapped.CanExecuteChanged -= value; }
        }

        public bool CanExecute(object parameter) => _wrapped != null && _wrapped.CanExecute(_commandParameterOverride);

        public void Execute(object parameter) => _wrapped?.Execute(_commandParameterOverride);
    }
}
