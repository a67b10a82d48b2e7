/*
 * View model contract for a personal or team fundraising page. It joins MvvmCross view model and
 * property-change support with the loading and base view model contracts, and exposes page data,
 * media items, badges, sharing, editing and refresh. FetchAsync and RefreshAsync load data, while
 * Fetched, Updated, DeletedPhoto and IsLoading act as settable state flags. PageLoadingInfo and
 * PhotoLoadingInfo track page and photo loading separately.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IPersonalTeamPageViewModel : IMvxNotifyPropertyChanged, IMvxViewModel, ILoading, IViewModelBase
    {
        MediasViewModel MediaItems { get; set; }
        string PageTitle { get; }
        PageInfo Page { get; set; }
        bool IsTeamPage { get; }
        bool Updated { get; set; }
        MediaType MediaType { get; set; }
        bool Fetched { get; set; }

        Task FetchAsync();

        bool DeletedPhoto { get; set; }
        string LabelName { get; }
        string TeamName { get; }
        EventViewModel SelectedEvent { get; }
        bool IsLoggedInUserTeamCaptain { get; }
        bool ShowCaptainImage { get; }
        ICommand ShareCommand { get; }
        string SharePage { get; }
        bool AllowEdit { get; }
        IMvxCommand EditCommand { get; }
        int CurrentIndex { get; set; }
        string RaisedTitle { get; }
        string RaisedAmountFormatted { get; }
        string AboutTitle { get; }
        LoadingInfo PageLoadingInfo { get; }
        LoadingInfo PhotoLoadingInfo { get; }
        bool ShowMediaItems { get; }

        MediaViewModel GetMediaViewModel(MediaType mediaType);

        List<Badge> Badges { get; }
        MvxAsyncCommand<Badge> SelectBadgeCommand { get; }

        bool IsLoading { get; set; }
        /// <summary>
        /// The refresh command is wrapped in Lazy, so it is built only on the first read of Value.
        /// </summary>
        Lazy<MvxAsyncCommand> RefreshCommand { get; }

        Task RefreshAsync();
    }
}
