/*
 * Offers the ways to take part in the chosen event. Each command records a ParticipationRole in
 * SimpleRegistration and then opens the screen for that role. Team captains go to
 * StartATeamViewModel and team members to FindATeamViewModel, while survivors and individual
 * participants both go to EventRegistrationViewModel. The survivor option is hidden for
 * MakingStrides events.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Select Participation Type")]
    public class ParticipationTypeViewModel : RegistrationNextViewModelBase<EventRegistrationViewModel>,
        ITrackingInfo
    {
        private IMvxCommand _startATeamCommand;
        private IMvxCommand _joinATeamCommand;
        private IMvxCommand _joinAsIndividualCommand;
        private IMvxCommand _walkTheSurvivorLapCommand;

        public string TrackingCategory => "Event Registration";
        public string TrackingLabel => "";
        public string TrackingScreenName => "Select Participation Type";


        /// <summary>
        /// Each command is created on first access and reused afterwards, so bindings keep getting
        /// the same instance.
        /// </summary>
        public IMvxCommand StartATeamCommand =>
            _startATeamCommand ?? (_startATeamCommand = new MvxAsyncCommand(StartATeamAsync));

        public IMvxCommand JoinATeamCommand =>
            _joinATeamCommand ?? (_joinATeamCommand = new MvxAsyncCommand(JoinATeamAsync));

        public IMvxCommand JoinAsIndividualCommand =>
            _joinAsIndividualCommand ?? (_joinAsIndividualCommand = new MvxAsyncCommand(JoinAsIndividualAsync));

        public IMvxCommand WalkTheSurvivorLapCommand =>
            _walkTheSurvivorLapCommand ?? (_walkTheSurvivorLapCommand = new MvxAsyncCommand(WalkTheSurvivorLapAsync));

        /// <summary>
        /// False only for MakingStrides events, so the survivor option shows for every other event
        /// type.
        /// </summary>
        public bool WalkTheSurviorVisible =>
           SimpleRegistration.EventType != EventType.MakingStrides;

        /// <summary>
        /// The role is set before navigating so the next screen can read it from
        /// SimpleRegistration.
        /// </summary>
        private async Task WalkTheSurvivorLapAsync()
        {
            SimpleRegistration.ParticipationRole = ParticipationRoleType.Survivor;
            await this.ShowNextViewModel<EventRegistrationViewModel>();
        }
        private async Task StartATeamAsync()
        {
            SimpleRegistration.ParticipationRole = ParticipationRoleType.TeamCaptain;
            await this.ShowNextViewModel<StartATeamViewModel>();
        }

        private async Task JoinATeamAsync()
        {
            SimpleRegistration.ParticipationRole = ParticipationRoleType.TeamMember;
            await this.ShowNextViewModel<FindATeamViewModel>();
        }

        private async Task JoinAsIndividualAsync()
        {
            SimpleRegistration.ParticipationRole = ParticipationRoleType.Participant;
            await this.ShowNextViewModel<EventRegistrationViewModel>();
        }

        protected override void UpdateDataPriorToNext()
        {
            //no data to update in VM
        }
    }
}
