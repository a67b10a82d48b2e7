/*
 * Fetches the URL of a team's profile photo. Setting TeamId or EventId tells the base class
 * readiness may have changed, and the base fetches only once both hold non-blank text. The
 * full-size URL is then taken from the response through IUrlHelper.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;
using Shared.Repositories;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public class TeamProfilePhotoViewModel : ProfilePhotoViewModel<Record>
    {
        private string _eventId;
        private string _teamId;
        private readonly IUrlHelper _urlHelper;

        /// <summary>
        /// The base takes its arguments in the other order: the history cache first, then the
        /// repository.
        /// </summary>
        public TeamProfilePhotoViewModel(IProfileRepository profileRepository, IHistoryCache historyCache, IUrlHelper urlHelper) : base(historyCache, profileRepository)
        {
            _urlHelper = urlHelper;
        }

        protected override async Task<ApiResponse<PhotosResponse>> FetchPhotosAsync()
        {
            // Passes true as the second argument; TeamPageViewModel passes false to the same call.
            return await ProfileRepository.GetTeamPhotosAsync(TeamId, true);
        }

        public string TeamId
        {
            get { return _teamId; }
            // Each assignment, even of the same value, asks the base to check readiness again.
            set
            {
                _teamId = value;
                HasIsReadyChanged();
            }
        }

        public string EventId
        {
            get { return _eventId; }
            set
            {
                _eventId = value;
                HasIsReadyChanged();
            }
        }

        /// <summary>
        /// Example: TeamId "12" with EventId null or "  " is not ready; both must be non-blank.
        /// </summary>
        protected override bool IsReadyToFetchPhotoUrls()
        {
            return new[] { TeamId, EventId }.All(item => !string.IsNullOrWhiteSpace(item));
        }

        protected override string ExtractUrl(ApiResponse<PhotosResponse> apiResponse)
        {
            // Takes the first photo's full URL, falling back to its custom URL.
            return _urlHelper.ExtractFullUrl(apiResponse);
        }

        /// <summary>
        /// Builds a readable line of both ids for diagnostics; a null id shows as nothing.
        /// </summary>
        public override string Info => "EventId: " + EventId + " TeamId: " + TeamId;
    }
}
