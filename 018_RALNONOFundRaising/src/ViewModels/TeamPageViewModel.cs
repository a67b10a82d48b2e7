/*
 * Shows a team's page. It builds on the shared personal and team page logic, loading the page and
 * photos through the profile repository's team calls. Each time the view appears, it reloads the
 * event's team goal in the background and then refreshes the raised amount. Only a team captain
 * may edit. The page has one photo and no video, and a media list of type TeamMediasViewModel.
 */
using Shared.Repositories;
using System;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Models;
using Refit;
using RALNONO.FundRaising.Attributes;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive.Linq;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Team Page", IsChild = true)]
    public class TeamPageViewModel : PersonalTeamViewModel<TeamPageResponse, TeamPageEditViewModel>
    {
        /// <summary>
        /// Kept as a field for the team page and photo loads; the same repository is also passed to
        /// the base.
        /// </summary>
        private readonly IProfileRepository _profileRepository;
        /// <summary>
        /// Built on first read of ViewMembersCommand and reused afterwards.
        /// </summary>
        private IMvxCommand _viewMembersCommand;

        public TeamPageViewModel(IEventRepository eventRepostory, IProfileRepository profileRepository, ILoginRepository loginRepository, IDeviceRepository deviceRepo, IUrlHelper urlHelper) : base(eventRepostory, profileRepository, loginRepository, deviceRepo, urlHelper)
        {
            _profileRepository = profileRepository;
        }

        public override string What => "Team Page";

        protected override string Desc => What;

        public override bool TeamNameVisible => false;

        public override bool IsTeamPage => true;

        public override string RaisedTitle
        {
            get { return "Team Raised:"; }
        }

        public override string AboutTitle
        {
            get { return "ABOUT US"; }
        }

        /// <summary>
        /// Puts the total's plain string form after a dollar sign, with no number formatting, and
        /// it reads SelectedEvent.TeamGoal each time.
        /// </summary>
        public override string RaisedAmountFormatted
        {
            get { return "$" + SelectedEvent.TeamGoal.Total; }
        }

        /// <summary>
        /// The goal refresh is started on the thread pool and not awaited, so the view appears
        /// without waiting for the network.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            Task.Run(UpdateTeamGoal);
        }

        /// <summary>
        /// The property change is raised only after LoadAsync finishes, so bindings reread
        /// RaisedAmountFormatted once the new total is there.
        /// </summary>
        private async Task UpdateTeamGoal()
        {
            await Task.Run(SelectedEvent.TeamGoal.LoadAsync);
            await RaisePropertyChanged(() => RaisedAmountFormatted);
        }

        public IMvxCommand ViewMembersCommand
        {
            get
            {
                return _viewMembersCommand ?? (_viewMembersCommand = new MvxAsyncCommand(async () =>
                {
                    await NavService.Navigate<TeamMembersViewModel>();
                }));
            }
        }

        /// <summary>
        /// Editing follows the logged-in user's captain status.
        /// </summary>
        public override bool AllowEdit => IsLoggedInUserTeamCaptain;

        /// <summary>
        /// A team page has no video item and shows one photo.
        /// </summary>
        override protected MediaViewModel VideoMediaItem => null;

        override protected int NumberOfPhotos => 1;

        protected override Task<ApiResponse<TeamPageResponse>> LoadPageAsync()
        {
            return _profileRepository.GetTeamPageAsync();
        }

        /// <summary>
        /// The team id comes from the shared request helper, not from the loaded page.
        /// </summary>
        protected override async Task<ApiResponse<PhotosResponse>> LoadPhotosAsync()
        {
            var eventTeamConstituentSubmitRequest = RequestHelper.GetEventTeamConstiuentSubmitRequest();
            return await _profileRepository.GetTeamPhotosAsync(eventTeamConstituentSubmitRequest.TeamId, false);
        }

        protected override MessageTemplateType MessageTemplateType => MessageTemplateType.ShareTeam;

        /// <summary>
        /// Media stays visible until the fetch is done and always for a captain; after the fetch, a
        /// user who is not the captain sees it only when there is at least one item.
        /// </summary>
        public override bool ShowMediaItems => !Fetched || IsLoggedInUserTeamCaptain || (MediaItems != null && MediaItems.Any());

        /// <summary>
        /// Returns false without looking at the response.
        /// </summary>
        protected override Task<bool> HandlePhotoUrl(ApiResponse<PhotosResponse> serverResult)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Left empty, since the page has no video item.
        /// </summary>
        protected override void SetVideoUrl()
        {
        }

        internal override MediasViewModel CreateMediasViewModel()
        {
            return new TeamMediasViewModel();
        }
    }
}
