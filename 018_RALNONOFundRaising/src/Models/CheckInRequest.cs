/*
 * Check-in submission for one constituent at one event, with the amount turned in as a decimal.
 * The store and device repository are passed to the base.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;


namespace RALNONO.FundRaising.Models
{
    public class CheckInRequest : SubmitRequestBase
    {
        public CheckInRequest(IStore store, IDeviceRepository deviceRepo) : base(store, deviceRepo)
        {
        }
        public string EventId { get; set; }
        public string ConsId { get; set; }
        public decimal AmountTurnedIn { get; set; }
    }
}
