/*
 * Base for team history lists that keep their summaries ranked. Each batch of records goes through
 * the base AddToSummaries, then the whole Summaries collection is ranked again by total raised.
 * Records come from the response's Records list, and the default sort is total raised, descending.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using Refit;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class TeamHistoriesViewModel<TResponse, TRecord> : HistoriesViewModel<TResponse, TRecord, ObservableCollection<TRecord>>
        where TResponse : Responses<TRecord>, new()
        where TRecord : HistoryRank, new()
    {
        protected TeamHistoriesViewModel(IHistoryCache historyCache, IEventRepository eventRepostory) : base(historyCache, eventRepostory)
        {
        }

        public override List<HistoryAction> SupportedActions { get; }

        /// <summary>
        /// Ranking runs after the base adds the batch, so new records get a rank and earlier ones
        /// are renumbered against them.
        /// </summary>
        protected override void AddToSummaries(List<TRecord> records)
        {
            base.AddToSummaries(records);
            // The sorted list that is returned is not used here; only the Rank written onto each
            // record counts, and Summaries keeps its own order.
            RankBasedOnHighestTotalRaised(Summaries);
        }

        protected override List<TRecord> GetFromResult(ApiResponse<TResponse> serverResult)
        {
            return serverResult.Content.Records;
        }

        /// <summary>
        /// Ranks 1 to n by descending TotalRaised. For totals 50, 200 and 120, the record with 200
        /// gets rank 1, 120 gets 2 and 50 gets 3. OrderByDescending is stable, so equal totals keep
        /// their input order and still get distinct ranks.
        /// </summary>
        protected List<TRecord> RankBasedOnHighestTotalRaised(IEnumerable<TRecord> list)
        {
            var sortedResult = list.OrderByDescending(p => p.TotalRaised).ToList();
            for (var index = 0; index < sortedResult.Count; index++)
            {
                sortedResult[index].Rank = index + 1;
            }

            return sortedResult;
        }

        public override string EmptyLine1 => "";

        /// <summary>
        /// Starts with the highest raisers first, matching the order of the ranks.
        /// </summary>
        protected override HistorySort CreateDefaultSort()
        {
            return new HistorySort
            {
                Ascending = false,
                Option = TeamSortingOption.TotalRaised
            };
        }
    }
}
