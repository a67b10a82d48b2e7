/*
 * Pages through the teams of the selected event from the gateway, 25 per request. The base class
 * turns each response into summary records. Reset rewinds CurrentPage to 0 and clears Summaries on
 * the main thread. LoadMoreAsync increments CurrentPage before fetching, so FetchFunctionAsync
 * always asks for the next page. OnItemShown calls LoadMoreAsync once the last loaded row is
 * shown. Ordering comes from the server through CurrentSort rather than on the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public class AllTeamsHistoriesViewModel : TeamHistoriesViewModel<AllTeamsHistoriesResponse, AllTeamsHistoryViewModel>
    {
        private const int ResultsPerPage = 25;

        private int _totalResultsAvailable;

        public override string TrackingCategory => "All Teams";
        public override string TrackingLabel => "Fundraising Hopewell Foundation All Team History";

        public AllTeamsHistoriesViewModel(IHistoryCache historyCache, IEventRepository eventRepostory)
            : base(historyCache, eventRepostory)
        {
        }

        protected override bool SupportsPaging => true;

        protected override void Reset()
        {
            CurrentPage = 0;
            InvokeOnMainThread(() => Summaries.Clear());
        }

        protected override bool SortOnDevice => false;

        public override IGoalViewModel Goal => SelectedEvent.EventGoal;

        protected override string FetchingWhat => "All teams history";

        protected override async Task<ApiResponse<AllTeamsHistoriesResponse>> FetchFunctionAsync()
        {
            SubmitRequest submitRequest = RequestHelper.GetSubmitRequest();
            EventSubmitRequest eventSubmitRequest = RequestHelper.GetEventSubmitRequest();
            // CurrentPage and ResultsPerPage pick the slice, and CurrentSort supplies the sort
            // option and direction; photos are requested with each page.
            ApiResponse<AllTeamsHistoriesResponse> eventsResult =
                await GatewayApi.FindTeamsAsync(submitRequest, eventSubmitRequest.EventId, eventSubmitRequest.EventType, CurrentPage, ResultsPerPage, CurrentSort.Option, null, CurrentSort.Ascending, fetchPhotos: true);

            return eventsResult;
        }

        public int CurrentPage { get; set; }

        public override async Task LoadMoreAsync()
        {
            CurrentPage++;
            await FetchAndAddToSummariesAsync();
        }

        public override void OnItemShown(int itemIndex)
        {
            // Fires on the last row of the loaded pages: with CurrentPage 0 the threshold is 1 ×
            // 25 − 1 = 24, the 25th item; after one more page it becomes 49.
            if (itemIndex >= (CurrentPage + 1) * ResultsPerPage - 1)
            {
                LoadMoreAsync();
            }
        }

        protected override void UpdateRecords(List<AllTeamsHistoryViewModel> records)
        {
            foreach (AllTeamsHistoryViewModel record in records)
            {
                // Carries the Url over from an existing summary with the same team name; if names
                // repeat, only the first match is used.
                AllTeamsHistoryViewModel matchingSummary = Summaries.FirstOrDefault(s => s.TeamName == record.TeamName);

                if (matchingSummary != null)
                {
                    record.Url = matchingSummary.Url;
                }
            }
        }

        protected override List<AllTeamsHistoryViewModel> GetFromResult(ApiResponse<AllTeamsHistoriesResponse> serverResult)
        {
            // Stores the server's total result count before the base class converts the content
            // into records.
            _totalResultsAvailable = serverResult.Content.TotalResultsAvailable;
            return base.GetFromResult(serverResult);
        }

        public override bool SupportsSortByDate() => false;
    }
}
