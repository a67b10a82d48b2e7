/*
 * Request carrying simple registration details; the version and device id come from
 * SubmitRequestBase through the store and device repository.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Models
{
    public class SimpleRegistrationRequest : SubmitRequestBase
    {
        public SimpleRegistrationRequest(IStore store, IDeviceRepository deviceRepo)
            : base(store, deviceRepo)
        {
        }

        public SimpleRegistration Details { get; set; }
    }
}
