/*
 * Shared history list for personal-style records. It fetches the last year of donations from the
 * gateway, restores records from the cache, and sorts on the device. The subclass's TeamGift flag
 * is passed to the gateway call and selects which history is requested. When a successful server
 * result arrives, the Shared flag already held in Summaries is copied onto matching records by
 * DonationId before the base class adds them, so sharing state survives a refresh. Date sorting
 * uses a newest-first comparer, and every other option goes to the base sort.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Refit;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class PersonalHistoriesViewModelBase<TRecord, TResponse> : HistoriesViewModel<TResponse, TRecord, HistoriesCollection<TRecord>>
        where TRecord : PersonalHistoryRecordBase, new()
        where TResponse : DonationResultsResponse<TRecord>, new()
    {
        public abstract bool TeamGift { get; }

        /// <summary>
        /// The comparer is created on the first date sort and reused after that.
        /// </summary>
        private readonly Lazy<DateComparer> _dateComparer = new Lazy<DateComparer>();

        protected PersonalHistoriesViewModelBase(IHistoryCache historyCache, IEventRepository eventRepostory) : base(historyCache, eventRepostory)
        {
        }

        protected override void UpdateRecords(List<TRecord> records)
        {
        }

        protected override string FetchingWhat => "My personal history";

        protected override async Task<ApiResponse<TResponse>> FetchFunctionAsync()
        {
            // One year back from local now, formatted as month/day/four-digit year with the
            // invariant culture so the separators don't depend on the device locale.
            var oneYearAgo = DateTime.Now.AddYears(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            return await GatewayApi.GetHistoryAsync<TResponse>(RequestHelper.GetSubmitRequest(), TeamGift, oneYearAgo);
        }

        public override void Sort(bool toggleOrder)
        {
            if (CurrentSort.Option == TeamSortingOption.Date)
            {
                // A date sort uses this class's own comparer. Every other option uses the base
                // comparer.
                DoSort(_dateComparer.Value, toggleOrder);
            }
            else
            {
                base.Sort(toggleOrder);
            }
        }

        public override string EmptyLine1 => "What are you waiting for?";

        public string EmptyLine2
        {
            get
            {
                // An error hides the second empty-state line. Otherwise the line shows only when
                // there are no records.
                if (Error)
                    return string.Empty;
                return !Any ? "Start Fundraising!" : string.Empty;
            }
        }

        protected override void RaiseEmptyLinesChanged()
        {
            // The base raises its own empty-line changes, and EmptyLine2 is added here because the
            // base does not know about it.
            base.RaiseEmptyLinesChanged();
            RaisePropertyChanged(() => EmptyLine2);
        }
        protected override bool SortOnDevice => true;

        public override List<HistoryAction> SupportedActions => new List<HistoryAction> { HistoryAction.Share };

        public override IGoalViewModel Goal => SelectedEvent.PersonalGoal;

        public class DateComparer : Comparer
        {
            protected override int DoCompare(TRecord x, TRecord y)
            {
                // Comparing y to x reverses the natural order, so later SortDate values come
                // first.
                return y.SortDate.CompareTo(x.SortDate);
            }
        }

        protected override HistorySort CreateDefaultSort()
        {
            // The default view is by date, descending, which matches the comparer's newest-first
            // order.
            return new HistorySort
            {
                Ascending = false,
                Option = TeamSortingOption.Date,
            };
        }

        protected override async Task<RecordHolder<TRecord>> FetchFromCacheAsync()
        {
            var recordHolder = await base.FetchFromCacheAsync();
            foreach (var rec in recordHolder.Records)
            {
                // Cached records are stored flattened and must be unflattened before use.
                rec.Unflatten();
            }
            return recordHolder;
        }

        protected override void AddToSummaries(RecordHolder<TRecord> recordHolder)
        {
            // Only successful server results take the local Shared flags. Cached results already
            // carry theirs.
            if (recordHolder.FromServer && recordHolder.Success)
                UpdateShared(recordHolder.Records);
            base.AddToSummaries(recordHolder);
        }

        private void UpdateShared(List<TRecord> records)
        {
            foreach (var summary in Summaries)
            {
                // The first server record with the same DonationId receives the flag. Server
                // records with no match keep whatever the server sent.
                var fromServer = records.FirstOrDefault(r => r.DonationId == summary.DonationId);
                if (fromServer != null)
                    fromServer.Shared = summary.Shared;
            }
        }

        /// <summary>
        /// Server records come straight from the response content's Results list.
        /// </summary>
        protected override List<TRecord> GetFromResult(ApiResponse<TResponse> serverResult) => serverResult.Content.Results;
    }
}
