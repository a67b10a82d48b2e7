/*
 * Declares reads and writes of the current user's personal and team pages, photos and badges.
 * Every call except SaveProfilePhotoUrlAsync returns a Refit ApiResponse, which carries an error
 * HTTP status in the response instead of throwing it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels;
using Refit;

namespace Shared.Repositories
{
    /// <summary>
    /// Personal and team pages, photos and badges of the current user.
    /// </summary>
    public interface IProfileRepository
    {
        Task<ApiResponse<PhotosResponse>> GetPhotosAsync(string constituentId, string eventId);

        Task SaveProfilePhotoUrlAsync(EventViewModel selectedEventViewModel);

        /// <summary>
        /// The page reads take no ids, unlike the photo reads, which name the constituent or team.
        /// </summary>
        Task<ApiResponse<PersonalPageResponse>> GetPersonalPageAsync();

        Task<ApiResponse<TeamPageResponse>> GetTeamPageAsync();

        Task<ApiResponse<PhotosResponse>> GetTeamPhotosAsync(string teamId, bool rateLimit = false);

        /// <summary>
        /// A page update sends a PageInfo for the given event, and the token can cancel it; the
        /// team form also needs the teamId.
        /// </summary>
        Task<ApiResponse<PageResponse>> UpdatePersonalPageAsync(string eventId, PageInfo pageInfo, CancellationToken cancellationToken);

        Task<ApiResponse<PageResponse>> UpdateTeamPageAsync(string teamId, string eventId, PageInfo pageInfo, CancellationToken cancellationToken);

        /// <summary>
        /// An upload sends the whole PhotoUpload list for the selected event and answers with a
        /// PhotosResponse, like the photo reads.
        /// </summary>
        Task<ApiResponse<PhotosResponse>> UploadPersonalPhotosAsync(EventViewModel selectedEvent, List<PhotoUpload> photos, CancellationToken token);

        Task<ApiResponse<PhotosResponse>> UploadTeamPhotosAsync(EventViewModel selectedEvent, List<PhotoUpload> photos, CancellationToken token);

        Task<ApiResponse<BadgeResponse>> GetBadgesAsync();
    }
}
