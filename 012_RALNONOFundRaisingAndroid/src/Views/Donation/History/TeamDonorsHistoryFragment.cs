/*
 * Team donor history page with personal-style layouts and swipe, over TeamDonorHistoryRecrod
 * records.
 */
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public class TeamDonorsHistoryFragment : PersonalHistoryFragmentBase<TeamDonorHistoriesViewModel, TeamDonorHistoriesResponse,
	TeamDonorHistoryRecrod, HistoriesCollection<TeamDonorHistoryRecrod>> {
}
