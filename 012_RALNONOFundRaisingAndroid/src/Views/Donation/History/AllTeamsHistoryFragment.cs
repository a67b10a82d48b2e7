/*
 * Shows the all-teams history page, listing AllTeamsHistoryViewModel items with the team history
 * row layout; the empty view and disabled swipe come from the team-related base.
 */
using System.Collections.ObjectModel;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

[MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.home_container, AddToBackStack = true)]
public class AllTeamsHistoryFragment : HistoryTeamRelatedFragment<AllTeamsHistoriesViewModel, AllTeamsHistoriesResponse,
	AllTeamsHistoryViewModel, ObservableCollection<AllTeamsHistoryViewModel>> {
	protected override int ItemTemplateId => Resource.Layout.list_item_team_history;
}
