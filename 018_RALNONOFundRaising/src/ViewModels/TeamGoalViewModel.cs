/*
 * Shows and edits the team fundraising goal. The goal and rank loads go to the team calls on the
 * progress and event repositories, and the model is stored in SQLite under one fixed key. Only a
 * team captain may change the goal amount.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using Refit;
using SQLite;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public class TeamGoalViewModel : GoalViewModel<TeamRankResponse, TeamProgressResponse>
    {
        /// <summary>
        /// The key of the single stored team goal row.
        /// </summary>
        private const int FixedIdForTeam = 2;
        protected override async Task<ApiResponse<TeamProgressResponse>> LoadGoalAsync()
        {
            return await GoalProgressRepository.FetchTeamProgressAsync();
        }

        protected override async Task<ApiResponse<TeamRankResponse>> LoadRankAsync()
        {
            return await EventRepository.FetchTeamRankAsync();
        }

        protected override GoalType GoalType => GoalType.Team;

        /// <summary>
        /// SQLite-net skips Ignore properties, so these fixed titles are not stored as columns.
        /// </summary>
        [Ignore]
        public override string GoalTitle => "TEAM GOAL";

        [Ignore]
        public override string RaisedTitle => "TEAM RAISED";

        /// <summary>
        /// The getter always returns 2 and the setter drops any value, so every save and load of a
        /// team goal hits the same row.
        /// </summary>
        [PrimaryKey]
        public override int Id
        {
            get
            {
                return FixedIdForTeam;
            }
            set
            {
            }
        }

        public override HistoryOption HistoryOption => HistoryOption.TeamMembers;

        public override async Task<ApiResponse<UpdateGoalResponse>> UpdateGoalAmount(decimal goal)
        {
            return await GoalProgressRepository.UpdateTeamGoalAsync(goal);
        }

        /// <summary>
        /// Asks the event repository on each read, so the answer follows the current user's captain
        /// status.
        /// </summary>
        public override bool AbleToUpdateGoal => EventRepository.IsCurrentUserTeamCaptain;

        /// <summary>
        /// Left empty, so raising a team goal logs no such event.
        /// </summary>
        protected override void LogAppboyRaiseGoal()
        {
         
        }
    }
}
