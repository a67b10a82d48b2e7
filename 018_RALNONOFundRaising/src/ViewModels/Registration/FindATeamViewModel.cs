/*
 * Lets the user search the teams of the event already chosen in SimpleRegistration and join one.
 * Prepare runs a search at once, so a first list shows before the user types anything. Each search
 * calls the gateway's team finder with the event id and event type. The returned records are
 * handed to the base class, and each one gets this view model as its parent. Picking a team stores
 * its id and name and moves on to event registration.
 */
using RALNONO.FundRaising.Attributes;
using System.Threading.Tasks;
using System.Collections.Generic;
using RALNONO.FundRaising.Models;
using System.Runtime.CompilerServices;
using MvvmCross.Commands;
using System.Threading;
using Refit;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Exceptions;
using MvvmCross.ViewModels;
using System;
using Newtonsoft.Json;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Find a Team")]
    public class FindATeamViewModel : SearchViewModelBase<AllTeamsHistoriesResponse, AllTeamsHistoryViewModel>, ITrackingInfo
    {
        private IMvxCommand<AllTeamsHistoryViewModel> _itemSelectedCommand;

        public string TrackingCategory => "Event Registration";
        public string TrackingLabel => "";
        public string TrackingScreenName => "Find a Team";

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Each time the screen appears the stored team name is cleared, so a team picked
            // earlier doesn't stay set when the user comes back here.
            SimpleRegistration.TeamName = string.Empty;
        }

        public override void Prepare(IParameter param)
        {
            base.Prepare(param);
            // Runs after base.Prepare so the search uses the prepared registration state.
            SearchCommand.Execute();
        }

        public override string SearchTextPrompt => "Search by Team Name or Company";

        protected async override Task<ApiResponse<AllTeamsHistoriesResponse>> DoSearchAsync(CancellationTokenSource cts, string trimmedSearchText)
        {
            SubmitRequest request = RequestHelper.GetSubmitRequest();
            // The event type enum is passed as its integer value; Task.Run moves the request off
            // the calling thread.
            return await Task.Run(async () => await GatewayApi.FindTeamsAsync(request, 
                SimpleRegistration.EventId, 
                (int)SimpleRegistration.EventType,
                0,
                0,
                TeamSortingOption.None,
                trimmedSearchText,
                true, 
                false));
        }

        protected override IEnumerable<AllTeamsHistoryViewModel> GetFromResult(ApiResponse<AllTeamsHistoriesResponse> response)
        {
            // The records are returned as they are, with no filtering or sorting here.
            return response.Content.Records;
        }
        public IMvxCommand<AllTeamsHistoryViewModel> ItemSelectedCommand => _itemSelectedCommand ?? (_itemSelectedCommand = new MvxAsyncCommand<AllTeamsHistoryViewModel>(JoinAsync));
        private async Task JoinAsync(AllTeamsHistoryViewModel vm)
        {
            SimpleRegistration.TeamId = vm.TeamId;
            SimpleRegistration.TeamName = vm.TeamName;

            await ShowNextViewModel<EventRegistrationViewModel>();
        }

        protected override string FindWhat => "teams";
        public override int? MinSearchChars => null;

        protected override void OnSuccess(MvxObservableCollection<AllTeamsHistoryViewModel> records)
        {
            foreach (var team in records)
            {
                // Gives each team row a reference back to this screen.
                team.ParentViewModel = this;
            }
        }
    }
}
