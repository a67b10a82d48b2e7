// Stand-in for MvvmCross.Commands.MvxCommand, MvxCommand<T>, MvxAsyncCommand and MvxAsyncCommand<T>:
// ICommand implementations over delegates.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Logging;

namespace MvvmCross.Commands
{
    public abstract class MvxCommandBase : MvxMainThreadDispatchingObject
    {
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() =>
            InvokeOnMainThread(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));

        /// <summary>
        /// Turns a binding's command parameter into T: a T as is, null as default, its text for a string,
        /// otherwise by enum name or by Convert.ChangeType.
        /// </summary>
        protected static T ToParameter<T>(object parameter)
        {
            if (parameter is T typed)
                return typed;
            if (parameter == null)
                return default;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target == typeof(string))
                return (T)(object)parameter.ToString();
            if (target.IsEnum)
                return (T)Enum.Parse(target, parameter.ToString(), true);
            return (T)Convert.ChangeType(parameter, target, CultureInfo.InvariantCulture);
        }

        protected static void LogFailure(Task task) =>
            task.ContinueWith(t => MvxLogHost.Default.LogError(t.Exception?.InnerException, "Command execution failed"),
                TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously);
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute() => _canExecute == null || _canExecute();

        public bool CanExecute(object parameter) => CanExecute();

        public void Execute()
        {
            if (CanExecute())
                _execute();
        }

        public void Execute(object parameter) => Execute();
    }

    public class MvxCommand<T> : MvxCommandBase, IMvxCommand, IMvxCommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute(T parameter) => _canExecute == null || _canExecute(parameter);

        public bool CanExecute() => CanExecute(default(T));

        bool System.Windows.Input.ICommand.CanExecute(object parameter) => CanExecute(ToParameter<T>(parameter));

        public void Execute(T parameter)
        {
            if (CanExecute(parameter))
                _execute(parameter);
        }

        public void Execute() => Execute(default(T));

        void System.Windows.Input.ICommand.Execute(object parameter) => Execute(ToParameter<T>(parameter));
    }

    /// <summary>
    /// Unless concurrent executions are allowed, the command cannot execute while a run is in progress.
    /// Execute starts a run and logs its failure; ExecuteAsync returns the run.
    /// </summary>
    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        /// <summary>
        /// Only a running count is kept; unlike MvvmCross, whose async commands also take
        /// executions given a CancellationToken and offer Cancel and IsRunning, this stub has no
        /// cancellation and exposes no running state.
        /// </summary>
        private readonly bool _allowConcurrentExecutions;
        private int _running;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
        {
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        protected bool NotBlockedByRun => _allowConcurrentExecutions || _running == 0;

        protected async Task Run(Func<Task> execution)
        {
            if (System.Threading.Interlocked.Increment(ref _running) == 1)
                RaiseCanExecuteChanged();
            try
            {
                await (execution() ?? Task.CompletedTask).ConfigureAwait(false);
            }
            finally
            {
                if (System.Threading.Interlocked.Decrement(ref _running) == 0)
                    RaiseCanExecuteChanged();
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute() => NotBlockedByRun && (_canExecute == null || _canExecute());

        public bool CanExecute(object parameter) => CanExecute();

        public Task ExecuteAsync(object parameter = null) => CanExecute() ? Run(_execute) : Task.CompletedTask;

        public void Execute() => LogFailure(ExecuteAsync());

        public void Execute(object parameter) => Execute();
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute(T parameter) => NotBlockedByRun && (_canExecute == null || _canExecute(parameter));

        bool System.Windows.Input.ICommand.CanExecute(object parameter) => CanExecute(ToParameter<T>(parameter));

        public Task ExecuteAsync(T parameter) => CanExecute(parameter) ? Run(() => _execute(parameter)) : Task.CompletedTask;

        public void Execute(T parameter) => LogFailure(ExecuteAsync(parameter));

        /// <summary>Runs with the parameter's default value.</summary>
        public void Execute() => Execute(default(T));

        void System.Windows.Input.ICommand.Execute(object parameter) => Execute(ToParameter<T>(parameter));
    }
}
