/*
 * Shared base for search fragments. It wires up a SearchView and a list with an empty-state label,
 * and keeps the query text in sync with the view model's SearchText. On submit it stores the
 * query, hides the keyboard and runs the search command. Typing alone changes nothing; only a
 * submit updates the view model.
 */
using AndroidX.AppCompat.Widget;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	using global::Android.Views;
	using Controls;

	public abstract class SearchFragmentBase<TViewModel, TResponse, TRecord> : FragmentBase<TViewModel>, SearchView.IOnQueryTextListener
		where TViewModel : ViewModels.SearchViewModelBase<TResponse, TRecord>
		where TResponse : Models.Response, new()
	{
		private SearchView _searchView;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			SetupSearchList(view);
			return view;
		}

		private void SetupSearchList(View view)
		{
			_searchView = view.FindViewById<SearchView>(Resource.Id.event_search);
			_searchView.QueryHint = ViewModel.SearchTextPrompt;
			_searchView.SetOnQueryTextListener(this);
			// Keeps the search field expanded instead of collapsing it to a search icon.
			_searchView.SetIconifiedByDefault(false);
			ViewModel.SearchText.PropertyChanged += Changed;
			var list = view.FindViewById<RecyclerViewEmptySupport>(Resource.Id.eventList);
			var empty = view.FindViewById<global::Android.Widget.TextView>(Resource.Id.empty);
			list.SetEmptyView(empty);
			empty.Visibility = ViewStates.Gone;
		}

		private void Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Entry")
			{
				// Passing false sets the text without submitting. Setting Entry in
				// OnQueryTextSubmit therefore comes back here without starting another search.
				_searchView.SetQuery(ViewModel.SearchText.Entry, false);
			}
		}

		public bool OnQueryTextChange(string newText)
		{
			return true;
		}

		public bool OnQueryTextSubmit(string query)
		{
			ViewModel.SearchText.Entry = query;
			var imm = (global::Android.Views.InputMethods.InputMethodManager)Context.GetSystemService(global::Android.Content.Context.InputMethodService);
			imm.HideSoftInputFromWindow(_searchView.WindowToken, 0);
			ViewModel.SearchCommand.ExecuteAsync();
			return true;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			// Detaches from the view model, which can outlive this view, so later Entry changes no
			// longer reach the destroyed SearchView.
			ViewModel.SearchText.PropertyChanged -= Changed;
		}
	}
}
