/*
 * Shows whether the user has a Facebook fundraiser for the selected event, lets them create one,
 * and opens it in the browser or Messenger. A private status value drives the visibility flags. It
 * is set to the loading value before each server call and then to created or not created from the
 * response. The first load, started from ViewCreated, and the create call both run through one
 * lazily built FundraiserLoadingInfo, each with its own error message. Taps are sent to both
 * Tracking and Analytics before the action runs.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(IsChild = true)]
    public class FacebookFundraiserViewModel : HasEventViewModel
    {
        private readonly ICurrentUser _currentUser;
        private readonly IFacebookFundraiserRepository _facebookFundraiserRepository;
        private ICommand _createFundraiserCommand;
        private ICommand _currentButtonCommand;
        private string _fundraiserId;
        private LoadingInfo _fundraiserLoadingInfo;
        private ICommand _goToFundraiserCommand;
        private ICommand _openMessengerCommand;
        private FundraiserStatus _status;

        public FacebookFundraiserViewModel(IEventRepository eventRepostory,
            IFacebookFundraiserRepository facebookFundraiserRepository,
            ICurrentUser currentUser) :
            base(eventRepostory)
        {
            _facebookFundraiserRepository = facebookFundraiserRepository;
            _currentUser = currentUser;
        }

        public string CreateFundraiserTitle => "Connect to Facebook to raise more";

        public string CreateFundraiserDescription => "On average, connected fundraisers raise $150 more through Facebook.";

        public string FundraiserCreatedTitle => "Manage your Facebook Fundraiser  →";

        public string ConnectMessengerTitle => "Connect to Facebook Messenger";

        public string ConnectMessengerDescription => "On average, connected fundraisers raise $150 more through Facebook.";

        /// <summary>
        /// Exactly one of these three flags is true at a time, because each one compares the single
        /// status value.
        /// </summary>
        public bool FundraiserCanBeCreated => Status == FundraiserStatus.NotCreated;
        public bool FundraiserCreated => Status == FundraiserStatus.Created;
        public bool Loading => Status == FundraiserStatus.LoadingOrError;
        /// <summary>
        /// Also needs a fundraiser id, so an active fundraiser without an id keeps Messenger
        /// hidden.
        /// </summary>
        public bool ShouldShowFacebookMessenger => Status == FundraiserStatus.Created && !string.IsNullOrEmpty(FundraiserId);

        /// <summary>
        /// Private, so views bind to the derived flags, and the setter raises notices for all four.
        /// </summary>
        private FundraiserStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                RaisePropertyChanged(() => Loading);
                RaisePropertyChanged(() => FundraiserCanBeCreated);
                RaisePropertyChanged(() => FundraiserCreated);
                RaisePropertyChanged(nameof(ShouldShowFacebookMessenger));
            }
        }

        public string FundraiserId
        {
            get => _fundraiserId;
            set
            {
                _fundraiserId = value;
                RaisePropertyChanged(() => FundraiserId);
                RaisePropertyChanged(() => FundraiserLink);
                RaisePropertyChanged(nameof(ShouldShowFacebookMessenger));
            }
        }
        /// <summary>
        /// Built from FundraiserId; with no id the link ends in "/donate/".
        /// </summary>
        public string FundraiserLink => $"https://www.facebook.com/donate/{FundraiserId}";

        public void TrackShowInfo(bool canBeCreated)
        {
            // The event action reads "Show Info Create" or "Show Info Already Created".
            Tracking.SendEvent(TrackingCategory, $"Show Info {(canBeCreated ? "Create" : "Already Created")}", TrackingLabel);
        }

        public void TrackShowInfo()
        {
            TrackShowInfo(FundraiserCanBeCreated);
        }

        /// <summary>
        /// Created on first read with the info loader as its first routine; the Initiate methods
        /// pass in the routine to run each time.
        /// </summary>
        public LoadingInfo FundraiserLoadingInfo => _fundraiserLoadingInfo ?? (_fundraiserLoadingInfo = new LoadingInfo(
            GetFacebookFundraiserInfoAsync));

        public ICommand CreateFundraiserCommand => _createFundraiserCommand ?? (_createFundraiserCommand = new MvxAsyncCommand(InitiateCreateFacebookFundraiserAsync));

        public ICommand GoToFundraiserCommand => _goToFundraiserCommand ?? (_goToFundraiserCommand = new MvxAsyncCommand(OpenFacebookFundraiserInBrowserAsync));

        /// <summary>
        /// Picks create or open when it runs, from the current status, so one button serves both
        /// states.
        /// </summary>
        public ICommand CurrentButtonCommand =>
            _currentButtonCommand ?? (_currentButtonCommand = new MvxAsyncCommand(() => FundraiserCanBeCreated
                ? InitiateCreateFacebookFundraiserAsync()
                : OpenFacebookFundraiserInBrowserAsync()));

        public ICommand OpenMessengerCommand => _openMessengerCommand ?? (_openMessengerCommand = new MvxAsyncCommand(OpenFacebookMessengerAsync));

        public string TrackingCategory => "FacebookFundraiser";
        public string TrackingLabel => "Tap";
        public string TrackingScreenName => "Facebook Fundraiser";

        public override void ViewCreated()
        {
            base.ViewCreated();
            // Started without awaiting, so the view appears while the info loads.
            InitiateGetFacebookFundraiserInfoAsync();
        }

        private async Task OpenFacebookFundraiserInBrowserAsync()
        {
            Tracking.SendEvent(TrackingCategory, "Open Facebook Fundraiser", TrackingLabel);
            Analytics.TrackEvent(AnalyticsEvent.FundraiseFacebookOpen);
            await Browser.OpenAsync(FundraiserLink, BrowserLaunchMode.External);
        }
        
        private Task InitiateGetFacebookFundraiserInfoAsync()
        {
            return FundraiserLoadingInfo.UpdateAndStartLoadingAsync(
                GetFacebookFundraiserInfoAsync,
                "Error loading Facebook Fundraiser Info");
        }

        private Task InitiateCreateFacebookFundraiserAsync()
        {
            Tracking.SendEvent(TrackingCategory, "Create Facebook Fundraiser", TrackingLabel);
            Analytics.TrackEvent(AnalyticsEvent.FundraiseFacebookCreate);
            return FundraiserLoadingInfo.UpdateAndStartLoadingAsync(
                CreateFacebookFundraiserAsync,
                "Error creating Facebook Fundraiser");
        }

        private Task OpenFacebookMessengerAsync()
        {
            Tracking.SendEvent(TrackingCategory, "Open Facebook Messenger", TrackingLabel);
            Analytics.TrackEvent(AnalyticsEvent.FundraiseMessengerConnect);
            return _facebookFundraiserRepository.OpenMessengerAsync(FundraiserId);
        }

        private async Task GetFacebookFundraiserInfoAsync()
        {
            Status = FundraiserStatus.LoadingOrError;
            // SelectedEvent comes from the base class and must be set before this runs.
            var response = await _facebookFundraiserRepository.GetFacebookFundraiserInfo(SelectedEvent.EventId, _currentUser.ConstituentId);
            if (response.Success())
            {
                var info = response.Content.FacebookFundraiserInfo;
                // Active decides between created and not created; the id is stored in both cases.
                Status = info.Active ? FundraiserStatus.Created : FundraiserStatus.NotCreated;
                FundraiserId = info.FundraiserId;
            }
            else
            {
                // The status stays at the loading value when the request fails, so Loading remains
                // true.
                throw new Exception("Failed to Load Facebook Fundraiser Info: " + response.ErrorsWithLineBreaks());
            }
        }

        

        private async Task CreateFacebookFundraiserAsync()
        {
            Status = FundraiserStatus.LoadingOrError;
            try
            {
                var response = await _facebookFundraiserRepository.CreateAndLinkFacebookFundraiserAsync(SelectedEvent.EventId, _currentUser.ConstituentId);
                if (response.Success())
                {
                    var info = response.Content.FacebookFundraiserInfo;
                    Status = info.Active ? FundraiserStatus.Created : FundraiserStatus.NotCreated;
                    FundraiserId = info.FundraiserId;
                }
                else
                {
                    throw new Exception("Failed to Create Facebook Fundraiser: " + response.ErrorsWithLineBreaks());
                }
            }
            catch (TaskCanceledException)
            {
                Status = FundraiserStatus.NotCreated;
            }
        }

        /// <summary>
        /// The default value is NotCreated, so the create option is shown until the first load
        /// changes the status.
        /// </summary>
        private enum FundraiserStatus
        {
            NotCreated,
            Created,
            LoadingOrError
        }
    }
}
