/*
 * Paged MvvmCross view model identified by a page id string.
 */
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public interface IPagedViewModel : IMvxViewModel
    {
        string PagedViewId { get; }
    }
}
