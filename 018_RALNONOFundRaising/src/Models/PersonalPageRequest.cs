/*
 * Page request carrying a PageInfo, built with the store and device repository that the base
 * needs.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class PersonalPageRequest : PageRequestBase<PageInfo>
    {
        public PersonalPageRequest(IStore store, IDeviceRepository deviceRepo)
            : base(store, deviceRepo)
        {
        }
    }
}
