/*
 * Declares the goal and progress calls: fetches of event, personal and team progress, personal and
 * team goal updates by decimal amount, saving and updating a goal through an IGoalViewModel, and
 * two calls named for Appboy that take the selected event.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Refit;

namespace Shared.Repositories
{
    /// <summary>
    /// Personal, team and event goals and their progress.
    /// </summary>
    public interface IGoalProgressRepository
    {
        Task<ApiResponse<EventProgressResponse>> FetchEventProgressAsync();

        Task<ApiResponse<PersonalProgressResponse>> FetchPersonalProgressAsync();

        Task<ApiResponse<TeamProgressResponse>> FetchTeamProgressAsync();

        void IfNecessarySendMinGoalEventToAppboy(bool goalAtMin, EventViewModel selectedEvent);

        void LogAppboyRaiseGoal(EventViewModel selectedEvent);

        /// <summary>
        /// These two take an IGoalViewModel and return a bare Task, so no response body reaches the
        /// caller.
        /// </summary>
        Task SaveGoalLastUpdatedAsync(IGoalViewModel goal);

        Task UpdateGoalAsync(IGoalViewModel goal);

        Task<ApiResponse<UpdateGoalResponse>> UpdatePersonalGoalAsync(decimal goal);

        Task<ApiResponse<UpdateGoalResponse>> UpdateTeamGoalAsync(decimal goal);

        Task<ApiResponse<MyTeamHistoriesResponse>> GetCurrentTeamProgressAsync(bool IncludeMemberResults = true);
    }
}
