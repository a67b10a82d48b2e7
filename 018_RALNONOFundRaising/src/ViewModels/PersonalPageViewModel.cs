/*
 * The user's personal fundraising page. It loads the page, photos and achieved badges through the
 * profile repository, and builds the video item on demand. When a photo URL comes back, it is
 * stored on the selected event, saved through the repository, and published as PhotoUrlUpdated.
 * The raised total and whether the team name is visible both come from the selected event.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.Repositories;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Personal Page", IsChild = true)]
    public class PersonalPageViewModel : PersonalTeamViewModel<PersonalPageResponse, PersonalPageEditViewModel>
    {
        /// <summary>
        /// Created on the first read of VideoMediaItem and returned unchanged after that.
        /// </summary>
        private VideoViewModel _videoMediaItem;
        private readonly ICurrentUser _currentUser;
        private readonly IUrlHelper _urlHelper;

        public PersonalPageViewModel(IEventRepository eventRepostory, ILoginRepository loginRepository, IDeviceRepository deviceRepo,
                                                                      IProfileRepository profileRepository, ICurrentUser currentUser, IUrlHelper urlHelper)
        : base(eventRepostory, profileRepository, loginRepository, deviceRepo, urlHelper)
        {
            Log.LogTrace("PersonalPageViewModel Instantiated");
            _currentUser = currentUser;
            _urlHelper = urlHelper;
        }

        public override string What => "My Page";

        protected override string Desc => "My";

        public override bool TeamNameVisible => SelectedEvent.OnTeam;

        public override bool IsTeamPage => false;

        public override bool AllowEdit => true;

        public override string RaisedTitle => "Raised:";

        public override string AboutTitle => "ABOUT ME";

        public override string RaisedAmountFormatted => "$" + SelectedEvent.PersonalGoal.Total;

        protected override MediaViewModel VideoMediaItem
        {
            get
            {
                // Built once from the page's video URL at that moment. Later reads return the same
                // instance without re-reading Page.
                if (_videoMediaItem == null)
                {
                    _videoMediaItem = Mvx.IoCProvider.IoCConstruct<VideoViewModel>();
                    _videoMediaItem.Url = Page.VideoUrl;
                    _videoMediaItem.SelectedEvent = SelectedEvent;
                    _videoMediaItem.MediaType = MediaType.Video;
                    _videoMediaItem.PageInitial = PageInitial;
                }
                return _videoMediaItem;
            }
        }

        protected override int NumberOfPhotos => 2;

        protected override async Task<ApiResponse<PersonalPageResponse>> LoadPageAsync()
        {
            return await ProfileRepository.GetPersonalPageAsync();
        }

        protected override async Task<ApiResponse<PhotosResponse>> LoadPhotosAsync()
        {
            var result = await ProfileRepository.GetPhotosAsync(_currentUser.ConstituentId, SelectedEvent.EventId);
            // Only the first error is logged. The result is returned unchanged for the caller to
            // handle.
            var errors = result.Errors();
            if (errors.Any())
                Log.LogTrace("LoadPhotosAsync: {0}", errors.First());
            return result;
        }

        protected override async Task LoadBadgesAsync()
        {
            // The call runs on the thread pool through Task.Run, and CallServerHandleErrorsAsync
            // handles request errors.
            var badges = await Task.Run(() => CallServerHandleErrorsAsync(cts => ProfileRepository.GetBadgesAsync()));
            // On a failed status or empty content, Badges keeps its previous value.
            if (badges.IsSuccessStatusCode && badges.Content != null)
            {
                var badgeResponse = badges.Content;
                // Only badges marked achieved are kept.
                var achievedBadges = badgeResponse.Categories.Status.Where(b => b.Achieved)
                       .ToList();
                // Because ToList never returns null, this assigns either the achieved list or,
                // when none are achieved, a new empty list.
                Badges = (achievedBadges?.Count > 0) ? achievedBadges : new List<Badge>();
            }

        }

        protected override MessageTemplateType MessageTemplateType => MessageTemplateType.SharePage;

        public override bool ShowMediaItems => true;

        protected override async Task<bool> HandlePhotoUrl(ApiResponse<PhotosResponse> serverResult)
        {
            // The URL pulled from the response is set on the selected event and saved through the
            // profile repository before it is published. The method always returns true.
            var photoUrl = _urlHelper.ExtractFullUrl(serverResult);
            SelectedEvent.ProfilePhotoUrl = photoUrl;

            await ProfileRepository.SaveProfilePhotoUrlAsync(SelectedEvent);

            // The messenger is resolved from the IoC container at the time of the call, not
            // injected.
            Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new PhotoUrlUpdated(this, photoUrl));
            return true;
        }

        protected override void SetVideoUrl()
        {
            GetMediaViewModel(MediaType.Video).Url = Page.VideoUrl;
        }

        /// <summary>
        /// Returns the personal media list, whose parent type points back to this page.
        /// </summary>
        override internal MediasViewModel CreateMediasViewModel()
        {
            return new PersonalMediasViewModel();
        }
    }
}
