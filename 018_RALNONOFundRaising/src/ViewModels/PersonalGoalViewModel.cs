/*
 * Personal fundraising goal. It fetches the user's progress and rank, updates the goal amount, and
 * logs goal events through repositories inherited from GoalViewModel. Id is fixed at 1 and its
 * setter ignores writes, so the SQLite row keyed on it is always the same single record.
 */
using SQLite;
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public class PersonalGoalViewModel : GoalViewModel<PersonalRankResponse, PersonalProgressResponse>
    {
        private const int FixedIdForPersonal = 1;

        protected override void OnAmountChanged()
        {
            // Called on every amount change. It passes whether the amount now equals the minimum,
            // and the repository decides whether to send the event.
            GoalProgressRepository.IfNecessarySendMinGoalEventToAppboy(GoalAtMin, SelectedEvent);
        }

        /// <summary>
        /// Exact equality, so the flag is true only when the amount sits precisely at MinGoal.
        /// </summary>
        bool GoalAtMin => Amount == MinGoal;

        protected override async Task<ApiResponse<PersonalProgressResponse>> LoadGoalAsync() =>
            await GoalProgressRepository.FetchPersonalProgressAsync();

        protected override async Task<ApiResponse<PersonalRankResponse>> LoadRankAsync() =>
            await EventRepository.FetchPersonalRankAsync(SelectedEvent);

        /// <summary>
        /// The primary key is constant and assignments are discarded, including any value written
        /// back when a row is loaded.
        /// </summary>
        [PrimaryKey]
        public override int Id { get => FixedIdForPersonal; set { } }
        public override HistoryOption HistoryOption => HistoryOption.Personal;

        public override async Task<ApiResponse<UpdateGoalResponse>> UpdateGoalAmount(decimal goal)
        {
            return await GoalProgressRepository.UpdatePersonalGoalAsync(goal);
        }

        public override bool AbleToUpdateGoal => true;

        protected override void LogAppboyRaiseGoal()
        {
            GoalProgressRepository.LogAppboyRaiseGoal(SelectedEvent);
        }

        protected override GoalType GoalType => GoalType.Personal;

        /// <summary>
        /// [Ignore] keeps these constant titles out of the SQLite table.
        /// </summary>
        [Ignore]
        public override string GoalTitle => "YOUR GOAL";

        [Ignore]
        public override string RaisedTitle => "YOU RAISED";
    }
}
