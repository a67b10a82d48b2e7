using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// The viewmodel used by the event home screen, consists of a carousel of EventViewModels.
    /// This gets the event ready for use by any of its child viewmodels
    /// </summary>
    [Navigation(null, HasTopBar = false)]
    public class HomeViewModel : HasEventViewModel, ITrackingInfo
    {
        private readonly ICurrentUser _currentUser;
        private readonly IDeviceRepository _deviceRepo;
        private ICommand _showProfilePageCommand;
        private ICommand _showEventDetailCommand;
        private bool _goalsShown;

        public HomeViewModel(ICurrentUser currentUser
            , IEventRepository eventRepostory
            , IDeviceRepository deviceRepo)
            : base(eventRepostory)
        {
            _currentUser = currentUser;
            _deviceRepo = deviceRepo;
        }

        public override bool IsHome => true;

        /// <summary>
        /// Base initialization runs first because SelectedEvent comes from it; resetting goals
        /// before that would act on no event.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            
            // Reset goals on iOS only if coming from Login Screen
            // Android resets the Event VM within Login + LoginContinueViewModels
            if (_deviceRepo.IsIos)
                SelectedEvent.ResetGoals();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // iOS only - prevent viewmodel from attempting to navigate before it has finished appearing or nav stack issues will arise
            if (_deviceRepo.IsIos)
                Task.Run(ShowGoalsAsync);
            
            // Raised on every appearance so bindings that read SelectedEvent refresh after
            // returning from another screen, not only on first load.
            RaisePropertyChanged(() => SelectedEvent);
        }

        public bool HasEvent => SelectedEvent != null;

        public async Task SetPrivacyReminderTimestampAsync() => await EventRepository.SavePrivacyReminderTimestampAsync();

        public string WelcomeMessage
        {
            get
            {
                string firstName = _currentUser.FirstName;
                // Team captain wording needs an event, so with no SelectedEvent the plain greeting
                // is used.
                return SelectedEvent != null && IsLoggedInUserTeamCaptain ? $"Hello, Team Captain {firstName}!" : $"Hello, {firstName}!";
            }
        }

        public async Task ShowEventDetailAsync()
        {
            // Temp Tracking
            SendTrackingEvent("Event Button", SelectedEvent);
            Analytics.TrackEvent(AnalyticsEvent.HomeEventTap);
            await NavService.Navigate<EventDetailsViewModel>();
        }

        /// <summary>
        /// Temp Site Tracking
        /// </summary>
        public async Task ShowProfilePageAsync(bool showTeamPage = false)
        {
            ShowTabHintBase showTabHintBase;
            if(showTeamPage)
            {
                SendTrackingEvent("Team Name Button", SelectedEvent);
                Analytics.TrackEvent(AnalyticsEvent.HomeTeamNameTap);
                showTabHintBase = new ShowTabMyProfileHint("TriggeredFromTeamLink");
            }
            else
            {
                SendTrackingEvent("Profile Icon", SelectedEvent);
                Analytics.TrackEvent(AnalyticsEvent.HomeImageTap);
                showTabHintBase = new ShowTabMyProfileHint();
            }
            await NavService.ChangePresentation(showTabHintBase);
        }

        /// <summary>
        /// Created once and cached so bindings always get the same command instance.
        /// </summary>
        public ICommand ShowProfilePageCommand => _showProfilePageCommand ?? (_showProfilePageCommand = new MvxAsyncCommand<bool>(ShowProfilePageAsync));

        public ICommand ShowEventDetailCommand => _showEventDetailCommand ?? (_showEventDetailCommand = new MvxAsyncCommand(ShowEventDetailAsync));

        public string TrackingCategory => "Home";

        public string TrackingScreenName => "Home";

        public string TrackingLabel
        {
            get => "Tap";
        }

        // Temp Site Tracking
        public void TrackSwipeGoal(IPagedViewModel viewModel)
        {
            if(viewModel is IGoalViewModel goalViewModel)
            {
                Tracking.SendEvent( "Home Screen", "Progress Meter", $"Swipe - {goalViewModel.WhoseGoal}", default);
            }
            else if(viewModel is FundraiseNowViewModel fundraiseNowViewModel)
            {
                Tracking.SendEvent( "Home Screen", "Progress Meter", $"Swipe - {fundraiseNowViewModel.FundraiseTitle}", default);
            }
        }

        /// <summary>
        /// The end year follows the device clock, so it changes each new year without an edit.
        /// </summary>
        public string Copyright => $"© 2014–{System.DateTime.Now.Year} Example Relief Foundation";

        /// <summary>
        /// Custom implementation for iOS only
        /// Added check to only fire on iOS to prevent the goalcarousel view from setting without a goals/donations array
        /// </summary>
        public async Task ShowGoalsAsync()
        {
            if (SelectedEvent != null && !_goalsShown)
            {
                await NavService.Navigate(SelectedEvent.Goals);
                // Set only after the navigation completes, so a navigation that throws leaves the
                // goals eligible to be shown again.
                _goalsShown = true;
            }
        }
    }
}
