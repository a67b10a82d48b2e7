// Stand-in for MvvmCross.ViewModels.MvxNotifyTask: holds a running task (a view model's Initialize)
// and hands its exception, if any, to a callback.
using System;
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public sealed class MvxNotifyTask
    {
        private MvxNotifyTask(Task task) => Task = task;

        /// <summary>Starts the work now; an exception thrown before its first await is caught into the task.</summary>
        public static MvxNotifyTask Create(Func<Task> asyncAction, Action<Exception> onException = null)
        {
            Task task;
            try
            {
                task = asyncAction() ?? Task.CompletedTask;
            }
            catch (Exception e)
            {
                task = Task.FromException(e);
            }
            if (onException != null)
                task.ContinueWith(t => onException(t.Exception.InnerException ?? t.Exception),
                    TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously);
            return new MvxNotifyTask(task);
        }

        public Task Task { get; }

        public Exception InnerException => Task.Exception?.InnerException;
    }
}
