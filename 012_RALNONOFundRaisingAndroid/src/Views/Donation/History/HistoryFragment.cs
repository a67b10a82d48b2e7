/*
 * Generic base for history list pages. On view creation it connects a HistorySwipeListView to a
 * HistoryAdapter over the view model's Summaries and turns on swipe handling unless the subclass
 * disables it. It also inflates a subclass-chosen empty layout into a ViewStub and binds that
 * layout. Subclasses supply the row layout, the empty layout and DisableSwipe. The swipe touch
 * listener is attached only between OnResume and OnPause, and the options menu shows sort by date
 * only when the view model supports it.
 */
using System.Collections.ObjectModel;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Controls.Adapters;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Plugin.Visibility;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public abstract class HistoryFragment<TViewModel, TResponse, TRecord, TCollection> :
	FragmentBase<TViewModel>
	where TViewModel : HistoriesViewModel<TResponse, TRecord, TCollection>
	where TResponse : Response, new()
	where TRecord : Record, new()
	where TCollection : ObservableCollection<TRecord>, new() {
	private HistoryAdapter<TCollection, TRecord> _adapter;
	protected LinearLayoutManager ListViewLayoutManager { get; private set; }
	private HistorySwipeListView _listView;
	public bool SwipeEnabled => !DisableSwipe;
	public abstract bool DisableSwipe { get; }

	/// <summary>
	/// Gives the list its history adapter (the layout binds the list's ItemsSource to Summaries),
	/// turns on swipe where the tab allows it, and inflates the empty view.
	/// </summary>
	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, global::Android.OS.Bundle savedInstanceState) {
		var view = base.OnCreateView(inflater, container, savedInstanceState);
		HasOptionsMenu = true;
		_listView = view.FindViewById<HistorySwipeListView>(Resource.Id.list);
		ListViewLayoutManager = new LinearLayoutManager(Context);
		_listView.SetLayoutManager(ListViewLayoutManager);
		_adapter = new HistoryAdapter<TCollection, TRecord>(ViewModel.Summaries, ViewModel, ItemTemplateId, (IMvxAndroidBindingContext)BindingContext, DisableSwipe);
		_adapter.ItemsSource = ViewModel.Summaries;
		_listView.Adapter = _adapter;
		if (SwipeEnabled) {
			// The refresh layout is looked up only when swipe is on, so pages with swipe disabled
			// need no history_refresh view.
			_listView.SetupSwipe(view.FindViewById<MvvmCross.DroidX.MvxSwipeRefreshLayout>(Resource.Id.history_refresh));
		}
		SetupEmptyList(view);
		return view;
	}

	public override void OnResume() {
		base.OnResume();
		if (SwipeEnabled) {
			// Added on each resume and removed on each pause, so the listener is registered at
			// most once at a time.
			_listView.AddOnItemTouchListener(_listView.RecyclerTouchListener);
		}
	}

	public override void OnPause() {
		base.OnPause();
		if (SwipeEnabled) {
			_listView.RemoveOnItemTouchListener(_listView.RecyclerTouchListener);
		}
	}

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) {
		Menu = menu;
		// Clearing removes items already in the menu, so after this runs only menu_history's items
		// remain.
		menu.Clear();
		inflater.Inflate(Resource.Menu.menu_history, menu);
		menu.FindItem(Resource.Id.sort_by_date).SetVisible(ViewModel.SupportsSortByDate());
		base.OnCreateOptionsMenu(menu, inflater);
	}

	public IMenu Menu { get; set; }

	protected abstract int ItemTemplateId { get; }
	protected abstract int EmptyLayoutId { get; }

	private void SetupEmptyList(View view) {
		var stub = view.FindViewById<ViewStub>(Resource.Id.empty_view);
		// The layout must be set before Inflate; Inflate replaces the stub in the view tree, so
		// this can run only once per created view.
		stub.LayoutResource = EmptyLayoutId;
		var emptyView = stub.Inflate();
		CreateEmptyBindings(emptyView);
	}

	protected virtual void CreateEmptyBindings(View emptyView) {
		// Inverted visibility: the empty view is hidden while IsLoading is true and shown once it
		// becomes false.
		var set = this.CreateBinding(emptyView)
			.For(v => v.Visibility)
			.To<TViewModel>(vm => vm.LoadingParams.IsLoading)
			.WithConversion<MvxInvertedVisibilityValueConverter>();
		set.Apply();

		var lineSet = this.CreateBinding(emptyView.FindViewById<TextView>(Resource.Id.no_data_line1))
			.For(v => v.Text).To<TViewModel>(vm => vm.EmptyOrErrorLine1);

		lineSet.Apply();
	}

	protected override int Layout => Resource.Layout.fragment_list_primary;
}
