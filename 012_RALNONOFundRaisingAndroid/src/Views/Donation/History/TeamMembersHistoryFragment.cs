/*
 * Team members history page: team-related base with swipe disabled, listing MyTeamHistoryViewModel
 * items with the team history row layout.
 */
using System.Collections.ObjectModel;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public class TeamMembersHistoryFragment : HistoryTeamRelatedFragment<MyTeamHistoriesViewModel, MyTeamHistoriesResponse,
	MyTeamHistoryViewModel, ObservableCollection<MyTeamHistoryViewModel>> {
	protected override int ItemTemplateId => Resource.Layout.list_item_team_history;
}
