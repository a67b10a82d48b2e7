/*
 * Base MvvmCross view model contract. It supplies theme and navigation info, plus hooks for view
 * creation, changes to init parameters and screen-view tracking.
 */
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IViewModelBase : IMvxViewModel
    {
        IThemeHelper ThemeHelper { get; }

        INavigationInfo NavigationInfo { get; }

        void ViewCreatedAndAppStarted();

        void ViewPostCreated();

        void CheckIfInitParamChanged();

        void TrackScreenView();
    }
}
