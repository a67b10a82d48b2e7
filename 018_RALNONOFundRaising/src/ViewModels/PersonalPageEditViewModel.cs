/*
 * Edit screen for the user's personal page. It reuses the shared page editor, reports itself as
 * not a team page, and saves through the repository's personal-page update using the event id and
 * page set in Prepare. Its tracking screen name, category and label all return the same text.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross.Plugin.Messenger;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Edit Personal Page")]
    public class PersonalPageEditViewModel : PersonalTeamPageEditViewModel, ITrackingInfo
    {
        public PersonalPageEditViewModel(ICurrentUser currentUser, IMvxMessenger messenger, IProfileRepository profileRepository)
                    : base(currentUser, messenger, profileRepository)
        {
        }

        public string TrackingScreenName => "Edit Personal Page";

        public string TrackingCategory => TrackingScreenName;

        public string TrackingLabel => TrackingScreenName;

        public override bool IsTeamPage => false;

        public override Task<ApiResponse<PageResponse>> UpdatePageAsync(CancellationToken token) =>
            ProfileRepository.UpdatePersonalPageAsync(EventId, Page, token);
    }
}
