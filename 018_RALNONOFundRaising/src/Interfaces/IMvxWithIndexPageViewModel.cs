/*
 * View model holding a list of paged child view models, their count, and the settable selected
 * index.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IMvxWithIndexPageViewModel : IMvxViewModel
    {
        IList<ViewModels.IPagedViewModel> PageViewModels { get; }
        int PageCount { get; }
        int CurrentIndex { get; set; }
    }
}
