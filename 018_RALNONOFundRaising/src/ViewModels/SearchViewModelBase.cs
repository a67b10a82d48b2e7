/*
 * Base for search screens. The constructor registers a SearchViewModel entry and copies the
 * subclass's prompt into it, and SearchCommand runs SearchAsync. SearchAsync trims the entry and
 * drops text that is null or shorter than MinSearchChars. It then calls the subclass's
 * DoSearchAsync through CallServerHandleErrorsAsync, and on success replaces Records with the rows
 * from GetFromResult before calling OnSuccess. Validation always succeeds.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Polly.Timeout;
using Refit;
using Xamarin.Essentials;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class SearchViewModelBase<TResponse, TRecord>: RegistrationViewModelBase where TResponse: Response, new()
    {
        public abstract string SearchTextPrompt { get; }
        protected abstract string FindWhat { get; }
        protected abstract Task<ApiResponse<TResponse>> DoSearchAsync(CancellationTokenSource cts, string trimmedSearchText);
        public abstract int? MinSearchChars { get; }
        private SearchViewModel _searchText;
        private IMvxAsyncCommand _searchCommand;

        protected SearchViewModelBase() : base()
        {
            SearchText = AddToEntries<SearchViewModel>(nameof(SearchText));
            // The abstract SearchTextPrompt is read inside the base constructor, so an override
            // must not depend on state set in the subclass constructor body, which has not run
            // yet.
            SearchText.SearchTextPrompt = SearchTextPrompt;
        }

        public SearchViewModel SearchText
        {
            get { return _searchText; }
            set
            {
                _searchText = value;
                RaisePropertyChanged(() => SearchText);
            }
        }

        public IMvxAsyncCommand SearchCommand =>
            _searchCommand ?? (_searchCommand = new MvxAsyncCommand(SearchAsync));

        private async Task SearchAsync()
        {
            var trimmedText = SearchText.Entry?.Trim();
            // With MinSearchChars of 3, "  ab " trims to "ab" (length 2) and the search is
            // skipped; when MinSearchChars is null, any non-null text passes, including an empty
            // string.
            if (trimmedText == null || (MinSearchChars is { } minSearchChars && trimmedText.Length < minSearchChars)){
                return;
            }

            var response = await CallServerHandleErrorsAsync(async (cts) =>
            {
                return await DoSearchAsync(cts, trimmedText);
            }, $"Finding {FindWhat}", $"Error finding {FindWhat}");
            // Runs before the result is checked, so loading also ends after a failed call.
            EndLoading();

            if (response.Success())
            {
                // Each successful search assigns a new collection, which raises a single Records
                // change.
                Records = new MvxObservableCollection<TRecord>(GetFromResult(response));
                OnSuccess(Records);
            }
        }

        protected abstract IEnumerable<TRecord> GetFromResult(ApiResponse<TResponse> response);

        protected virtual void OnSuccess(MvxObservableCollection<TRecord> records)
        {
        }

        private MvxObservableCollection<TRecord> _records;

        public MvxObservableCollection<TRecord> Records
        {
            get { return _records; }
            set
            {
                _records = value;
                RaisePropertyChanged(() => Records);
            }
        }

        protected override Task<bool> OnValidationSuccessAsync(int what)
        {
            return Task.FromResult(true);
        }
    }
}
