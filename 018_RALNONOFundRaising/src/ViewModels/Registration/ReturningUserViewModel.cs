/*
 * Shows a returning user's previous participation and lets them continue in the same way, take
 * part another way, or find another event. Prepare keeps a clone of the incoming
 * SimpleRegistration as a snapshot. AfterInitAsync, run through the base retry loop, checks team
 * existence for team roles and builds the ReturningParticipationType the view binds to. Continue
 * and ParticipateAnotherWay restore a fresh clone of the snapshot into the shared
 * RegistrationParameter before editing it, while FindAnEvent starts a new registration; all three
 * navigate with ShowNextViewModel.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using MvvmCross.Commands;
using static Xamarin.Essentials.Permissions;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Event Registration")]
    public class ReturningUserViewModel : RegistrationNextViewModelBase<EventRegistrationViewModel>
    {
        private IMvxCommand _continueCommand;
        private IMvxCommand _participateAnotherWayCommand;
        private IMvxCommand _findAnEventCommand;
        private ReturningParticipationType _returningParticipationType;

        private SimpleRegistration ReturningUserSimpleRegistration { get; set; }

        public override void Prepare(ParameterTypes.IParameter param)
        {
            base.Prepare(param);
            // Assumes the incoming parameter is a RegistrationParameter with a SimpleRegistration;
            // the clone keeps the original values apart from later edits made through the shared
            // parameter.
            ReturningUserSimpleRegistration = RegistrationParameter.SimpleRegistration.Clone();
        }

        public override async Task<bool> AfterInitAsync()
        {
            bool success = true;
            bool teamExists = false;
            switch (SimpleRegistration.ParticipationRole)
            {
                case ParticipationRoleType.TeamCaptain:
                case ParticipationRoleType.TeamMember:
                    // Only team captains and team members call the server; other roles keep
                    // success true and teamExists false.
                    Refit.ApiResponse<TeamExistsCheckResponse> response = await CallServerHandleErrorsAsync(cts => GatewayApi.DoesTeamExistAsync(RequestHelper.GetSubmitRequest(), SimpleRegistration.EventId, SimpleRegistration.TeamName), "Check if Team Exists");
                    success = response.Success();
                    // A failed call returns false, which makes the base retry loop ask the user to
                    // retry or cancel, and leaves ReturningParticipationType unset.
                    if (success)
                    {
                        teamExists = response.Content.TeamExists;
                    }
                    break;
            }

            if (success)
            {
                ReturningParticipationType = ReturningParticipationTypeFactory.Create(true, SimpleRegistration.ParticipationRole, teamExists, SimpleRegistration.TeamName, SimpleRegistration.TeamNamePast, SimpleRegistration.EventName);
            }
            return success;
        }

        public ReturningParticipationType ReturningParticipationType
        {
            get => _returningParticipationType;
            set
            {
                _returningParticipationType = value;
                RaisePropertyChanged(() => ReturningParticipationType);
            }
        }

        protected override void UpdateDataPriorToNext()
        {
        }

        public IMvxCommand ContinueCommand => _continueCommand ?? (_continueCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
                                                 {
                                                     // Restoring from the snapshot discards changes an
                                                     // earlier command run made to the shared
                                                     // registration, so they do not carry over into this
                                                     // path.
                                                     RegistrationParameter.SimpleRegistration = ReturningUserSimpleRegistration.Clone();
                                                     SimpleRegistration.ReturningUser = true;
                                                     await ShowNextViewModel<EventRegistrationViewModel>();
                                                 }));

        public IMvxCommand ParticipateAnotherWayCommand => _participateAnotherWayCommand ?? (_participateAnotherWayCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
                                                           {
                                                               RegistrationParameter.SimpleRegistration = ReturningUserSimpleRegistration.Clone();
                                                               SimpleRegistration.ReturningUser = true;
                                                               // Team and company fields are cleared so the
                                                               // participation-type screen starts without the
                                                               // previous team.
                                                               SimpleRegistration.TeamName = string.Empty;
                                                               SimpleRegistration.TeamId = string.Empty;
                                                               SimpleRegistration.CompanyId = string.Empty;
                                                               await ShowNextViewModel<ParticipationTypeViewModel>();
                                                           }));

        public IMvxCommand FindAnEventCommand => _findAnEventCommand ?? (_findAnEventCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
                                                     {
                                                         // Only the event type and ConsId carry over into a
                                                         // new SimpleRegistration, which replaces the current
                                                         // one.
                                                         InitializeSimpleRegistration(new SimpleRegistration(SimpleRegistration.EventType, SimpleRegistration.ConsId));
                                                         // Without location permission, the permission screen
                                                         // is shown instead of the event search.
                                                         if (await IsPermissionGrantedAsync<LocationWhenInUse>())
                                                         {
                                                             await ShowNextViewModel<FindEventsViewModel>();
                                                         }
                                                         else
                                                         {
                                                             await ShowNextViewModel<LocationPermissionViewModel>();
                                                         }
                                                     }));

        public string JoinTeamDifferentWay
        {
            get
            {
                // These are the same action strings the factory's team variants return; other
                // roles get an empty string. Unlike TeamMember's ShowJoinTeamDifferentWay, this
                // value does not depend on whether the team exists.
                switch (SimpleRegistration.ParticipationRole)
                {
                    case ParticipationRoleType.TeamMember:
                        return "LEAD THIS TEAM";
                    case ParticipationRoleType.TeamCaptain:
                        return "JOIN THIS TEAM";
                }

                return string.Empty;

            }
        }
    }
}
