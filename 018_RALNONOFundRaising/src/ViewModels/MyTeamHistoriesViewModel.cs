/*
 * Team history list built from the current team's progress. Records are sorted on the device, by
 * name only, since date sorting is turned off. The goal shown is the selected event's team goal.
 * On refresh, photo URLs already loaded for a member are copied onto the new records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public sealed class MyTeamHistoriesViewModel : TeamHistoriesViewModel<MyTeamHistoriesResponse,MyTeamHistoryViewModel>
    {
        public override string TrackingCategory => "Team Members";

        public override string TrackingLabel => "Fundraising Northwind Charity My Team History";

        public MyTeamHistoriesViewModel(IHistoryCache historyCache,IEventRepository eventRepostory) : base(historyCache, eventRepostory)
        {
        }

        protected override bool SortOnDevice => true;

        public override IGoalViewModel Goal => SelectedEvent.TeamGoal;

        protected override void UpdateRecords(List<MyTeamHistoryViewModel> records)
        {
            foreach (var record in records)
            {
                // Matches records to existing summaries by ConstituentId, using the first match.
                // Records with no match keep their own Url.
                var alreadyFetched = Summaries.FirstOrDefault(s=>s.ConstituentId==record.ConstituentId);
                if (alreadyFetched != null)
                {
                    record.Url = alreadyFetched.Url;
                }
            }   
        }

        public override bool SupportsSortByDate()
        {
            return false;
        }

        /// <summary>
        /// Describes what is being fetched, for the base's fetch handling.
        /// </summary>
        protected override string FetchingWhat => "My Team's history";

        protected override async Task<ApiResponse<MyTeamHistoriesResponse>> FetchFunctionAsync()
        {
            return await GoalProgressRepository.GetCurrentTeamProgressAsync(true);
        }
    }
}
