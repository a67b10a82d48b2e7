/*
 * Specializes the goal view model for the event goal. It loads progress through
 * FetchEventProgressAsync, uses event-specific titles and turns off goal editing. The fixed key of
 * 3 keeps the event goal in a row of its own.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;
using SQLite;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public class EventGoalViewModel : GoalViewModel<RankResponse, EventProgressResponse>
    {
        private const int FixedIdForEvent = 3;

        protected override GoalType GoalType => GoalType.Event;
        /// <summary>
        /// [Ignore] keeps these fixed titles out of the SQLite table.
        /// </summary>
        [Ignore]
        public override string GoalTitle => "EVENT GOAL";
        [Ignore]
        public override string RaisedTitle => "EVENT RAISED";

        protected async override Task<ApiResponse<EventProgressResponse>> LoadGoalAsync()
        {
            return await GoalProgressRepository.FetchEventProgressAsync();
        }

        [PrimaryKey]
        public override int Id { get => FixedIdForEvent; set { } }
        public override HistoryOption HistoryOption => HistoryOption.AllTeams;

        public override Task<ApiResponse<UpdateGoalResponse>> UpdateGoalAmount(decimal goal)
        {
            // This returns a null task rather than a completed one, and awaiting it would throw.
            // AbleToUpdateGoal reports false for this type.
            return null;
        }

        public override bool AbleToUpdateGoal => false;

        protected override void LogAppboyRaiseGoal()
        {
        }
    }
}
