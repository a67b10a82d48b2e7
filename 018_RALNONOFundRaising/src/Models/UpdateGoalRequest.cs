/*
 * Submit request for changing a goal amount. The event, constituent and team ids are read from the
 * wrapped event-team-constituent request on each access, so they follow that object; only Goal is
 * stored here.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class UpdateGoalRequest : SubmitRequestBase
    {
        private readonly EventTeamConstituentSubmitRequest eventTeamConstituentSubmitRequest;

        public UpdateGoalRequest(IStore store, IDeviceRepository deviceRepo, EventTeamConstituentSubmitRequest eventTeamConstituentSubmitRequest)
            : base(store, deviceRepo)
        {
            this.eventTeamConstituentSubmitRequest = eventTeamConstituentSubmitRequest;
        }

        public string EventId => this.eventTeamConstituentSubmitRequest.EventId;

        public string ConstituentId => this.eventTeamConstituentSubmitRequest.ConstituentId;

        public decimal Goal { get; set; }

        public string TeamId => this.eventTeamConstituentSubmitRequest.TeamId;
    }
}
