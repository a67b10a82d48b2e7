/*
 * Gateway calls for personal and team pages, photos and badges, plus caching of the selected
 * event's profile photo URL. Requests come from the inherited RequestHelper at event, team or
 * constituent scope, or are assembled here with the current user's constituent id. Most methods
 * return the gateway task without awaiting, so failures surface where the caller awaits. Page
 * updates and photo uploads accept cancellation tokens.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels;
using Microsoft.Extensions.Logging;
using Refit;
using MvvmCross;

namespace Shared.Repositories
{
    public class ProfileRepository : RepositoryBase, IProfileRepository
    {
        #region Fields

        readonly IGatewayApi _gatewayApi;
        /// <summary>
        /// Supplies ConstituentId to page updates, photo uploads and team photo requests; it is
        /// read at each call, not at construction.
        /// </summary>
        readonly ICurrentUser _currentUser;

        #endregion

        #region Constructors

        public ProfileRepository(IEventCache eventCache, ICurrentUser currentUser, IGatewayApi gatewayApi, ILogger<ProfileRepository> mvxLog, IRequestHelper requestHelper) : base(eventCache, mvxLog, requestHelper)
        {
            _currentUser = currentUser;
            _gatewayApi = gatewayApi;
        }

        #endregion

        #region Methods

        public Task<ApiResponse<PhotosResponse>> GetPhotosAsync(string constituentId, string eventId)
        {
            // The caller passes the constituent and event ids explicitly, whereas uploads and page
            // updates take the constituent id from the current user.
            var request = RequestHelper.GetSubmitRequest();

            return _gatewayApi.GetPhotosAsync(request, constituentId, eventId);
        }

        async public Task SaveProfilePhotoUrlAsync(EventViewModel selectedEventViewModel)
        {
            // Writes only the ProfilePhotoUrl column of the cached EventViewModel row keyed by the
            // event's Id; the property name doubles as the column name.
            await UpdateSelectedEventCacheAsync(selectedEventViewModel.Id, selectedEventViewModel.ProfilePhotoUrl, nameof(selectedEventViewModel.ProfilePhotoUrl));
        }

        public Task<ApiResponse<PersonalPageResponse>> GetPersonalPageAsync()
        {
            // Personal and team page reads both use the event-team-constituent scoped request.
            var request = RequestHelper.GetEventTeamConstiuentSubmitRequest();

            return _gatewayApi.GetPersonalPageAsync(request);
        }

		public Task<ApiResponse<TeamPageResponse>> GetTeamPageAsync()
		{
			var request = RequestHelper.GetEventTeamConstiuentSubmitRequest();

			return _gatewayApi.GetTeamPageAsync(request);
		}

		public Task<ApiResponse<PhotosResponse>> GetTeamPhotosAsync(string teamId, bool rateLimit = false)
		{
			var request = RequestHelper.GetEventSubmitRequest();

			// rateLimit, which defaults to false, is forwarded to the gateway together with the
			// current user's constituent id.
			return _gatewayApi.GetTeamPhotosAsync(request, teamId, _currentUser.ConstituentId, rateLimit);
        }

        public Task<ApiResponse<PageResponse>> UpdatePersonalPageAsync(string eventId, PageInfo pageInfo, CancellationToken cancellationToken)
        {
			var request = CreatePageRequest<PersonalPageRequest>(eventId, _currentUser.ConstituentId, pageInfo);

			return _gatewayApi.UpdatePersonalPageAsync(request, cancellationToken);
		}

		public Task<ApiResponse<PageResponse>> UpdateTeamPageAsync(string teamId, string eventId, PageInfo pageInfo, CancellationToken cancellationToken)
		{
			// Team pages reuse the shared builder and then add TeamId, which CreatePageRequest
			// does not set.
			var request = CreatePageRequest<TeamPageRequest>(eventId, _currentUser.ConstituentId, pageInfo);
			
			request.TeamId = teamId;

			return _gatewayApi.UpdateTeamPageAsync(request, cancellationToken);
        }

        public Task<ApiResponse<PhotosResponse>> UploadPersonalPhotosAsync(EventViewModel selectedEvent, List<PhotoUpload> photos, CancellationToken token)
        {
			var request = CreatePhotosUploadRequest(selectedEvent, _currentUser.ConstituentId, photos);

			return _gatewayApi.UploadPersonalPhotosAsync(request, token);
        }

        public Task<ApiResponse<PhotosResponse>> UploadTeamPhotosAsync(EventViewModel selectedEvent, List<PhotoUpload> photos, CancellationToken token)
        {
			// Builds the same request as the personal upload, including the event's TeamId; only
			// the endpoint differs.
			var request = CreatePhotosUploadRequest(selectedEvent, _currentUser.ConstituentId, photos);

			return _gatewayApi.UploadTeamPhotosAsync(request, token);
        }
        
        public Task<ApiResponse<BadgeResponse>> GetBadgesAsync()
		{
			var request = RequestHelper.GetSubmitRequest();

			return _gatewayApi.GetBadgesAsync(request);
		}
        
		/// <summary>
		/// Takes the event and team ids from the selected event rather than from RequestHelper; the
		/// photos list is stored by reference, not copied.
		/// </summary>
		private static UploadPhotosRequest CreatePhotosUploadRequest(EventViewModel selectedEvent, string constituentId, List<PhotoUpload> photos)
        {
			var request = Mvx.IoCProvider.IoCConstruct<UploadPhotosRequest>();

			request.ConstituentId = constituentId;
			request.EventId = selectedEvent.EventId;
			request.TeamId = selectedEvent.TeamId;
			request.Photos = photos;

			return request;
        }

        /// <summary>
        /// Generic over any PageRequestBase&lt;PageInfo&gt; subtype so that personal and team
        /// requests share these steps: the container creates T, then EventId, ConstituentId and
        /// Page are set.
        /// </summary>
        private static T CreatePageRequest<T>(string eventId, string constituentId, PageInfo pageInfo) where T : PageRequestBase<PageInfo>
		{
			var request = Mvx.IoCProvider.IoCConstruct<T>();

			request.EventId = eventId;
			request.ConstituentId = constituentId;
			request.Page = pageInfo;

			return request;
		}

		#endregion
    }
}
