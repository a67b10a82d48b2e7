// Stand-in for MvvmCross.Base's main-thread dispatching (IMvxMainThreadAsyncDispatcher and
// MvxMainThreadDispatchingObject). The core has no UI thread: by default an action runs at once on
// the calling thread; a platform registers its own IMvxMainThreadAsyncDispatcher to post to its UI thread.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;

namespace MvvmCross.Base
{
    public interface IMvxMainThreadAsyncDispatcher
    {
        bool IsOnMainThread { get; }

        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);
    }

    /// <summary>Runs each action synchronously on the calling thread.</summary>
    public class MvxMainThreadAsyncDispatcher : IMvxMainThreadAsyncDispatcher
    {
        public virtual bool IsOnMainThread => true;

        public virtual Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            Run(action, maskExceptions);
            return Task.CompletedTask;
        }

        /// <summary>Runs the action; with maskExceptions an exception is logged instead of thrown.</summary>
        protected static void Run(Action action, bool maskExceptions)
        {
            if (!maskExceptions)
            {
                action();
                return;
            }
            try
            {
                action();
            }
            catch (Exception e)
            {
                MvxLogHost.Default.LogError(e, "Exception masked during main thread action");
            }
        }

        /// <summary>The registered dispatcher, or a synchronous one when none is registered.</summary>
        public static IMvxMainThreadAsyncDispatcher Current =>
            Mvx.IoCProvider.TryResolve(out IMvxMainThreadAsyncDispatcher dispatcher) ? dispatcher : Synchronous;

        private static readonly MvxMainThreadAsyncDispatcher Synchronous = new MvxMainThreadAsyncDispatcher();
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        protected IMvxMainThreadAsyncDispatcher AsyncDispatcher => MvxMainThreadAsyncDispatcher.Current;

        protected void InvokeOnMainThread(Action action, bool maskExceptions = true) =>
            AsyncDispatcher.ExecuteOnMainThreadAsync(action, maskExceptions);
    }
}
