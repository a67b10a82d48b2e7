// Stand-in for MvvmCross.ViewModels.MvxViewModel, MvxViewModelResult<TResult> and
// MvxViewModel<TParameter,TResult>: the view model bases whose lifecycle the navigation service runs.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        protected MvxViewModel()
        {
        }

        public virtual void ViewCreated() { }

        public virtual void ViewAppearing() { }

        public virtual void ViewAppeared() { }

        public virtual void ViewDisappearing() { }

        public virtual void ViewDisappeared() { }

        public virtual void ViewDestroy(bool viewFinishing = true) { }

        public void Init(IMvxBundle parameters) => InitFromBundle(parameters);

        public void ReloadState(IMvxBundle state) => ReloadFromBundle(state);

        public void SaveState(IMvxBundle state) => SaveStateToBundle(state);

        protected virtual void InitFromBundle(IMvxBundle parameters) { }

        protected virtual void ReloadFromBundle(IMvxBundle state) { }

        protected virtual void SaveStateToBundle(IMvxBundle bundle) { }

        public virtual void Prepare() { }

        public virtual Task Initialize() => Task.CompletedTask;

        public MvxNotifyTask InitializeTask { get; set; }
    }

    public abstract class MvxViewModelResult<TResult> : MvxViewModel, IMvxViewModelResult<TResult>
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        /// <summary>
        /// A view that goes away for good without Close(vm, result) (e.g. the back key) ends the
        /// waiting navigation with the default result, so the caller is not left waiting.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
                CloseCompletionSource?.TrySetResult(default(TResult));
            base.ViewDestroy(viewFinishing);
        }
    }

    public abstract class MvxViewModel<TParameter, TResult> : MvxViewModelResult<TResult>, IMvxViewModel<TParameter, TResult>
    {
        public abstract void Prepare(TParameter parameter);
    }
}
