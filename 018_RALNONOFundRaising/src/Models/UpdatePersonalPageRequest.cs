/*
 * Event, team and constituent submit request that also carries the personal page content in Page.
 * Every dependency goes straight to the base constructor.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class UpdatePersonalPageRequest : EventTeamConstituentSubmitRequest
    {
        public UpdatePersonalPageRequest(ICurrentUser currentUser, IEventCache eventCache,
            IStore store, IDeviceRepository deviceRepo, EventTeamSubmitRequest eventTeamSubmitRequest) 
            : base(currentUser, eventCache, store, deviceRepo, eventTeamSubmitRequest)
        {
        }

        public PageInfo Page { get; set; }
    }
}
