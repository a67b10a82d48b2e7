// Stand-in for MvvmCross.Presenters.IMvxViewPresenter: the platform's view presenter, which shows the
// view of a requested view model, closes it and applies presentation hints.
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);

        Task<bool> ChangePresentation(MvxPresentationHint hint);

        Task<bool> Close(IMvxViewModel viewModel);
    }
}
