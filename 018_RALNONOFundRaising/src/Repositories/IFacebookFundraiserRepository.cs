/*
 * Fundraiser support for an event. It checks whether the fundraiser can be shown and whether the
 * event enables it, fetches or creates and links a fundraiser for a constituent, and opens
 * messaging for a fundraiser id.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Refit;

namespace RALNONO.FundRaising.Repositories
{
    public interface IFacebookFundraiserRepository
    {
        Task<bool> CanShowFacebookFundraiserAsync(EventViewModel selectedEvent);

        Task OpenMessengerAsync(string fundraiserId);

        Task<ApiResponse<EventHasFacebookFundraiserEnabledResponse>> EventHasFacebookFundraiserEnabledAsync(string eventId);

        /// <summary>
        /// Both fundraiser info calls accept an optional CancellationToken, which defaults to
        /// default.
        /// </summary>
        Task<ApiResponse<FacebookFundraiserInfoResponse>> GetFacebookFundraiserInfo(string eventId, string constituentId, CancellationToken cancellationToken = default);

        Task<ApiResponse<FacebookFundraiserInfoResponse>> CreateAndLinkFacebookFundraiserAsync(string eventId, string constituentId, CancellationToken cancellationToken = default);
    }
}
