/*
 * Base for team-related history pages: it fixes the empty layout to the team-related one and sets
 * DisableSwipe to true, so HistoryFragment skips swipe setup and touch listeners for these lists.
 */
using System.Collections.ObjectModel;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public abstract class HistoryTeamRelatedFragment<TViewModel, TResponse, TRecord, TCollection> :
	HistoryFragment<TViewModel, TResponse, TRecord, TCollection> where TViewModel : HistoriesViewModel<TResponse, TRecord, TCollection>
	where TResponse : Response, new()
	where TRecord : Record, new()
	where TCollection : ObservableCollection<TRecord>, new() {
	protected override int EmptyLayoutId => Resource.Layout.empty_team_related_history;

	public override bool DisableSwipe => true;
}
