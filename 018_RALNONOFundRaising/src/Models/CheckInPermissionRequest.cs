/*
 * Request to change one constituent's check-in permission. It is built through the IoC container,
 * which supplies its constructor dependencies.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class CheckInPermissionRequest : EventSubmitRequest
    {
        public CheckInPermissionRequest(IEventCache eventCache, IStore store, IDeviceRepository deviceRepo) :
            base(eventCache, store, deviceRepo)
        {
        }

        public string ConstituentId { get; set; }
        public bool CanCheckIn { get; set; }
    }
}
