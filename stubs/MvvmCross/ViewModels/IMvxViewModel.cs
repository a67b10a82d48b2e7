// Stand-in for the MvvmCross view model interfaces (MvvmCross.ViewModels.IMvxViewModel and its
// parameter/result forms).
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModel
    {
        void ViewCreated();
        void ViewAppearing();
        void ViewAppeared();
        void ViewDisappearing();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);

        /// <summary>Hands the navigation bundle to InitFromBundle.</summary>
        void Init(IMvxBundle parameters);

        /// <summary>Hands saved state to ReloadFromBundle.</summary>
        void ReloadState(IMvxBundle state);

        /// <summary>Lets the view model write its state through SaveStateToBundle.</summary>
        void SaveState(IMvxBundle state);

        void Prepare();

        Task Initialize();

        MvxNotifyTask InitializeTask { get; set; }
    }

    public interface IMvxViewModel<in TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public interface IMvxViewModelResult<TResult> : IMvxViewModel
    {
        /// <summary>Completed by the navigation service with the value given to Close(vm, result).</summary>
        TaskCompletionSource<object> CloseCompletionSource { get; set; }
    }

    public interface IMvxViewModel<in TParameter, TResult> : IMvxViewModel<TParameter>, IMvxViewModelResult<TResult>
    {
    }
}
