/*
 * Event data access: fetching, selecting and tracking the selected event, team and personal ranks,
 * message templates, the credit-to preference, privacy reminder timing, and the start date for new
 * donations. Server calls return Refit ApiResponse wrappers.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Refit;

namespace RALNONO.FundRaising.Repositories
{
    public interface IEventRepository
    {
        bool IsCurrentUserTeamCaptain { get; }

        void SaveCreditTo(CreditType creditType);

        Task<EventViewModel> FetchSelectedEventAsync();

        Task UpdateEventAsync(int id, string time, string detailUrl);

        Task<ApiResponse<TeamRankResponse>> FetchTeamRankAsync();
        CreditType FetchCreditTo();

        Task<ApiResponse<MessageTemplateDetailsResponse>> GetMessageTemplateDetailsAsync(string eventId, EventType eventType, MessageTemplateType messageTemplateType);
        Task<ApiResponse<PersonalRankResponse>> FetchPersonalRankAsync(EventViewModel selectedEvent);

        bool BypassLoginOrRegisterScreen();

        /// <summary>
        /// The period is given in whole weeks, and the result tells whether the reminder should
        /// show.
        /// </summary>
        Task<bool> ShowPrivacyReminderEveryAsync(int periodInWeeks);

        Task SavePrivacyReminderTimestampAsync();

        /// <summary>
        /// Takes the current time as a parameter instead of reading the clock itself.
        /// </summary>
        DateTime CalculateNewDonationsStart(DateTime now);

        bool ShowCheckScanQualityRecommendation();
        Task<ApiResponse<SelectEventResponse>> SelectEventAsync(string eventId, string teamId, string token = null);
        Task SaveAndTrackAsync(EventViewModel selectedEvent);
    }
}
