/*
 * A generic base for history lists. It fetches records from the server, shows them in Summaries,
 * saves them to a history cache, and falls back to the cache with an alert when the server call
 * fails or throws. FetchAsync is the entry point for pull-to-refresh and for SelectedEvent
 * changes; its path is CallServerAsync, then AddToSummaries on the main thread, then SaveAsync.
 * Sorting either reorders _records on the device with cached comparers or resets and refetches
 * from the server. It also prompts for an email to resend receipts and lists the actions each
 * record supports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using Refit;
using Shared.Action;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class HistoriesViewModel<TResponse, TRecord, TCollection> : ChildHasEventViewModel, ISortable, ISortableTab, IHistories, ITrackingInfo
        where TResponse : Models.Response, new()
        where TRecord : Record, new()
        where TCollection : ObservableCollection<TRecord>, new()
    {
        private readonly Lazy<AmountComparer> _amountComparer = new Lazy<AmountComparer>();
        private readonly IHistoryCache _historyCache;
        private HistorySort _currentSort;
        private bool _isFetchingFromServer;
        private bool _isLoading;
        private bool _lastFetchEmpty;
        private readonly Lazy<NameComparer> _nameComparer = new Lazy<NameComparer>();
        /// <summary>
        /// Holds the last list passed to AddToSummaries(List); DoSort sorts this same list in place
        /// and adds it again.
        /// </summary>
        private List<TRecord> _records;
        private TCollection _summaries;
        /// <summary>
        /// Set when reading the cache throws; EmptyOrErrorLine1 then shows the error text ahead of
        /// any empty text.
        /// </summary>
        protected bool Error;
        protected bool FromServer;

        protected HistoriesViewModel(IHistoryCache historyCache, IEventRepository eventRepostory) : base(eventRepostory)
        {
            _historyCache = historyCache;
            // Listening to its own PropertyChanged lets a SelectedEvent change raised by the base
            // class trigger a refetch.
            PropertyChanged += HistoriesViewModel_PropertyChangedAsync;
        }

        protected IGoalProgressRepository GoalProgressRepository => Mvx.IoCProvider.Resolve<IGoalProgressRepository>();

        public bool FetchSuccess { get; set; }

        protected HistorySort DefaultSort { get; set; }

        protected HistorySort CurrentSort
        {
            // The first read stores DefaultSort itself, so later changes Sort makes to Option and
            // Ascending also change DefaultSort; while DefaultSort is null nothing is cached and
            // the next read tries again.
            get => _currentSort ?? (_currentSort = DefaultSort);
            set => _currentSort = value;
        }

        public Lazy<MvxAsyncCommand> RefreshCommand => new Lazy<MvxAsyncCommand>(() => new MvxAsyncCommand(RefreshAsync));

        protected abstract bool SortOnDevice { get; }

        public abstract List<HistoryAction> SupportedActions { get; }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public bool IsFetchingFromServer
        {
            get => _isFetchingFromServer;
            set
            {
                _isFetchingFromServer = value;
                RaisePropertyChanged(() => IsFetchingFromServer);
            }
        }

        protected virtual bool SupportsPaging => false;

        public abstract IGoalViewModel Goal { get; }

        public virtual async Task LoadMoreAsync()
        {
        }

        public virtual void OnItemShown(int itemIndex)
        {
        }

        public virtual TCollection Summaries
        {
            // Created on first read, so a bound view never gets null.
            get => _summaries ?? (_summaries = new TCollection());
            set
            {
                _summaries = value;
                RaisePropertyChanged(() => Summaries);
            }
        }

        public IEnumerable AllSummaries => Summaries;

        /// <summary>
        /// Error wins; otherwise the subclass's empty text appears only when there are no items and
        /// no server fetch is running. For example, an empty list while IsFetchingFromServer is
        /// true gives "".
        /// </summary>
        public string EmptyOrErrorLine1 =>
            Error
                ? "Error fetching records"
                : !Any && !IsFetchingFromServer
                    ? EmptyLine1
                    : "";

        protected bool Any => Summaries != null && Summaries.Any();

        /// <summary>
        /// Reset runs only on refresh, and the default sort is created only once, when it is still
        /// null.
        /// </summary>
        public virtual async Task FetchAsync(bool refresh)
        {
            if (refresh)
            {
                Reset();
            }

            if (DefaultSort == null)
            {
                DefaultSort = CreateDefaultSort();
            }

            RaiseEmptyLinesChanged();
            await FetchAndAddToSummariesAsync();
        }

        protected abstract HistorySort CreateDefaultSort();

        public abstract bool SupportsSortByDate();

        protected abstract string FetchingWhat { get; }

        protected abstract Task<ApiResponse<TResponse>> FetchFunctionAsync();

        public abstract string EmptyLine1 { get; }

        public DateTime? LastRefreshedOn
        {
            get => Goal.HistoryLastUpdated;
            set
            {
                Goal.HistoryLastUpdated = value;
                RaisePropertyChanged(() => LastRefreshedOn);
                RaisePropertyChanged(() => LastRefreshedOnFormatted);
            }
        }

        /// <summary>
        /// The value lives on Goal, so it changes with the goal; null shows as "Never".
        /// </summary>
        public string LastRefreshedOnFormatted => $"Last Refreshed On: {LastRefreshedOn?.ToString() ?? "Never"}";

        public bool LastFetchEmpty
        {
            get => _lastFetchEmpty;
            set
            {
                _lastFetchEmpty = value;
                RaisePropertyChanged(() => LastFetchEmpty);
            }
        }

        public abstract string TrackingCategory { get; }

        public string TrackingScreenName => $"{TrackingCategory} Donations"; // Must be descriptive

        public abstract string TrackingLabel { get; }

        private void HistoriesViewModel_PropertyChangedAsync(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedEvent")
            {
                // These values come from Goal, so they are announced again when the event changes.
                RaisePropertyChanged(() => LastRefreshedOn);
                RaisePropertyChanged(() => LastRefreshedOnFormatted);
                // Runs the fetch on the thread pool without awaiting, so the event handler returns
                // at once.
                Task.Run(() => FetchAsync(false));
            }
        }

        public void ShowSortActionSheet()
        {
            UserDialogs.ActionSheet(new ActionSheetConfig { Options = CreateActionSheetSortOptions(), Cancel = new ActionSheetOption("Cancel"), Title = "Sort" });
        }

        public void Sort(TeamSortingOption sortBy, bool toggleOrder)
        {
            CurrentSort.Option = sortBy;
            // Ascending is derived from the option alone: true for Name, false for any other
            // option.
            CurrentSort.Ascending = CurrentSort.Option == TeamSortingOption.Name;

            // On the server path Sort returns before new data arrives, because the fetch is not
            // awaited.
            if (SortOnDevice)
            {
                Sort(toggleOrder);
            }
            else
            {
                Reset();
                
                // Not awaiting here.
                FetchAndAddToSummariesAsync();
            }
        }

        private async Task RefreshAsync()
        {
            // Ignores a refresh while one is running; the finally block clears IsLoading even when
            // the fetch throws.
            if (IsLoading)
            {
                return;
            }

            IsLoading = true;

            try
            {
                await FetchAsync(true);
            }
            finally
            {
                IsLoading = false;
            }
        }
        
        protected virtual void Reset()
        {
        }

        protected async Task FetchAndAddToSummariesAsync()
        {
            try
            {
                var recordHolderServer = await CallServerAsync();

                if (recordHolderServer.Success)
                {
                    // Summaries is bound to the UI, so it is changed on the main thread.
                    InvokeOnMainThread(() => { AddToSummaries(recordHolderServer); }, true);

                    bool serverSuccess = recordHolderServer.Success;
                    if (serverSuccess)
                    {
                        // The cache is overwritten with the server records only after they are
                        // shown, so a later failure can fall back to them.
                        await SaveAsync(recordHolderServer.Records.ToList());
                    }

                    FromServer = serverSuccess;
                }
                else
                {
                    await ShowErrorDialogAndSetSummariesFromCache();
                }
            }
            catch (Exception)
            {
                // Any exception from the call, the display step or the cache save ends in the same
                // alert and cache fallback.
                await ShowErrorDialogAndSetSummariesFromCache();
            }
        }

        private async Task ShowErrorDialogAndSetSummariesFromCache()
        {
            await UserDialogs.AlertAsync("Error fetching new donations");
            await SetSummariesFromCache();
        }

        private async Task SetSummariesFromCache()
        {
            // FetchFromCacheAsync returns a failed holder instead of throwing, and AddToSummaries
            // ignores a failed holder, so Summaries then keeps its previous contents.
            RecordHolder<TRecord> recordHolderCache = await FetchFromCacheAsync();
            InvokeOnMainThread(() => { AddToSummaries(recordHolderCache); }, true);
            FromServer = false;
        }

        protected virtual void AddToSummaries(RecordHolder<TRecord> recordHolder)
        {
            // A failed holder changes nothing, including LastFetchEmpty and the empty line.
            if (recordHolder.Success)
            {
                var records = recordHolder.Records;

                if (recordHolder.FromServer)
                {
                    // Only server data goes through the subclass's UpdateRecords hook before
                    // display.
                    UpdateRecords(records);
                }

                AddToSummaries(records);

                if (SortOnDevice)
                {
                    Sort(false);
                }

                LastFetchEmpty = records.Count == 0;
                RaiseEmptyLinesChanged();
            }
        }

        protected abstract void UpdateRecords(List<TRecord> records);

        private async Task SaveLastUpdatedAsync(ApiResponse<TResponse> serverResult)
        {
            // Uses local time, and the goal is saved through the goal progress repository so the
            // time is kept with it.
            LastRefreshedOn = DateTime.Now;
            await GoalProgressRepository.SaveGoalLastUpdatedAsync(Goal);
        }

        protected virtual async Task<RecordHolder<TRecord>> FetchFromCacheAsync()
        {
            bool success = false;
            List<TRecord> records;
            try
            {
                // Task.Run moves the cache read off the calling thread.
                records = await Task.Run(async () => await _historyCache.FetchAsync<TRecord>());
                success = true;
            } 
            catch
            {
                records = new List<TRecord>();
                Error = true;
            }
            // On failure the holder has an empty list and success false.
            return new RecordHolderCache<TRecord>(records, success);
        }

        protected virtual async Task<int> SaveAsync(List<TRecord> records)
        {
            return await Task.Run(async () => await _historyCache.SaveAsync(records));
        }

        protected async Task<RecordHolder<TRecord>> CallServerAsync()
        {
            IsFetchingFromServer = true;

            try
            {
                var serverResult = await CallServerHandleErrorsAsync(cts => FetchFunctionAsync());
                // FetchSuccess is public and keeps the result of the last server call.
                FetchSuccess = serverResult.Success();

                List<TRecord> records;

                if (FetchSuccess)
                {
                    await SaveLastUpdatedAsync(serverResult);
                    records = GetFromResult(serverResult);
                }
                else
                {
                    records = new List<TRecord>();
                }

                // True only for a successful empty response; a failed call leaves it false.
                LastFetchEmpty = FetchSuccess && records.Count == 0;
                return new RecordHolderServer<TRecord>(records, FetchSuccess);
            }
            finally
            {
                // The finally block clears the flag even when the call throws; the exception goes
                // on to FetchAndAddToSummariesAsync's catch.
                IsFetchingFromServer = false;
            }
        }

        protected abstract List<TRecord> GetFromResult(ApiResponse<TResponse> serverResult);

        protected virtual void RaiseEmptyLinesChanged()
        {
            RaisePropertyChanged(() => EmptyOrErrorLine1);
        }

        protected virtual void AddToSummaries(List<TRecord> records)
        {
            _records = records;

            // Without paging the list is replaced; with paging, new records are appended to what
            // is already shown.
            if (!SupportsPaging)
            {
                Summaries.Clear();
            }

            foreach (var record in records)
            {
                Summaries.Add(record);
            }

            // Tells subclasses the current time after each add.
            SetNewDonationStartAt(DateTime.Now);
        }

        public virtual void SetNewDonationStartAt(DateTime now)
        {
        }

        public virtual void Sort(bool toggleOrder)
        {
            Comparer comparer;

            // Only Name and TotalRaised map to comparers here; any other option throws.
            switch (CurrentSort.Option)
            {
                case TeamSortingOption.Name:
                    comparer = _nameComparer.Value;
                    break;
                case TeamSortingOption.TotalRaised:
                    comparer = _amountComparer.Value;
                    break;
                default: throw new ArgumentOutOfRangeException("sortBy");
            }

            DoSort(comparer, toggleOrder);
        }

        /// <summary>
        /// Comparers come from the Lazy fields, so their order carries over between sorts; a toggle
        /// still applies when there are no records to sort.
        /// </summary>
        protected void DoSort(Comparer comparer, bool toggleOrder)
        {
            if (toggleOrder)
            {
                comparer.ToggleOrder();
            }

            // A null or empty list skips sorting and leaves Summaries untouched.
            if (_records != null && _records.Count > 0)
            {
                _records.Sort(comparer);
                AddToSummaries(_records);
            }
        }

        private List<ActionSheetOption> CreateActionSheetSortOptions()
        {
            var menuOptions = new List<ActionSheetOption>();

            // The date option is offered only when the subclass supports it; each option object
            // gets this view model and calls its Sort.
            if (SupportsSortByDate())
            {
                menuOptions.Add(new ActionSheetOption(TeamSortingOption.Date.GetEnumDescription(), () =>
                {
                    new DateSortOption(this).Sort();
                }));
            }

            menuOptions.Add(new ActionSheetOption(TeamSortingOption.Name.GetEnumDescription(), () =>
            {
                new NameSortOption(this).Sort();
            }));
            menuOptions.Add(new ActionSheetOption(TeamSortingOption.TotalRaised.GetEnumDescription(), () =>
            {
                new AmountSortOption(this).Sort();
            }));

            return menuOptions;
        }

        public async Task SendReceiptAsync(IActionReceipt actionReceipt)
        {
            if (CanSendReceipt(actionReceipt))
            {
                await PromptForEmailThenSendReceiptAsync(actionReceipt.DonorEmail, "Resend Receipt", actionReceipt.CorellationId);
            }
        }

        /// <summary>
        /// A receipt can be sent only when the correlation id is not null or empty.
        /// </summary>
        public bool CanSendReceipt(IActionReceipt actionReceipt)
        {
            return !actionReceipt.CorellationId.IsNullOrEmpty();
        }

        /// <summary>
        /// Shows a message that depends on whether the initial email is valid. A blank entry falls
        /// back to a valid initial email, an invalid entry prompts again with that entry as the
        /// initial email, and Cancel ends with nothing sent.
        /// </summary>
        public async Task PromptForEmailThenSendReceiptAsync(string initialEmail, string title, string corellationId)
        {
            string email;
            bool valid = EmailHelper.IsValid(initialEmail);
            string message = valid
                ? $"Press Send and a receipt will be sent to: '{initialEmail}' or enter a different email address then press Send"
                : "Please enter a valid email address and press send to redeliver the donation receipt.";
            PromptResult result = await PromptAsync(message, title, okText: "Send", cancelText: "Cancel", prompt: "Enter valid email", InputType.EmailAddress);
            if (result.Ok)
            {
                email = result.Text;

                if (valid && email.IsNullOrEmpty())
                {
                    email = initialEmail;
                }

                if (!EmailHelper.IsValid(email))
                {
                    // The recursion goes on until a valid address is entered or the user cancels.
                    await PromptForEmailThenSendReceiptAsync(email, "Invalid email entered", corellationId);
                    return;
                }

                var serverResult = await CallServerHandleErrorsAsync(cts =>
                        GatewayApi.ResendReceiptAsync(corellationId, email),
                    "Resending Receipt",
                    "Resend Receipt Failed",
                    null,
                    null,
                    true,
                    fnOnError: OnSendReceiptError);

                // The confirmation appears only on success; failures are reported through
                // OnSendReceiptError.
                if (serverResult.Success())
                {
                    await AlertAsync($"A receipt will be sent to: {email}");
                }
            }
        }

        private async Task<bool> OnSendReceiptError(ApiResponse<DonationReceiptProcessResponse> response)
        {
            await AlertAsync(response.ErrorsWithLineBreaks(), "Resend Receipt Failed");
            return true;
        }

        public List<HistoryAction> GetSupported(object record)
        {
            // Actions are checked in a fixed order, SendReceipt then Share, through strategies
            // made for this view model.
            var supported = new List<HistoryAction>();

            AddToSupported(record, supported, HistoryAction.SendReceipt);
            AddToSupported(record, supported, HistoryAction.Share);

            return supported;
        }

        private void AddToSupported(object record, List<HistoryAction> supported, HistoryAction action)
        {
            if (HistoryActionStrategyFactory.Create(action, this).IsSupported(record))
            {
                supported.Add(action);
            }
        }

        #region Inner classes

        /// <summary>
        /// Comparer for TRecord whose direction is set by SortOrder; one instance keeps its order
        /// across sorts.
        /// </summary>
        public abstract class Comparer : IComparer<TRecord>
        {
            private SortOrder _order;

            public virtual SortOrder DefaultOrder => SortOrder.Descending;

            public int Compare(TRecord x, TRecord y)
            {
                // The default order is applied lazily on first compare, so a ToggleOrder before
                // any compare flips from None to Ascending, not from the default.
                if (_order == SortOrder.None)
                {
                    _order = DefaultOrder;
                }

                // The DoCompare result is scaled by the integer value of the current SortOrder, so
                // the enum's values set the direction.
                return DoCompare(x, y) * (int) _order;
            }

            public void ToggleOrder()
            {
                // Any order other than Ascending, None included, becomes Ascending.
                _order = _order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }

            protected abstract int DoCompare(TRecord x, TRecord y);
        }

        public class NameComparer : HistoriesViewModel<TResponse, TRecord, TCollection>.Comparer
        {
            public override SortOrder DefaultOrder => SortOrder.Ascending;

            protected override int DoCompare(TRecord x, TRecord y)
            {
                // The arguments are swapped (y before x), which reverses the culture-aware name
                // order before the SortOrder factor is applied; for example, x named "A" and y
                // named "B" gives a positive DoCompare.
                return string.Compare(y.SortName, x.SortName, StringComparison.CurrentCulture);
            }
        }

        public class AmountComparer : HistoriesViewModel<TResponse, TRecord, TCollection>.Comparer
        {
            protected override int DoCompare(TRecord x, TRecord y)
            {
                // As for names, y is compared to x, reversing the natural amount order; the
                // inherited default order is Descending.
                return y.SortAmount.CompareTo(x.SortAmount);
            }
        }

        #endregion
    }
}
