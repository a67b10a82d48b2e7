/*
 * Page request for team pages that adds the TeamId identifying which team the page belongs to.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class TeamPageRequest : PageRequestBase<PageInfo>
    {
        public TeamPageRequest(IStore store, IDeviceRepository deviceRepo)
            : base(store, deviceRepo)
        {
        }

        public string TeamId { get; set; }
    }
}
