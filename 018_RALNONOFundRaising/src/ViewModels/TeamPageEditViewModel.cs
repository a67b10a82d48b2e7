/*
 * Edits a team page. It reuses the shared personal and team edit logic, flags the page as a team
 * page, and saves through the profile repository's team page update. The same screen name serves
 * as the tracking name, category and label.
 */
using System.Threading.Tasks;
using System.Threading;
using Shared.Repositories;
using RALNONO.FundRaising.Attributes;
using Refit;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Interfaces;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Edit Team Page")]
    public class TeamPageEditViewModel : PersonalTeamPageEditViewModel, ITrackingInfo
    {
        public TeamPageEditViewModel(ICurrentUser currentUser, IMvxMessenger messenger, IProfileRepository profileRepository) : base(currentUser, messenger, profileRepository) { }

        /// <summary>
        /// Tells the shared edit logic to treat the page as a team page.
        /// </summary>
        public override bool IsTeamPage => true;

        public string TrackingScreenName { get { return "Edit Team Page"; } }
        public string TrackingCategory { get { return TrackingScreenName; } }
        public string TrackingLabel { get { return TrackingScreenName; } }

        /// <summary>
        /// Sends the team id, event id and edited page, and passes the token on so the save can be
        /// cancelled.
        /// </summary>
        public override Task<ApiResponse<PageResponse>> UpdatePageAsync(CancellationToken token)
        {
            return ProfileRepository.UpdateTeamPageAsync(TeamId, EventId, Page, token);
        }
    }
}
