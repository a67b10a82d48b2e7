/*
 * Shared search screen: a search view feeds the view model's search text and search command, and
 * results show in a list with a no-results view. OnCreate configures the search view, finds its
 * inner text field to size the hint, subscribes to SearchText changes and sets up the list;
 * OnDestroy unsubscribes. Text flows both ways: a submit writes the query into SearchText.Entry,
 * and each Entry change is written back into the search view without resubmitting.
 */
using Android.Content;
using Android.Views.InputMethods;
using Android.OS;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Android.Controls;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using System.ComponentModel;
using SearchView = AndroidX.AppCompat.Widget.SearchView;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    public abstract class SearchActivityBase<TViewModel, TResponse, TRecord> : NavigationActivityBase<TViewModel>, SearchView.IOnQueryTextListener
        where TViewModel : SearchViewModelBase<TResponse, TRecord>
        where TResponse : Response, new()
    {
        SearchView _searchView;

        SearchView.SearchAutoComplete _searchAutoComplete;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            //https://developer.android.com/guide/topics/search/search-dialog#CreatingSearch
            _searchView = (SearchView)(FindViewById<SearchView>(Resource.Id.search_view)); 
            _searchView.QueryHint = ViewModel.SearchTextPrompt;
            _searchView.SetOnQueryTextListener(this);
            // Not iconified, so the text field shows open instead of as a search icon.
            _searchView.SetIconifiedByDefault(false);

             _searchAutoComplete = FindAutoComplete(_searchView);
            // Starts with the hint size used for an empty field.
            SetHintTextSize(null);

            ViewModel.SearchText.PropertyChanged += Text_Changed;

            var list = FindViewById<FindEventsListView>(Resource.Id.list);
            list.SetLayoutManager(new LinearLayoutManager(this));

            var noResults = FindViewById<TextView>(Resource.Id.txtNoResults);
            list.SetEmptyView(noResults);
            // Starts hidden so the no-results text does not show before a search has run.
            noResults.Visibility = ViewStates.Gone;
        }

        private void SetHintTextSize(string text)
        {
            // Size 10 while empty, where the hint shows, and 16 once text is typed; nothing
            // happens if the inner text field was not found.
            if (_searchAutoComplete != null)
                _searchAutoComplete.TextSize = (int)(text.IsNullOrEmpty() ? 10 : 16);
        }

        private SearchView.SearchAutoComplete FindAutoComplete(ViewGroup view)
        {
            // Depth-first over the view tree: each child is checked before its own children are
            // searched, the first SearchAutoComplete found is returned, and null comes back when
            // there is none.
            for (var i = 0; i < view.ChildCount; i++)
            {
                var child = view.GetChildAt(i);
                if (child is SearchView.SearchAutoComplete searchAutoComplete)
                    return searchAutoComplete;
                if (child is ViewGroup childView && FindAutoComplete(childView) is SearchView.SearchAutoComplete result)
                    return result;
            }

            return null;
        }

        private void Text_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ViewModel.SearchText.Entry))
            {
                // Passing false for submit updates the text without firing OnQueryTextSubmit, so
                // this write-back does not start another search.
                _searchView.SetQuery(ViewModel.SearchText.Entry, false);
            }
        }

        #region Search View

        public bool OnQueryTextChange(string newText)
        {
            SetHintTextSize(newText);
            // Returning true marks the change as handled.
            return true;
        }

        public bool OnQueryTextSubmit(string query)
        {
            // Writing Entry raises Text_Changed, which puts the same query back into the view
            // without submitting.
            ViewModel.SearchText.Entry = query;
            var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);            
            imm.HideSoftInputFromWindow(_searchView.WindowToken, HideSoftInputFlags.None);  // hide keyboard on search            
            // The search starts without being awaited; returning true stops the search view's
            // default submit handling.
            ViewModel.SearchCommand.ExecuteAsync(null);
            return true;
        }

        #endregion
        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel.SearchText.PropertyChanged -= Text_Changed;
        }
    }
}
