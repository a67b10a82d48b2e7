/*
 * Reads event, personal and team progress and updates personal and team goals through the gateway,
 * building each request from IRequestHelper. Goal view models are persisted to the event cache,
 * either whole or just their HistoryLastUpdated column. It also sends Appboy custom events for
 * raising a goal and for reaching the minimum goal. The minimum-goal event is gated by a
 * local-storage flag that every check clears.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Microsoft.Extensions.Logging;
using Refit;
using RALNONO.FundRaising;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.ViewModels;
using MvvmCross;

namespace Shared.Repositories
{
    public class GoalProgressRepository : RepositoryBase, IGoalProgressRepository
    {
        #region Fields

        readonly IAppBoy _appBoy;
        readonly IGatewayApi _gatewayApi;
        readonly ILocalStorage _localStorage;
        /// <summary>
        /// Same instance as the inherited RequestHelper; both are used below.
        /// </summary>
        readonly IRequestHelper _requestHelper;

        #endregion

        #region Constructors

        /// <summary>
        /// The typed logger can be passed to the base as ILogger&lt;RepositoryBase&gt; because
        /// ILogger&lt;T&gt; is covariant.
        /// </summary>
        public GoalProgressRepository(IGatewayApi gatewayApi, IRequestHelper requestHelper, IAppBoy appBoy, IEventCache eventCache, ILocalStorage localStorage, ILogger<GoalProgressRepository> mvxLog) : base(eventCache, mvxLog, requestHelper)
        {
            _localStorage = localStorage;
            _requestHelper = requestHelper;
            _gatewayApi = gatewayApi;
            _appBoy = appBoy;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Each progress fetch uses a differently scoped request: event for event progress, plain
        /// for personal, and event plus team for team.
        /// </summary>
        async public Task<ApiResponse<EventProgressResponse>> FetchEventProgressAsync()
        {
            return await _gatewayApi.GetEventProgressAsync(_requestHelper.GetEventSubmitRequest());
        }

        async public Task<ApiResponse<PersonalProgressResponse>> FetchPersonalProgressAsync()
        {
            return await _gatewayApi.GetPersonalProgressAsync(_requestHelper.GetSubmitRequest());
        }

        async public Task<ApiResponse<TeamProgressResponse>> FetchTeamProgressAsync()
        {
			return  await _gatewayApi.GetTeamProgressAsync(_requestHelper.GetEventTeamSubmitRequest());
        }

        /// <summary>
        /// Logs MinGoal only when the goal is at minimum and the AppBoyDidSelectEvent flag is set,
        /// then clears the flag either way. Example: with the flag true and goalAtMin false,
        /// nothing is logged but the flag is reset, so a later call with goalAtMin true logs
        /// nothing either.
        /// </summary>
        public void IfNecessarySendMinGoalEventToAppboy(bool goalAtMin, EventViewModel selectedEvent)
        {
            if (goalAtMin && _localStorage.GetBool(StorageKeysLocal.AppBoyDidSelectEvent))
            {
                _appBoy.LogCustomEvent(AppboyEvent.MinGoal, selectedEvent);
            }
            // Runs unconditionally; inside the if, the flag would survive a check where the goal
            // was not at minimum.
            _localStorage.Set(StorageKeysLocal.AppBoyDidSelectEvent, false);
        }

        public void LogAppboyRaiseGoal(EventViewModel selectedEvent)
        {
            _appBoy.LogCustomEvent(AppboyEvent.RaiseGoal, selectedEvent);
        }

        async public Task SaveGoalLastUpdatedAsync(IGoalViewModel goal)
        {
            // Updates one column. The table name is the goal's runtime type name, the column is
            // the HistoryLastUpdated property name, and the row key is goal.Id, so the concrete
            // type of goal decides which table is written.
            await EventCache.UpdateSingleColumnAsync(goal.GetType().Name, nameof(goal.HistoryLastUpdated), goal.HistoryLastUpdated, goal.Id);
        }

        async public Task UpdateGoalAsync(IGoalViewModel goal)
        {
            await EventCache.UpdateGoalAsync(goal);
        }

        async public Task<ApiResponse<UpdateGoalResponse>> UpdatePersonalGoalAsync(decimal goal)
        {
            var request = CreateUpdateGoalRequest(goal);

            return await _gatewayApi.UpdatePersonalGoalAsync(request);
        }

        /// <summary>
        /// Personal and team updates share one request shape; only the gateway endpoint
        /// distinguishes them.
        /// </summary>
        async public Task<ApiResponse<UpdateGoalResponse>> UpdateTeamGoalAsync(decimal goal)
        {
			var request = CreateUpdateGoalRequest(goal);

			return await _gatewayApi.UpdateTeamGoalAsync(request);
        }
        
        /// <summary>
        /// Returns the gateway task without awaiting it; member results are included unless the
        /// caller passes false.
        /// </summary>
        public Task<ApiResponse<MyTeamHistoriesResponse>> GetCurrentTeamProgressAsync(bool IncludeMemberResults = true)
		{
			var request = RequestHelper.GetSubmitRequest();
			return _gatewayApi.GetCurrentTeamProgressAsync(request, IncludeMemberResults);

		}

		/// <summary>
		/// Creates the request through the MvvmCross container, then sets only Goal.
		/// </summary>
		private static UpdateGoalRequest CreateUpdateGoalRequest(decimal goal)
		{
			var request = Mvx.IoCProvider.IoCConstruct<UpdateGoalRequest>();

			request.Goal = goal;

			return request;
		}

        #endregion
    }
}
